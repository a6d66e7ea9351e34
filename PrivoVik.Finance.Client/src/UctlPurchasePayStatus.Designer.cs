namespace PrivoVik.Finance.Client
{
    partial class UctlPurchasePayStatus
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAmountPayedRmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remnant_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtPoNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 97);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemSpinEdit1});
            this.grdList.Size = new System.Drawing.Size(772, 629);
            this.grdList.TabIndex = 6;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNO,
            this.colSupplier,
            this.colSigner,
            this.colSignDate,
            this.colCurrency,
            this.colAmount,
            this.colAmountPayedRmb,
            this.remnant_amount,
            this.gridColumn1});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colPoNO
            // 
            this.colPoNO.Caption = "采购单号";
            this.colPoNO.FieldName = "po_no";
            this.colPoNO.Name = "colPoNO";
            this.colPoNO.OptionsColumn.ReadOnly = true;
            this.colPoNO.Visible = true;
            this.colPoNO.VisibleIndex = 0;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "supplier_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 1;
            // 
            // colSigner
            // 
            this.colSigner.Caption = "采购人";
            this.colSigner.FieldName = "signer_name";
            this.colSigner.Name = "colSigner";
            this.colSigner.OptionsColumn.ReadOnly = true;
            this.colSigner.Visible = true;
            this.colSigner.VisibleIndex = 2;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "采购日期";
            this.colSignDate.FieldName = "sign_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 3;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "采购单币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "合同金额";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,##0.##";
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colAmountPayedRmb
            // 
            this.colAmountPayedRmb.Caption = "已付金额";
            this.colAmountPayedRmb.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmountPayedRmb.FieldName = "local_amount";
            this.colAmountPayedRmb.Name = "colAmountPayedRmb";
            this.colAmountPayedRmb.OptionsColumn.ReadOnly = true;
            this.colAmountPayedRmb.Visible = true;
            this.colAmountPayedRmb.VisibleIndex = 6;
            // 
            // remnant_amount
            // 
            this.remnant_amount.Caption = "未付金额";
            this.remnant_amount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.remnant_amount.FieldName = "remnant_amount";
            this.remnant_amount.Name = "remnant_amount";
            this.remnant_amount.OptionsColumn.ReadOnly = true;
            this.remnant_amount.Visible = true;
            this.remnant_amount.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "到货金额";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn1.FieldName = "verify_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbFilter;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 89);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(772, 8);
            this.collapsibleSplitter1.TabIndex = 5;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Standard;
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.txtPoNO);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.lueSupplier);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.btnExport);
            this.gpbFilter.Controls.Add(this.btnSearch);
            this.gpbFilter.Controls.Add(this.lueOffice);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.dteSignTo);
            this.gpbFilter.Controls.Add(this.dteSignFrom);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueSigner);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(772, 89);
            this.gpbFilter.TabIndex = 4;
            this.gpbFilter.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(480, 59);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 111;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // txtPoNO
            // 
            this.txtPoNO.Location = new System.Drawing.Point(77, 14);
            this.txtPoNO.Name = "txtPoNO";
            this.txtPoNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPoNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtPoNO.Properties.RegexExpress = null;
            this.txtPoNO.RegexExpress = null;
            this.txtPoNO.Size = new System.Drawing.Size(114, 21);
            this.txtPoNO.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "采购单号";
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(272, 14);
            this.lueSupplier.MultiSelect = true;
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.Properties.MultiSelect = true;
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(116, 21);
            this.lueSupplier.TabIndex = 1;
            this.lueSupplier.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "供应商";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(561, 59);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(399, 59);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "统计";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_Office";
            this.lueOffice.EditValue = "";
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Location = new System.Drawing.Point(273, 37);
            this.lueOffice.MultiSelect = true;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_Office";
            this.lueOffice.Properties.MultiSelect = true;
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.Size = new System.Drawing.Size(115, 21);
            this.lueOffice.TabIndex = 3;
            this.lueOffice.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "采购部门";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(273, 60);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(115, 21);
            this.dteSignTo.TabIndex = 5;
            this.dteSignTo.Value = null;
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(77, 60);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(115, 21);
            this.dteSignFrom.TabIndex = 4;
            this.dteSignFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(207, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "采购日期";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_User";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(77, 37);
            this.lueSigner.MultiSelect = true;
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_User";
            this.lueSigner.Properties.MultiSelect = true;
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(115, 21);
            this.lueSigner.TabIndex = 2;
            this.lueSigner.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "采购人";
            // 
            // UctlPurchasePayStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbFilter);
            this.Name = "UctlPurchasePayStatus";
            this.Size = new System.Drawing.Size(772, 726);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
