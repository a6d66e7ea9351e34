namespace PrivoVik.Finance.Client
{
    partial class FrmSelectCostNo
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

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.pgcSo = new PrivoVik.Client.Controls.CPageController();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtShipHeaderNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCostfinishflag = new PrivoVik.Client.Controls.CCheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtCostNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.grdReciveInfo = new DevExpress.XtraGrid.GridControl();
            this.grvReceiveInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCostNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipHeaderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cRepositoryItemCheckEdit1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.btnInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipHeaderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostfinishflag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReciveInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceiveInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(578, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 425);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(784, 33);
            this.pnlButtom.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(132, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(242, 6);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(116, 21);
            this.lueCust.TabIndex = 1;
            this.lueCust.TextValue = "";
            // 
            // pgcSo
            // 
            this.pgcSo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSo.Location = new System.Drawing.Point(0, 33);
            this.pgcSo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSo.Name = "pgcSo";
            this.pgcSo.PageIndex = 0;
            this.pgcSo.PageSize = 30;
            this.pgcSo.RecordCount = 0;
            this.pgcSo.SearchButtonVisible = false;
            this.pgcSo.SearchEditVisiable = false;
            this.pgcSo.SearchVisible = false;
            this.pgcSo.Size = new System.Drawing.Size(784, 24);
            this.pgcSo.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtShipHeaderNo);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.chkCostfinishflag);
            this.pnlTop.Controls.Add(this.lueCust);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.chkConfirm);
            this.pnlTop.Controls.Add(this.txtCostNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(784, 33);
            this.pnlTop.TabIndex = 4;
            // 
            // txtShipHeaderNo
            // 
            this.txtShipHeaderNo.Location = new System.Drawing.Point(435, 6);
            this.txtShipHeaderNo.Name = "txtShipHeaderNo";
            this.txtShipHeaderNo.Properties.RegexExpress = null;
            this.txtShipHeaderNo.RegexExpress = null;
            this.txtShipHeaderNo.Size = new System.Drawing.Size(116, 21);
            this.txtShipHeaderNo.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "出货单号";
            // 
            // chkCostfinishflag
            // 
            this.chkCostfinishflag.EditValue = "F";
            this.chkCostfinishflag.Location = new System.Drawing.Point(710, 9);
            this.chkCostfinishflag.Name = "chkCostfinishflag";
            this.chkCostfinishflag.Properties.Caption = "结款完成";
            this.chkCostfinishflag.Properties.ValueChecked = "T";
            this.chkCostfinishflag.Properties.ValueUnchecked = "F";
            this.chkCostfinishflag.Size = new System.Drawing.Size(71, 19);
            this.chkCostfinishflag.TabIndex = 11;
            this.chkCostfinishflag.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(203, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "客户";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::PrivoVik.Finance.Client.Properties.Resources.查找;
            this.btnSearch.Location = new System.Drawing.Point(578, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 32);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // chkConfirm
            // 
            this.chkConfirm.EditValue = "T";
            this.chkConfirm.Location = new System.Drawing.Point(654, 8);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ReadOnly = true;
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(50, 19);
            this.chkConfirm.TabIndex = 2;
            this.chkConfirm.Visible = false;
            // 
            // txtCostNo
            // 
            this.txtCostNo.Location = new System.Drawing.Point(74, 6);
            this.txtCostNo.Name = "txtCostNo";
            this.txtCostNo.Properties.RegexExpress = null;
            this.txtCostNo.RegexExpress = null;
            this.txtCostNo.Size = new System.Drawing.Size(116, 21);
            this.txtCostNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "应收款单号";
            // 
            // grdReciveInfo
            // 
            this.grdReciveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReciveInfo.EmbeddedNavigator.Name = "";
            this.grdReciveInfo.FormsUseDefaultLookAndFeel = false;
            this.grdReciveInfo.Location = new System.Drawing.Point(0, 57);
            this.grdReciveInfo.MainView = this.grvReceiveInfo;
            this.grdReciveInfo.Name = "grdReciveInfo";
            this.grdReciveInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.cRepositoryItemCheckEdit1,
            this.btnInvoice,
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdReciveInfo.Size = new System.Drawing.Size(784, 368);
            this.grdReciveInfo.TabIndex = 18;
            this.grdReciveInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReceiveInfo});
            // 
            // grvReceiveInfo
            // 
            this.grvReceiveInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCostNo,
            this.colShipHeaderNo,
            this.colInvoiceNo,
            this.colSaleOrderNo,
            this.colCustName,
            this.colReceiveType,
            this.colAmount,
            this.colReceiveAmount,
            this.colUnReceiveAmount,
            this.colRemark,
            this.gridColumn4});
            this.grvReceiveInfo.GridControl = this.grdReciveInfo;
            this.grvReceiveInfo.Name = "grvReceiveInfo";
            this.grvReceiveInfo.OptionsLayout.LayoutVersion = "15";
            this.grvReceiveInfo.OptionsNavigation.AutoFocusNewRow = true;
            this.grvReceiveInfo.OptionsSelection.MultiSelect = true;
            this.grvReceiveInfo.OptionsView.ColumnAutoWidth = false;
            this.grvReceiveInfo.OptionsView.RowAutoHeight = true;
            this.grvReceiveInfo.OptionsView.ShowFooter = true;
            this.grvReceiveInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colCostNo
            // 
            this.colCostNo.Caption = "应收款单号";
            this.colCostNo.FieldName = "cost_no";
            this.colCostNo.Name = "colCostNo";
            this.colCostNo.Visible = true;
            this.colCostNo.VisibleIndex = 0;
            this.colCostNo.Width = 83;
            // 
            // colShipHeaderNo
            // 
            this.colShipHeaderNo.Caption = "出货单号";
            this.colShipHeaderNo.FieldName = "ship_header_no";
            this.colShipHeaderNo.Name = "colShipHeaderNo";
            this.colShipHeaderNo.Visible = true;
            this.colShipHeaderNo.VisibleIndex = 1;
            this.colShipHeaderNo.Width = 94;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 2;
            // 
            // colSaleOrderNo
            // 
            this.colSaleOrderNo.Caption = "销售单号";
            this.colSaleOrderNo.FieldName = "sale_order_no";
            this.colSaleOrderNo.Name = "colSaleOrderNo";
            this.colSaleOrderNo.OptionsColumn.FixedWidth = true;
            this.colSaleOrderNo.Visible = true;
            this.colSaleOrderNo.VisibleIndex = 3;
            this.colSaleOrderNo.Width = 105;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "客户";
            this.colCustName.FieldName = "cust_name";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 4;
            // 
            // colReceiveType
            // 
            this.colReceiveType.Caption = "应收类型";
            this.colReceiveType.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colReceiveType.FieldName = "receive_type";
            this.colReceiveType.Name = "colReceiveType";
            this.colReceiveType.Visible = true;
            this.colReceiveType.VisibleIndex = 5;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_receivetype";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "应收款";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "################################0.###";
            this.cRepositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colReceiveAmount
            // 
            this.colReceiveAmount.Caption = "已收款";
            this.colReceiveAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colReceiveAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colReceiveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveAmount.FieldName = "receive_amount";
            this.colReceiveAmount.Name = "colReceiveAmount";
            this.colReceiveAmount.OptionsColumn.FixedWidth = true;
            this.colReceiveAmount.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colUnReceiveAmount
            // 
            this.colUnReceiveAmount.Caption = "未收款";
            this.colUnReceiveAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colUnReceiveAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colUnReceiveAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnReceiveAmount.FieldName = "un_receive_amount";
            this.colUnReceiveAmount.Name = "colUnReceiveAmount";
            this.colUnReceiveAmount.OptionsColumn.FixedWidth = true;
            this.colUnReceiveAmount.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            this.colRemark.Width = 94;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "结款完成";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "cost_finish_flag";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "销售预收",
            "出货应收"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // cRepositoryItemCheckEdit1
            // 
            this.cRepositoryItemCheckEdit1.AutoHeight = false;
            this.cRepositoryItemCheckEdit1.Name = "cRepositoryItemCheckEdit1";
            // 
            // btnInvoice
            // 
            this.btnInvoice.AutoHeight = false;
            this.btnInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInvoice.Name = "btnInvoice";
            // 
            // FrmSelectCostNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 458);
            this.Controls.Add(this.grdReciveInfo);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pgcSo);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmSelectCostNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "应收款列表";
            this.Load += new System.EventHandler(this.FrmSelectCostNo_Load);
            this.pnlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipHeaderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostfinishflag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReciveInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceiveInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnOk;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private PrivoVik.Client.Controls.CPageController pgcSo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CTextEdit txtCostNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdReciveInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvReceiveInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colCostNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colShipHeaderNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit cRepositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PrivoVik.Client.Controls.CCheckEdit chkCostfinishflag;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private PrivoVik.Client.Controls.CTextEdit txtShipHeaderNo;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveType;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
    }
}
