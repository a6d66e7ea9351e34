namespace PrivoVik.BaseData.Client
{
    partial class FrmRate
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
            this.components = new System.ComponentModel.Container();
            this.grdRate = new DevExpress.XtraGrid.GridControl();
            this.grvRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colForeigncurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colForeigncurrencyname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bscodedictBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colForeigncurrencyprices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colLocalcurrencyprices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.change_rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.decimal_digits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rate_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_rate_type = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cDsBsBillSequenceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.conversion_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.Currency_treeView = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grdRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscodedictBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_rate_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDsBsBillSequenceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdRate
            // 
            this.grdRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRate.EmbeddedNavigator.Name = "";
            this.grdRate.FormsUseDefaultLookAndFeel = false;
            this.grdRate.Location = new System.Drawing.Point(190, 43);
            this.grdRate.MainView = this.grvRate;
            this.grdRate.Name = "grdRate";
            this.grdRate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit_rate_type,
            this.cRepositoryItemSpinEdit2});
            this.grdRate.Size = new System.Drawing.Size(626, 461);
            this.grdRate.TabIndex = 0;
            this.grdRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRate});
            // 
            // grvRate
            // 
            this.grvRate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colForeigncurrency,
            this.colForeigncurrencyname,
            this.colForeigncurrencyprices,
            this.colLocalcurrencyprices,
            this.change_rate,
            this.decimal_digits,
            this.rate_type,
            this.conversion_type});
            this.grvRate.GridControl = this.grdRate;
            this.grvRate.Name = "grvRate";
            this.grvRate.OptionsLayout.LayoutVersion = "1";
            // 
            // colForeigncurrency
            // 
            this.colForeigncurrency.Caption = "原币代码";
            this.colForeigncurrency.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colForeigncurrency.FieldName = "Foreign_currency";
            this.colForeigncurrency.Name = "colForeigncurrency";
            this.colForeigncurrency.OptionsColumn.ReadOnly = true;
            this.colForeigncurrency.Visible = true;
            this.colForeigncurrency.VisibleIndex = 0;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            this.cRepositoryItemLookUpEdit1.TextField = "display_value";
            // 
            // colForeigncurrencyname
            // 
            this.colForeigncurrencyname.Caption = "原币名称";
            this.colForeigncurrencyname.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colForeigncurrencyname.FieldName = "Foreign_currency";
            this.colForeigncurrencyname.Name = "colForeigncurrencyname";
            this.colForeigncurrencyname.OptionsColumn.ReadOnly = true;
            this.colForeigncurrencyname.Visible = true;
            this.colForeigncurrencyname.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.bscodedictBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "display_value";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "display_value_en";
            // 
            // bscodedictBindingSource
            // 
            this.bscodedictBindingSource.DataMember = "bs_codedict";
            this.bscodedictBindingSource.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsCodedict);
            // 
            // colForeigncurrencyprices
            // 
            this.colForeigncurrencyprices.Caption = "原币金额";
            this.colForeigncurrencyprices.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colForeigncurrencyprices.DisplayFormat.FormatString = "#,##0.######";
            this.colForeigncurrencyprices.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colForeigncurrencyprices.FieldName = "Foreign_currency_prices";
            this.colForeigncurrencyprices.Name = "colForeigncurrencyprices";
            this.colForeigncurrencyprices.OptionsColumn.ReadOnly = true;
            this.colForeigncurrencyprices.Visible = true;
            this.colForeigncurrencyprices.VisibleIndex = 2;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 6;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.######";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "###0.######";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colLocalcurrencyprices
            // 
            this.colLocalcurrencyprices.Caption = "本位币金额";
            this.colLocalcurrencyprices.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colLocalcurrencyprices.DisplayFormat.FormatString = "#,##0.######";
            this.colLocalcurrencyprices.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLocalcurrencyprices.FieldName = "Local_currency_prices";
            this.colLocalcurrencyprices.Name = "colLocalcurrencyprices";
            this.colLocalcurrencyprices.OptionsColumn.ReadOnly = true;
            this.colLocalcurrencyprices.Visible = true;
            this.colLocalcurrencyprices.VisibleIndex = 3;
            // 
            // change_rate
            // 
            this.change_rate.Caption = "汇率";
            this.change_rate.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.change_rate.DisplayFormat.FormatString = "#,##0.#########";
            this.change_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.change_rate.FieldName = "change_rate";
            this.change_rate.Name = "change_rate";
            this.change_rate.OptionsColumn.ReadOnly = true;
            this.change_rate.Visible = true;
            this.change_rate.VisibleIndex = 4;
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit2.Digits = 9;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.#########";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.#########";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            // 
            // decimal_digits
            // 
            this.decimal_digits.Caption = "小数位数";
            this.decimal_digits.FieldName = "decimal_digits";
            this.decimal_digits.Name = "decimal_digits";
            this.decimal_digits.OptionsColumn.ReadOnly = true;
            this.decimal_digits.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // rate_type
            // 
            this.rate_type.Caption = "汇率类型";
            this.rate_type.ColumnEdit = this.repositoryItemLookUpEdit_rate_type;
            this.rate_type.FieldName = "rate_type";
            this.rate_type.Name = "rate_type";
            this.rate_type.OptionsColumn.ReadOnly = true;
            this.rate_type.Visible = true;
            this.rate_type.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEdit_rate_type
            // 
            this.repositoryItemLookUpEdit_rate_type.AutoHeight = false;
            this.repositoryItemLookUpEdit_rate_type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_rate_type.DataSource = this.cDsBsBillSequenceBindingSource;
            this.repositoryItemLookUpEdit_rate_type.Name = "repositoryItemLookUpEdit_rate_type";
            // 
            // cDsBsBillSequenceBindingSource
            // 
            this.cDsBsBillSequenceBindingSource.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsBillSequence);
            this.cDsBsBillSequenceBindingSource.Position = 0;
            // 
            // conversion_type
            // 
            this.conversion_type.Caption = "折算方式";
            this.conversion_type.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.conversion_type.FieldName = "conversion_type";
            this.conversion_type.Name = "conversion_type";
            this.conversion_type.OptionsColumn.ReadOnly = true;
            this.conversion_type.Visible = true;
            this.conversion_type.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnRefresh,
            this.btnCancel,
            this.btnEdit,
            this.btnClose});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(816, 43);
            this.cToolStrip1.TabIndex = 1;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Text = "新增";
            this.btnNew.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Cancel;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // Currency_treeView
            // 
            this.Currency_treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Currency_treeView.Location = new System.Drawing.Point(0, 0);
            this.Currency_treeView.Name = "Currency_treeView";
            this.Currency_treeView.Size = new System.Drawing.Size(190, 461);
            this.Currency_treeView.TabIndex = 2;
            this.Currency_treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Currency_treeView_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Currency_treeView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 461);
            this.panel1.TabIndex = 3;
            // 
            // FrmRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 504);
            this.Controls.Add(this.grdRate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cToolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmRate";
            this.Text = "FrmRate";
            ((System.ComponentModel.ISupportInitialize)(this.grdRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bscodedictBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_rate_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDsBsBillSequenceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdRate;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRate;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colForeigncurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colForeigncurrencyprices;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalcurrencyprices;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private System.Windows.Forms.TreeView Currency_treeView;
        private DevExpress.XtraGrid.Columns.GridColumn change_rate;
        private DevExpress.XtraGrid.Columns.GridColumn decimal_digits;
        private DevExpress.XtraGrid.Columns.GridColumn rate_type;
        private DevExpress.XtraGrid.Columns.GridColumn conversion_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colForeigncurrencyname;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private System.Windows.Forms.BindingSource bscodedictBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_rate_type;
        private System.Windows.Forms.BindingSource cDsBsBillSequenceBindingSource;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
    }
}
