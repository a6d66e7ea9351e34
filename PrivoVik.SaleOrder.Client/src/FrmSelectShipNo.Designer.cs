namespace PrivoVik.SaleOrder.Client
{
    partial class FrmSelectShipNo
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
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgcSo = new PrivoVik.Client.Controls.CPageController();
            this.repchkConfirm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 341);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(621, 36);
            this.pnlButtom.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(415, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(132, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.查找;
            this.btnSearch.Location = new System.Drawing.Point(196, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 30);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(74, 7);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Size = new System.Drawing.Size(116, 20);
            this.txtSoNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "出货单号";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.txtSoNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 26);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(621, 36);
            this.pnlTop.TabIndex = 8;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 62);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repchkConfirm});
            this.grdList.Size = new System.Drawing.Size(621, 279);
            this.grdList.TabIndex = 10;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoNO,
            this.colSignDate,
            this.gridColumn3});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "5";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSoNO
            // 
            this.colSoNO.Caption = "出货单号";
            this.colSoNO.FieldName = "ship_header_no";
            this.colSoNO.Name = "colSoNO";
            this.colSoNO.OptionsColumn.AllowEdit = false;
            this.colSoNO.OptionsColumn.ReadOnly = true;
            this.colSoNO.OptionsFilter.AllowFilter = false;
            this.colSoNO.Visible = true;
            this.colSoNO.VisibleIndex = 0;
            this.colSoNO.Width = 123;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "外销发票号";
            this.colSignDate.FieldName = "invoice_no";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.AllowEdit = false;
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.OptionsFilter.AllowFilter = false;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 2;
            this.colSignDate.Width = 147;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "销售订单号";
            this.gridColumn3.FieldName = "so_no";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 264;
            // 
            // pgcSo
            // 
            this.pgcSo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSo.Location = new System.Drawing.Point(0, 0);
            this.pgcSo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSo.Name = "pgcSo";
            this.pgcSo.PageIndex = 0;
            this.pgcSo.PageSize = 30;
            this.pgcSo.RecordCount = 0;
            this.pgcSo.SearchButtonVisible = false;
            this.pgcSo.SearchEditVisiable = false;
            this.pgcSo.SearchVisible = false;
            this.pgcSo.Size = new System.Drawing.Size(621, 26);
            this.pgcSo.TabIndex = 9;
            // 
            // repchkConfirm
            // 
            this.repchkConfirm.AutoHeight = false;
            this.repchkConfirm.Name = "repchkConfirm";
            this.repchkConfirm.ValueChecked = "T";
            this.repchkConfirm.ValueUnchecked = "F";
            // 
            // FrmSelectShipNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 377);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pgcSo);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSelectShipNo";
            this.Text = "出货单选择";
            this.pnlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnSearch;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private PrivoVik.Client.Controls.CPageController pgcSo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkConfirm;
    }
}
