namespace PrivoVik.Finance.Client
{
    partial class FrmSelectPo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private PrivoVik.Client.Controls.CPageController pgcPo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CTextEdit txtPoNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNO;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSigner;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkConfirm;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkConfirm1;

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
        private void InitializeComponent()
        {
            this.repchkConfirm1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pgcPo = new PrivoVik.Client.Controls.CPageController();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtPoNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkConfirm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.pnlButtom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // repchkConfirm1
            // 
            this.repchkConfirm1.AutoHeight = false;
            this.repchkConfirm1.Name = "repchkConfirm1";
            this.repchkConfirm1.ValueChecked = "T";
            this.repchkConfirm1.ValueUnchecked = "F";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "scm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(262, 6);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "scm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(116, 21);
            this.lueCust.TabIndex = 1;
            this.lueCust.TextValue = "";
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 370);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(618, 33);
            this.pnlButtom.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(412, 5);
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
            // pgcPo
            // 
            this.pgcPo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcPo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcPo.Location = new System.Drawing.Point(0, 33);
            this.pgcPo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcPo.Name = "pgcPo";
            this.pgcPo.PageIndex = 0;
            this.pgcPo.PageSize = 30;
            this.pgcPo.RecordCount = 0;
            this.pgcPo.SearchButtonVisible = false;
            this.pgcPo.SearchEditVisiable = false;
            this.pgcPo.SearchVisible = false;
            this.pgcPo.Size = new System.Drawing.Size(618, 24);
            this.pgcPo.TabIndex = 9;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lueCust);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.chkConfirm);
            this.pnlTop.Controls.Add(this.txtPoNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(618, 33);
            this.pnlTop.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "供应商";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::PrivoVik.Finance.Client.Properties.Resources.查找;
            this.btnSearch.Location = new System.Drawing.Point(457, 0);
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
            this.chkConfirm.Location = new System.Drawing.Point(396, 7);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(77, 19);
            this.chkConfirm.TabIndex = 2;
            // 
            // txtPoNo
            // 
            this.txtPoNo.Location = new System.Drawing.Point(74, 6);
            this.txtPoNo.Name = "txtPoNo";
            this.txtPoNo.Properties.RegexExpress = null;
            this.txtPoNo.RegexExpress = null;
            this.txtPoNo.Size = new System.Drawing.Size(116, 21);
            this.txtPoNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "采购单号";
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNO,
            this.colSupplierName,
            this.colSignDate,
            this.colSigner,
            this.colConfirm});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colPoNO
            // 
            this.colPoNO.Caption = "采购单号";
            this.colPoNO.FieldName = "po_no";
            this.colPoNO.Name = "colPoNO";
            this.colPoNO.OptionsColumn.ReadOnly = true;
            this.colPoNO.OptionsFilter.AllowFilter = false;
            this.colPoNO.Visible = true;
            this.colPoNO.VisibleIndex = 0;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商";
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.OptionsFilter.AllowFilter = false;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 1;
            this.colSupplierName.Width = 204;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "签约日期";
            this.colSignDate.FieldName = "sign_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.OptionsFilter.AllowFilter = false;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 2;
            this.colSignDate.Width = 92;
            // 
            // colSigner
            // 
            this.colSigner.Caption = "签约人";
            this.colSigner.FieldName = "signer_name";
            this.colSigner.Name = "colSigner";
            this.colSigner.OptionsColumn.ReadOnly = true;
            this.colSigner.OptionsFilter.AllowFilter = false;
            this.colSigner.Visible = true;
            this.colSigner.VisibleIndex = 3;
            // 
            // colConfirm
            // 
            this.colConfirm.Caption = "审核";
            this.colConfirm.ColumnEdit = this.repchkConfirm;
            this.colConfirm.FieldName = "confirmed";
            this.colConfirm.Name = "colConfirm";
            this.colConfirm.OptionsColumn.ReadOnly = true;
            this.colConfirm.OptionsFilter.AllowFilter = false;
            this.colConfirm.Visible = true;
            this.colConfirm.VisibleIndex = 4;
            // 
            // repchkConfirm
            // 
            this.repchkConfirm.AutoHeight = false;
            this.repchkConfirm.Name = "repchkConfirm";
            this.repchkConfirm.ValueChecked = "T";
            this.repchkConfirm.ValueUnchecked = "F";
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 57);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repchkConfirm});
            this.grdList.Size = new System.Drawing.Size(618, 313);
            this.grdList.TabIndex = 10;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // FrmSelectPo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 403);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pgcPo);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlButtom);
            this.Name = "FrmSelectPo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购订单列表";
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
