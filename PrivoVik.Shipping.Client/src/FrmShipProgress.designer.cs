using PrivoVik.Client.Controls;

namespace PrivoVik.Shipping.Client
{
    partial class FrmShipProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShipProgress));
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tlpPurchase = new PrivoVik.Client.Controls.CToolStrip();
            this.btnOpenPOEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpbNO = new System.Windows.Forms.GroupBox();
            this.btnSoNo = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.txtItem = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dteShipDateTo = new PrivoVik.Client.Controls.CDateEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.dteShipDateFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLenght = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSkuNameEn = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSkuNameCn = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMaterials = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dteShipmentTo = new PrivoVik.Client.Controls.CDateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dteShipmentFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lueCustName = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtShipNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPoNo = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbcPurchase = new DevExpress.XtraTab.XtraTabControl();
            this.tbpPurchase = new DevExpress.XtraTab.XtraTabPage();
            this.grdPurchase = new DevExpress.XtraGrid.GridControl();
            this.grvPurchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_po_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinkSoNo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinkPoNo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinkShipNo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_supplier_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sku_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sku_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_main_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_receive_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cspnCai = new PrivoVik.Client.Controls.CSpinEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.cspnVolume = new PrivoVik.Client.Controls.CSpinEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.cspnArea = new PrivoVik.Client.Controls.CSpinEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.cspnLengthTotal = new PrivoVik.Client.Controls.CSpinEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.cspnPcs = new PrivoVik.Client.Controls.CSpinEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.cspnAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.pgcPOProgress = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.tlpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.gpbNO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameCn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).BeginInit();
            this.tbcPurchase.SuspendLayout();
            this.tbpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkSoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkShipNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cspnCai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnLengthTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnPcs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.Mask.EditMask = "#########################################0.###";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1316134911, 2328, 0, 0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // tlpPurchase
            // 
            this.tlpPurchase.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpPurchase.IsStyleControl = true;
            this.tlpPurchase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenPOEdit,
            this.btnClose});
            this.tlpPurchase.Location = new System.Drawing.Point(0, 0);
            this.tlpPurchase.Name = "tlpPurchase";
            this.tlpPurchase.Size = new System.Drawing.Size(910, 43);
            this.tlpPurchase.TabIndex = 10;
            this.tlpPurchase.Text = "cToolStrip1";
            // 
            // btnOpenPOEdit
            // 
            this.btnOpenPOEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPOEdit.Image")));
            this.btnOpenPOEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenPOEdit.Name = "btnOpenPOEdit";
            this.btnOpenPOEdit.Size = new System.Drawing.Size(69, 40);
            this.btnOpenPOEdit.Tag = "btnOpenPOEdit";
            this.btnOpenPOEdit.Text = "打开销售单";
            this.btnOpenPOEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpenPOEdit.Visible = false;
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
            // colAmount
            // 
            this.colAmount.Caption = "报价金额";
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAmount.SummaryItem.FieldName = "amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 10;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "数量";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn3.FieldName = "quantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.SummaryItem.FieldName = "quantity";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 90;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gpbNO
            // 
            this.gpbNO.Controls.Add(this.btnSoNo);
            this.gpbNO.Controls.Add(this.txtItem);
            this.gpbNO.Controls.Add(this.label15);
            this.gpbNO.Controls.Add(this.label12);
            this.gpbNO.Controls.Add(this.dteShipDateTo);
            this.gpbNO.Controls.Add(this.label13);
            this.gpbNO.Controls.Add(this.dteShipDateFrom);
            this.gpbNO.Controls.Add(this.txtHeight);
            this.gpbNO.Controls.Add(this.label9);
            this.gpbNO.Controls.Add(this.txtLenght);
            this.gpbNO.Controls.Add(this.label8);
            this.gpbNO.Controls.Add(this.txtWidth);
            this.gpbNO.Controls.Add(this.label7);
            this.gpbNO.Controls.Add(this.txtSkuNameEn);
            this.gpbNO.Controls.Add(this.label11);
            this.gpbNO.Controls.Add(this.txtSkuNameCn);
            this.gpbNO.Controls.Add(this.label10);
            this.gpbNO.Controls.Add(this.txtMaterials);
            this.gpbNO.Controls.Add(this.label5);
            this.gpbNO.Controls.Add(this.label3);
            this.gpbNO.Controls.Add(this.dteShipmentTo);
            this.gpbNO.Controls.Add(this.label4);
            this.gpbNO.Controls.Add(this.dteShipmentFrom);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Controls.Add(this.lueCustName);
            this.gpbNO.Controls.Add(this.label14);
            this.gpbNO.Controls.Add(this.txtShipNo);
            this.gpbNO.Controls.Add(this.txtPoNo);
            this.gpbNO.Controls.Add(this.label6);
            this.gpbNO.Controls.Add(this.label2);
            this.gpbNO.Controls.Add(this.lueSupplier);
            this.gpbNO.Controls.Add(this.label37);
            this.gpbNO.Controls.Add(this.btnReset);
            this.gpbNO.Controls.Add(this.btnSearch);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 43);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(910, 129);
            this.gpbNO.TabIndex = 23;
            this.gpbNO.TabStop = false;
            this.gpbNO.Text = "查询条件";
            // 
            // btnSoNo
            // 
            this.btnSoNo.Location = new System.Drawing.Point(90, 15);
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.Properties.AutoHeight = false;
            this.btnSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Size = new System.Drawing.Size(120, 20);
            this.btnSoNo.TabIndex = 144;
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(550, 94);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(50, 21);
            this.txtItem.TabIndex = 143;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(469, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 12);
            this.label15.TabIndex = 142;
            this.label15.Text = "编 号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(692, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 141;
            this.label12.Text = "到";
            // 
            // dteShipDateTo
            // 
            this.dteShipDateTo.CustomFormat = "MM/dd/yy";
            this.dteShipDateTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteShipDateTo.EditValue = "____-__-__";
            this.dteShipDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipDateTo.IsNull = true;
            this.dteShipDateTo.Location = new System.Drawing.Point(760, 65);
            this.dteShipDateTo.Name = "dteShipDateTo";
            this.dteShipDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipDateTo.ReadOnly = false;
            this.dteShipDateTo.Size = new System.Drawing.Size(120, 21);
            this.dteShipDateTo.TabIndex = 139;
            this.dteShipDateTo.Value = null;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(469, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 140;
            this.label13.Text = "出货日期";
            // 
            // dteShipDateFrom
            // 
            this.dteShipDateFrom.CustomFormat = "MM/dd/yy";
            this.dteShipDateFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteShipDateFrom.EditValue = "____-__-__";
            this.dteShipDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipDateFrom.IsNull = true;
            this.dteShipDateFrom.Location = new System.Drawing.Point(550, 66);
            this.dteShipDateFrom.Name = "dteShipDateFrom";
            this.dteShipDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipDateFrom.ReadOnly = false;
            this.dteShipDateFrom.Size = new System.Drawing.Size(120, 21);
            this.dteShipDateFrom.TabIndex = 138;
            this.dteShipDateFrom.Value = null;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(379, 93);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(50, 21);
            this.txtHeight.TabIndex = 137;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 136;
            this.label9.Text = "高 度";
            // 
            // txtLenght
            // 
            this.txtLenght.Location = new System.Drawing.Point(90, 93);
            this.txtLenght.Name = "txtLenght";
            this.txtLenght.Size = new System.Drawing.Size(50, 21);
            this.txtLenght.TabIndex = 135;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 134;
            this.label8.Text = "长 度";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(243, 93);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(50, 21);
            this.txtWidth.TabIndex = 133;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(175, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 132;
            this.label7.Text = "宽 度";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new System.Drawing.Point(760, 40);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Size = new System.Drawing.Size(120, 21);
            this.txtSkuNameEn.TabIndex = 125;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(692, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 124;
            this.label11.Text = "英文品名";
            // 
            // txtSkuNameCn
            // 
            this.txtSkuNameCn.Location = new System.Drawing.Point(550, 41);
            this.txtSkuNameCn.Name = "txtSkuNameCn";
            this.txtSkuNameCn.Size = new System.Drawing.Size(120, 21);
            this.txtSkuNameCn.TabIndex = 123;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(469, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 122;
            this.label10.Text = "中文品名";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new System.Drawing.Point(309, 40);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Size = new System.Drawing.Size(120, 21);
            this.txtMaterials.TabIndex = 121;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(241, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 120;
            this.label5.Text = "石 种";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(241, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 119;
            this.label3.Text = "到";
            // 
            // dteShipmentTo
            // 
            this.dteShipmentTo.CustomFormat = "MM/dd/yy";
            this.dteShipmentTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteShipmentTo.EditValue = "____-__-__";
            this.dteShipmentTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipmentTo.IsNull = true;
            this.dteShipmentTo.Location = new System.Drawing.Point(309, 65);
            this.dteShipmentTo.Name = "dteShipmentTo";
            this.dteShipmentTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipmentTo.ReadOnly = false;
            this.dteShipmentTo.Size = new System.Drawing.Size(120, 21);
            this.dteShipmentTo.TabIndex = 117;
            this.dteShipmentTo.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 118;
            this.label4.Text = "船期";
            // 
            // dteShipmentFrom
            // 
            this.dteShipmentFrom.CustomFormat = "MM/dd/yy";
            this.dteShipmentFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteShipmentFrom.EditValue = "____-__-__";
            this.dteShipmentFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteShipmentFrom.IsNull = true;
            this.dteShipmentFrom.Location = new System.Drawing.Point(90, 66);
            this.dteShipmentFrom.Name = "dteShipmentFrom";
            this.dteShipmentFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteShipmentFrom.ReadOnly = false;
            this.dteShipmentFrom.Size = new System.Drawing.Size(120, 21);
            this.dteShipmentFrom.TabIndex = 116;
            this.dteShipmentFrom.Value = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 115;
            this.label1.Text = "出货单号";
            // 
            // lueCustName
            // 
            this.lueCustName.CodeTableName = "crm_info_cooperate";
            this.lueCustName.EditValue = "";
            this.lueCustName.KeyValue = "";
            this.lueCustName.LastSelectRows = null;
            this.lueCustName.Location = new System.Drawing.Point(760, 15);
            this.lueCustName.Name = "lueCustName";
            this.lueCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCustName.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCustName.ReadOnly = false;
            this.lueCustName.RemoteFilters = null;
            this.lueCustName.Size = new System.Drawing.Size(120, 21);
            this.lueCustName.TabIndex = 114;
            this.lueCustName.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 113;
            this.label14.Text = "供应商";
            // 
            // txtShipNo
            // 
            this.txtShipNo.Location = new System.Drawing.Point(550, 15);
            this.txtShipNo.Name = "txtShipNo";
            this.txtShipNo.Size = new System.Drawing.Size(120, 21);
            this.txtShipNo.TabIndex = 110;
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(309, 15);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Size = new System.Drawing.Size(120, 21);
            this.txtPoNo.TabIndex = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(241, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 99;
            this.label6.Text = "采购单号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(692, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 92;
            this.label2.Text = "客 户";
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(90, 41);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(120, 21);
            this.lueSupplier.TabIndex = 4;
            this.lueSupplier.TextValue = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(18, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 86;
            this.label37.Text = "销售订单";
            // 
            // btnReset
            // 
            this.btnReset.AutoSize = true;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(817, 94);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(63, 30);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(694, 93);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(62, 30);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // tbcPurchase
            // 
            this.tbcPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurchase.Location = new System.Drawing.Point(0, 172);
            this.tbcPurchase.Name = "tbcPurchase";
            this.tbcPurchase.SelectedTabPage = this.tbpPurchase;
            this.tbcPurchase.Size = new System.Drawing.Size(910, 478);
            this.tbcPurchase.TabIndex = 26;
            this.tbcPurchase.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpPurchase});
            // 
            // tbpPurchase
            // 
            this.tbpPurchase.Controls.Add(this.grdPurchase);
            this.tbpPurchase.Controls.Add(this.groupBox1);
            this.tbpPurchase.Controls.Add(this.pgcPOProgress);
            this.tbpPurchase.Name = "tbpPurchase";
            this.tbpPurchase.Size = new System.Drawing.Size(901, 446);
            this.tbpPurchase.Text = "产品出货情况";
            // 
            // grdPurchase
            // 
            this.grdPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPurchase.EmbeddedNavigator.Name = "";
            this.grdPurchase.FormsUseDefaultLookAndFeel = false;
            this.grdPurchase.Location = new System.Drawing.Point(0, 25);
            this.grdPurchase.MainView = this.grvPurchase;
            this.grdPurchase.Name = "grdPurchase";
            this.grdPurchase.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemSpinEdit2,
            this.cRepositoryItemLookUpEdit1,
            this.LinkPoNo,
            this.LinkSoNo,
            this.LinkShipNo});
            this.grdPurchase.Size = new System.Drawing.Size(901, 379);
            this.grdPurchase.TabIndex = 30;
            this.grdPurchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPurchase});
            // 
            // grvPurchase
            // 
            this.grvPurchase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_po_no,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn22,
            this.col_supplier_name,
            this.gridColumn4,
            this.gridColumn23,
            this.gridColumn16,
            this.col_sku_code,
            this.col_sku_name,
            this.gridColumn17,
            this.gridColumn9,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.col_quantity,
            this.col_main_uom,
            this.col_receive_quantity,
            this.gridColumn30,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.grvPurchase.GridControl = this.grdPurchase;
            this.grvPurchase.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvPurchase.Name = "grvPurchase";
            this.grvPurchase.OptionsLayout.LayoutVersion = "16";
            this.grvPurchase.OptionsView.ColumnAutoWidth = false;
            this.grvPurchase.OptionsView.ShowGroupPanel = false;
            // 
            // col_po_no
            // 
            this.col_po_no.Caption = "销售单号";
            this.col_po_no.ColumnEdit = this.LinkSoNo;
            this.col_po_no.FieldName = "so_no";
            this.col_po_no.Name = "col_po_no";
            this.col_po_no.Visible = true;
            this.col_po_no.VisibleIndex = 0;
            this.col_po_no.Width = 79;
            // 
            // LinkSoNo
            // 
            this.LinkSoNo.AutoHeight = false;
            this.LinkSoNo.Name = "LinkSoNo";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "采购单号";
            this.gridColumn1.ColumnEdit = this.LinkPoNo;
            this.gridColumn1.FieldName = "po_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // LinkPoNo
            // 
            this.LinkPoNo.AutoHeight = false;
            this.LinkPoNo.Name = "LinkPoNo";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "出货单号";
            this.gridColumn2.ColumnEdit = this.LinkShipNo;
            this.gridColumn2.FieldName = "ship_header_no";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // LinkShipNo
            // 
            this.LinkShipNo.AutoHeight = false;
            this.LinkShipNo.Name = "LinkShipNo";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "出货日期";
            this.gridColumn22.FieldName = "ship_out_date";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            // 
            // col_supplier_name
            // 
            this.col_supplier_name.Caption = "客户";
            this.col_supplier_name.FieldName = "cust_name";
            this.col_supplier_name.Name = "col_supplier_name";
            this.col_supplier_name.OptionsColumn.ReadOnly = true;
            this.col_supplier_name.Visible = true;
            this.col_supplier_name.VisibleIndex = 4;
            this.col_supplier_name.Width = 47;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "供应商";
            this.gridColumn4.FieldName = "supplier_name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "工程名称";
            this.gridColumn23.FieldName = "project_title";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 6;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "编号";
            this.gridColumn16.FieldName = "item";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            // 
            // col_sku_code
            // 
            this.col_sku_code.Caption = "石种";
            this.col_sku_code.FieldName = "materials";
            this.col_sku_code.Name = "col_sku_code";
            this.col_sku_code.OptionsColumn.ReadOnly = true;
            this.col_sku_code.Visible = true;
            this.col_sku_code.VisibleIndex = 8;
            this.col_sku_code.Width = 66;
            // 
            // col_sku_name
            // 
            this.col_sku_name.Caption = "中文品名";
            this.col_sku_name.FieldName = "sku_name_cn";
            this.col_sku_name.Name = "col_sku_name";
            this.col_sku_name.OptionsColumn.ReadOnly = true;
            this.col_sku_name.Visible = true;
            this.col_sku_name.VisibleIndex = 9;
            this.col_sku_name.Width = 65;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "英文品名";
            this.gridColumn17.FieldName = "sku_name_en";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 18;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "尺寸单位";
            this.gridColumn9.FieldName = "length_uom";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 17;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "长度";
            this.gridColumn6.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn6.FieldName = "length";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 14;
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 0;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.####";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            999999, 0, 0, 0});
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            this.cRepositoryItemSpinEdit2.NullText = "0";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "宽度";
            this.gridColumn7.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn7.FieldName = "width";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 15;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "厚度";
            this.gridColumn8.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn8.FieldName = "height";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 16;
            // 
            // col_quantity
            // 
            this.col_quantity.AppearanceCell.Options.UseTextOptions = true;
            this.col_quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_quantity.Caption = "出货数量";
            this.col_quantity.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.col_quantity.DisplayFormat.FormatString = "#,##0.###";
            this.col_quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_quantity.FieldName = "quantity";
            this.col_quantity.Name = "col_quantity";
            this.col_quantity.OptionsColumn.ReadOnly = true;
            this.col_quantity.Visible = true;
            this.col_quantity.VisibleIndex = 11;
            this.col_quantity.Width = 59;
            // 
            // col_main_uom
            // 
            this.col_main_uom.Caption = "计量单位";
            this.col_main_uom.FieldName = "quantity_uom";
            this.col_main_uom.Name = "col_main_uom";
            this.col_main_uom.OptionsColumn.ReadOnly = true;
            this.col_main_uom.Visible = true;
            this.col_main_uom.VisibleIndex = 10;
            this.col_main_uom.Width = 73;
            // 
            // col_receive_quantity
            // 
            this.col_receive_quantity.AppearanceCell.Options.UseTextOptions = true;
            this.col_receive_quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_receive_quantity.Caption = "单价";
            this.col_receive_quantity.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.col_receive_quantity.DisplayFormat.FormatString = "#,##0.###";
            this.col_receive_quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_receive_quantity.FieldName = "price";
            this.col_receive_quantity.Name = "col_receive_quantity";
            this.col_receive_quantity.OptionsColumn.ReadOnly = true;
            this.col_receive_quantity.Visible = true;
            this.col_receive_quantity.VisibleIndex = 12;
            this.col_receive_quantity.Width = 66;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "金额";
            this.gridColumn30.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn30.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "amount";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 13;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "附加费用";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn5.FieldName = "subjoin_amount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 19;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "出货状态";
            this.gridColumn10.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn10.FieldName = "ship_state";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 20;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_shipstate";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "片数";
            this.gridColumn11.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn11.FieldName = "pcs";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 21;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "米数";
            this.gridColumn12.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn12.FieldName = "length_total";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 22;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "平方米数";
            this.gridColumn13.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn13.FieldName = "area";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 23;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "立方数";
            this.gridColumn14.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn14.FieldName = "volume";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 24;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "才数";
            this.gridColumn15.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.gridColumn15.FieldName = "cai";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 25;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "箱号";
            this.gridColumn18.FieldName = "package_no";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 26;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "柜号";
            this.gridColumn19.FieldName = "container_no";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 27;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "船期";
            this.gridColumn20.FieldName = "ship_date";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 28;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "客户买家信息";
            this.gridColumn21.FieldName = "CUSTCLIENT";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 29;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cspnCai);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.cspnVolume);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.cspnArea);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cspnLengthTotal);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cspnPcs);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cspnAmount);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 404);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(901, 42);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // cspnCai
            // 
            this.cspnCai.Digits = 3;
            this.cspnCai.EditValue = new decimal(new int[] {
            0, 0, 0, 0});
            this.cspnCai.Location = new System.Drawing.Point(791, 15);
            this.cspnCai.Name = "cspnCai";
            this.cspnCai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnCai.Properties.Digits = 3;
            this.cspnCai.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnCai.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnCai.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnCai.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnCai.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnCai.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnCai.Properties.MaxValue = new decimal(new int[] {
            -1530494977, 232830, 0, 0});
            this.cspnCai.Size = new System.Drawing.Size(80, 21);
            this.cspnCai.TabIndex = 107;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(748, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 106;
            this.label21.Text = "才数";
            // 
            // cspnVolume
            // 
            this.cspnVolume.Digits = 3;
            this.cspnVolume.EditValue = new decimal(new int[] {
            0, 0, 0, 0});
            this.cspnVolume.Location = new System.Drawing.Point(647, 15);
            this.cspnVolume.Name = "cspnVolume";
            this.cspnVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnVolume.Properties.Digits = 3;
            this.cspnVolume.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnVolume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnVolume.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnVolume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnVolume.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnVolume.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnVolume.Properties.MaxValue = new decimal(new int[] {
            -1530494977, 232830, 0, 0});
            this.cspnVolume.Size = new System.Drawing.Size(80, 21);
            this.cspnVolume.TabIndex = 105;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(599, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 104;
            this.label20.Text = "立方数";
            // 
            // cspnArea
            // 
            this.cspnArea.Digits = 3;
            this.cspnArea.EditValue = new decimal(new int[] {
            0, 0, 0, 0});
            this.cspnArea.Location = new System.Drawing.Point(501, 15);
            this.cspnArea.Name = "cspnArea";
            this.cspnArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnArea.Properties.Digits = 3;
            this.cspnArea.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnArea.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnArea.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnArea.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnArea.Properties.MaxValue = new decimal(new int[] {
            -1530494977, 232830, 0, 0});
            this.cspnArea.Size = new System.Drawing.Size(80, 21);
            this.cspnArea.TabIndex = 103;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(453, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 102;
            this.label19.Text = "平方数";
            // 
            // cspnLengthTotal
            // 
            this.cspnLengthTotal.Digits = 3;
            this.cspnLengthTotal.EditValue = new decimal(new int[] {
            0, 0, 0, 0});
            this.cspnLengthTotal.Location = new System.Drawing.Point(352, 15);
            this.cspnLengthTotal.Name = "cspnLengthTotal";
            this.cspnLengthTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnLengthTotal.Properties.Digits = 3;
            this.cspnLengthTotal.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnLengthTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnLengthTotal.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnLengthTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnLengthTotal.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnLengthTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnLengthTotal.Properties.MaxValue = new decimal(new int[] {
            -1530494977, 232830, 0, 0});
            this.cspnLengthTotal.Size = new System.Drawing.Size(80, 21);
            this.cspnLengthTotal.TabIndex = 101;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(313, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 100;
            this.label18.Text = "米数";
            // 
            // cspnPcs
            // 
            this.cspnPcs.Digits = 3;
            this.cspnPcs.EditValue = new decimal(new int[] {
            0, 0, 0, 0});
            this.cspnPcs.Location = new System.Drawing.Point(211, 15);
            this.cspnPcs.Name = "cspnPcs";
            this.cspnPcs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnPcs.Properties.Digits = 3;
            this.cspnPcs.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnPcs.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPcs.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnPcs.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnPcs.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnPcs.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnPcs.Properties.MaxValue = new decimal(new int[] {
            -1530494977, 232830, 0, 0});
            this.cspnPcs.Size = new System.Drawing.Size(80, 21);
            this.cspnPcs.TabIndex = 99;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(172, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 98;
            this.label17.Text = "片数";
            // 
            // cspnAmount
            // 
            this.cspnAmount.Digits = 3;
            this.cspnAmount.EditValue = new decimal(new int[] {
            0, 0, 0, 0});
            this.cspnAmount.Location = new System.Drawing.Point(52, 15);
            this.cspnAmount.Name = "cspnAmount";
            this.cspnAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cspnAmount.Properties.Digits = 3;
            this.cspnAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.cspnAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Properties.EditFormat.FormatString = "#,##0.###";
            this.cspnAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.cspnAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.cspnAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977, 232830, 0, 0});
            this.cspnAmount.Size = new System.Drawing.Size(100, 21);
            this.cspnAmount.TabIndex = 97;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 40;
            this.label16.Text = "总金额";
            // 
            // pgcPOProgress
            // 
            this.pgcPOProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcPOProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcPOProgress.Location = new System.Drawing.Point(0, 0);
            this.pgcPOProgress.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcPOProgress.Name = "pgcPOProgress";
            this.pgcPOProgress.PageIndex = 0;
            this.pgcPOProgress.PageSize = 30;
            this.pgcPOProgress.ParamString = "";
            this.pgcPOProgress.RecordCount = 0;
            this.pgcPOProgress.SearchButtonVisible = false;
            this.pgcPOProgress.SearchEditStyle = false;
            this.pgcPOProgress.SearchEditVisiable = false;
            this.pgcPOProgress.SearchVisible = false;
            this.pgcPOProgress.Size = new System.Drawing.Size(901, 25);
            this.pgcPOProgress.TabIndex = 26;
            // 
            // FrmShipProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 650);
            this.Controls.Add(this.tbcPurchase);
            this.Controls.Add(this.gpbNO);
            this.Controls.Add(this.tlpPurchase);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmShipProgress";
            this.Tag = "FrmShipProgress";
            this.Text = "出货明细统计";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpPurchase.ResumeLayout(false);
            this.tlpPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameCn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteShipmentFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).EndInit();
            this.tbcPurchase.ResumeLayout(false);
            this.tbpPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkSoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkShipNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cspnCai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnLengthTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnPcs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip tlpPurchase;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.GroupBox gpbNO;
        private DevExpress.XtraEditors.TextEdit txtShipNo;
        private DevExpress.XtraEditors.TextEdit txtPoNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSearch;
        private DevExpress.XtraTab.XtraTabControl tbcPurchase;
        private DevExpress.XtraTab.XtraTabPage tbpPurchase;
        private PrivoVik.Client.Controls.CPageController pgcPOProgress;
        private System.Windows.Forms.ToolStripButton btnOpenPOEdit;
        private PrivoVik.Client.Controls.CLookUpEdit lueCustName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CDateEdit dteShipmentTo;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CDateEdit dteShipmentFrom;
        private DevExpress.XtraEditors.TextEdit txtMaterials;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtSkuNameCn;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtItem;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CDateEdit dteShipDateTo;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CDateEdit dteShipDateFrom;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtLenght;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtWidth;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtSkuNameEn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CSpinEdit cspnAmount;
        private PrivoVik.Client.Controls.CSpinEdit cspnCai;
        private System.Windows.Forms.Label label21;
        private PrivoVik.Client.Controls.CSpinEdit cspnVolume;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CSpinEdit cspnArea;
        private System.Windows.Forms.Label label19;
        private PrivoVik.Client.Controls.CSpinEdit cspnLengthTotal;
        private System.Windows.Forms.Label label18;
        private PrivoVik.Client.Controls.CSpinEdit cspnPcs;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraGrid.GridControl grdPurchase;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPurchase;
        private DevExpress.XtraGrid.Columns.GridColumn col_po_no;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit LinkSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit LinkPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit LinkShipNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn col_supplier_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn col_sku_code;
        private DevExpress.XtraGrid.Columns.GridColumn col_sku_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn col_quantity;
        private DevExpress.XtraGrid.Columns.GridColumn col_main_uom;
        private DevExpress.XtraGrid.Columns.GridColumn col_receive_quantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnSoNo;
    }
}
