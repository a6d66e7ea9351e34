namespace PrivoVik.Finance.Client
{
    partial class FrmSelectPoNo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectPoNo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPoNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pgcPoNo = new PrivoVik.Client.Controls.CPageController();
            this.grdPoNo = new DevExpress.XtraGrid.GridControl();
            this.grvPoNo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.lkpDetailSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.meRemarks = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.btnFreightNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lkpFreightType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDetailSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFreightNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lueSupplier);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtPoNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "scm_info";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(271, 14);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info";
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(112, 21);
            this.lueSupplier.TabIndex = 19;
            this.lueSupplier.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(224, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 20;
            this.label14.Text = "供应商";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(442, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(82, 16);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPoNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPoNo.Properties.RegexExpress = null;
            this.txtPoNo.RegexExpress = null;
            this.txtPoNo.Size = new System.Drawing.Size(132, 21);
            this.txtPoNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "对内采购号";
            // 
            // pgcPoNo
            // 
            this.pgcPoNo.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcPoNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcPoNo.Location = new System.Drawing.Point(0, 45);
            this.pgcPoNo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcPoNo.Name = "pgcPoNo";
            this.pgcPoNo.PageIndex = 0;
            this.pgcPoNo.PageSize = 30;
            this.pgcPoNo.ParamString = "";
            this.pgcPoNo.RecordCount = 0;
            this.pgcPoNo.SearchButtonVisible = false;
            this.pgcPoNo.SearchEditStyle = false;
            this.pgcPoNo.SearchEditVisiable = false;
            this.pgcPoNo.SearchVisible = false;
            this.pgcPoNo.Size = new System.Drawing.Size(586, 24);
            this.pgcPoNo.TabIndex = 1;
            // 
            // grdPoNo
            // 
            this.grdPoNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPoNo.EmbeddedNavigator.Name = "";
            this.grdPoNo.FormsUseDefaultLookAndFeel = false;
            this.grdPoNo.Location = new System.Drawing.Point(0, 69);
            this.grdPoNo.MainView = this.grvPoNo;
            this.grdPoNo.Name = "grdPoNo";
            this.grdPoNo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDrawBack,
            this.lkpDetailSupplier,
            this.meRemarks,
            this.btnFreightNo,
            this.lkpFreightType,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemSpinEdit1});
            this.grdPoNo.Size = new System.Drawing.Size(586, 342);
            this.grdPoNo.TabIndex = 19;
            this.grdPoNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPoNo});
            // 
            // grvPoNo
            // 
            this.grvPoNo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNo,
            this.colSoNo,
            this.colSupplier,
            this.colSignDate,
            this.colAmount,
            this.gridColumn1});
            this.grvPoNo.GridControl = this.grdPoNo;
            this.grvPoNo.Name = "grvPoNo";
            this.grvPoNo.OptionsBehavior.Editable = false;
            this.grvPoNo.OptionsLayout.LayoutVersion = "1";
            this.grvPoNo.OptionsNavigation.AutoFocusNewRow = true;
            this.grvPoNo.OptionsSelection.MultiSelect = true;
            this.grvPoNo.OptionsView.ColumnAutoWidth = false;
            this.grvPoNo.OptionsView.RowAutoHeight = true;
            this.grvPoNo.OptionsView.ShowFooter = true;
            this.grvPoNo.OptionsView.ShowGroupPanel = false;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "对内采购号";
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.OptionsColumn.ReadOnly = true;
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 0;
            this.colPoNo.Width = 120;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "对外合同号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 1;
            this.colSoNo.Width = 120;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colSupplier.FieldName = "supplier_id";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 2;
            this.colSupplier.Width = 150;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "scm_info";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "签约日期";
            this.colSignDate.FieldName = "sign_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 3;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "总金额";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "po_id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDrawBack.ValueChecked = "T";
            this.chkDrawBack.ValueUnchecked = "F";
            // 
            // lkpDetailSupplier
            // 
            this.lkpDetailSupplier.AutoHeight = false;
            this.lkpDetailSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpDetailSupplier.CodeTableName = "scm_info_cooperate";
            this.lkpDetailSupplier.Name = "lkpDetailSupplier";
            // 
            // meRemarks
            // 
            this.meRemarks.Name = "meRemarks";
            // 
            // btnFreightNo
            // 
            this.btnFreightNo.AutoHeight = false;
            this.btnFreightNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnFreightNo.Name = "btnFreightNo";
            // 
            // lkpFreightType
            // 
            this.lkpFreightType.AutoHeight = false;
            this.lkpFreightType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFreightType.CodeTableName = "bs_codedict_taxType";
            this.lkpFreightType.Name = "lkpFreightType";
            // 
            // FrmSelectPoNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 411);
            this.Controls.Add(this.grdPoNo);
            this.Controls.Add(this.pgcPoNo);
            this.Controls.Add(this.groupBox1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSelectPoNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择对内采购号";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDetailSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFreightNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CTextEdit txtPoNo;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CPageController pgcPoNo;
        private DevExpress.XtraGrid.GridControl grdPoNo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpDetailSupplier;
        private PrivoVik.Client.Controls.CRepositoryItemMemoEdit meRemarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnFreightNo;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpFreightType;
        public PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
    }
}
