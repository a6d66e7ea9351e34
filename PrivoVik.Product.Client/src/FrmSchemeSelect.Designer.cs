namespace PrivoVik.Product.Client
{
    partial class FrmSchemeSelect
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtschemename = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtschemeid = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pgcScheme = new PrivoVik.Client.Controls.CPageController();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.grdScheme = new DevExpress.XtraGrid.GridControl();
            this.grvScheme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colschemeno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colschemename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstartdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colenddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfbflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkflag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colfeflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colformula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtschemename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtschemeid.Properties)).BeginInit();
            this.pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkflag)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtschemename);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.txtschemeid);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(689, 33);
            this.pnlTop.TabIndex = 0;
            // 
            // txtschemename
            // 
            this.txtschemename.Location = new System.Drawing.Point(262, 4);
            this.txtschemename.Name = "txtschemename";
            this.txtschemename.Properties.MaxLength = 50;
            this.txtschemename.Properties.RegexExpress = null;
            this.txtschemename.RegexExpress = null;
            this.txtschemename.Size = new System.Drawing.Size(115, 21);
            this.txtschemename.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "名称";
            // 
            // txtschemeid
            // 
            this.txtschemeid.Location = new System.Drawing.Point(71, 6);
            this.txtschemeid.Name = "txtschemeid";
            this.txtschemeid.Properties.MaxLength = 50;
            this.txtschemeid.Properties.RegexExpress = null;
            this.txtschemeid.RegexExpress = null;
            this.txtschemeid.Size = new System.Drawing.Size(115, 21);
            this.txtschemeid.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "方案编号";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::PrivoVik.Product.Client.Properties.Resources.查找1;
            this.btnSearch.Location = new System.Drawing.Point(396, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 30);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // pgcScheme
            // 
            this.pgcScheme.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcScheme.Location = new System.Drawing.Point(0, 33);
            this.pgcScheme.Margin = new System.Windows.Forms.Padding(1);
            this.pgcScheme.Name = "pgcScheme";
            this.pgcScheme.PageIndex = 0;
            this.pgcScheme.PageSize = 30;
            this.pgcScheme.RecordCount = 0;
            this.pgcScheme.SearchButtonVisible = false;
            this.pgcScheme.SearchEditStyle = false;
            this.pgcScheme.SearchEditVisiable = false;
            this.pgcScheme.SearchVisible = false;
            this.pgcScheme.Size = new System.Drawing.Size(689, 24);
            this.pgcScheme.TabIndex = 1;
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 370);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(689, 33);
            this.pnlButtom.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(483, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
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
            // grdScheme
            // 
            this.grdScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScheme.EmbeddedNavigator.Name = "";
            this.grdScheme.FormsUseDefaultLookAndFeel = false;
            this.grdScheme.Location = new System.Drawing.Point(0, 57);
            this.grdScheme.MainView = this.grvScheme;
            this.grdScheme.Name = "grdScheme";
            this.grdScheme.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkflag});
            this.grdScheme.Size = new System.Drawing.Size(689, 313);
            this.grdScheme.TabIndex = 4;
            this.grdScheme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvScheme});
            // 
            // grvScheme
            // 
            this.grvScheme.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colschemeno,
            this.colschemename,
            this.colstartdate,
            this.colenddate,
            this.colfbflag,
            this.colfeflag,
            this.colformula});
            this.grvScheme.GridControl = this.grdScheme;
            this.grvScheme.Name = "grvScheme";
            this.grvScheme.OptionsLayout.LayoutVersion = "0";
            this.grvScheme.OptionsView.ColumnAutoWidth = false;
            this.grvScheme.OptionsView.ShowGroupPanel = false;
            // 
            // colschemeno
            // 
            this.colschemeno.Caption = "方案编号";
            this.colschemeno.FieldName = "scheme_no";
            this.colschemeno.Name = "colschemeno";
            this.colschemeno.OptionsColumn.ReadOnly = true;
            this.colschemeno.Visible = true;
            this.colschemeno.VisibleIndex = 0;
            // 
            // colschemename
            // 
            this.colschemename.Caption = "名称";
            this.colschemename.FieldName = "scheme_name";
            this.colschemename.Name = "colschemename";
            this.colschemename.OptionsColumn.ReadOnly = true;
            this.colschemename.Visible = true;
            this.colschemename.VisibleIndex = 1;
            // 
            // colstartdate
            // 
            this.colstartdate.Caption = "生效日期";
            this.colstartdate.FieldName = "start_date";
            this.colstartdate.Name = "colstartdate";
            this.colstartdate.OptionsColumn.ReadOnly = true;
            this.colstartdate.Visible = true;
            this.colstartdate.VisibleIndex = 2;
            // 
            // colenddate
            // 
            this.colenddate.Caption = "失效日期";
            this.colenddate.FieldName = "end_date";
            this.colenddate.Name = "colenddate";
            this.colenddate.OptionsColumn.ReadOnly = true;
            this.colenddate.Visible = true;
            this.colenddate.VisibleIndex = 3;
            // 
            // colfbflag
            // 
            this.colfbflag.Caption = "停用";
            this.colfbflag.ColumnEdit = this.chkflag;
            this.colfbflag.FieldName = "forbidden_flag";
            this.colfbflag.Name = "colfbflag";
            this.colfbflag.OptionsColumn.ReadOnly = true;
            this.colfbflag.Visible = true;
            this.colfbflag.VisibleIndex = 4;
            // 
            // chkflag
            // 
            this.chkflag.AutoHeight = false;
            this.chkflag.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkflag.Name = "chkflag";
            this.chkflag.ValueChecked = 1;
            this.chkflag.ValueUnchecked = 0;
            // 
            // colfeflag
            // 
            this.colfeflag.Caption = "从不失效";
            this.colfeflag.ColumnEdit = this.chkflag;
            this.colfeflag.FieldName = "forever_flag";
            this.colfeflag.Name = "colfeflag";
            this.colfeflag.OptionsColumn.ReadOnly = true;
            this.colfeflag.Visible = true;
            this.colfeflag.VisibleIndex = 5;
            // 
            // colformula
            // 
            this.colformula.Caption = "方案公式";
            this.colformula.FieldName = "formula";
            this.colformula.Name = "colformula";
            this.colformula.OptionsColumn.ReadOnly = true;
            this.colformula.Visible = true;
            this.colformula.VisibleIndex = 6;
            // 
            // FrmSchemeSelect
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(689, 403);
            this.Controls.Add(this.grdScheme);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pgcScheme);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmSchemeSelect";
            this.Text = "方案列表";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtschemename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtschemeid.Properties)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkflag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private PrivoVik.Client.Controls.CPageController pgcScheme;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private DevExpress.XtraGrid.GridControl grdScheme;
        private DevExpress.XtraGrid.Views.Grid.GridView grvScheme;
        private DevExpress.XtraGrid.Columns.GridColumn colschemeno;
        private DevExpress.XtraGrid.Columns.GridColumn colschemename;
        private DevExpress.XtraGrid.Columns.GridColumn colstartdate;
        private DevExpress.XtraGrid.Columns.GridColumn colenddate;
        private DevExpress.XtraGrid.Columns.GridColumn colfbflag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkflag;
        private DevExpress.XtraGrid.Columns.GridColumn colfeflag;
        private DevExpress.XtraGrid.Columns.GridColumn colformula;
        private PrivoVik.Client.Controls.CTextEdit txtschemename;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtschemeid;
        private System.Windows.Forms.Label label1;
    }
}
