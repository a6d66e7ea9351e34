namespace PrivoVik.SaleOrder.Client
{
    partial class ctlCustomerSku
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
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.chkGroupByMaterial = new PrivoVik.Client.Controls.CCheckEdit();
            this.btnReset = new System.Windows.Forms.Button();
            this.lueSku = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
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
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountUsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountRmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.chkGroupByMaterial);
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.lueSku);
            this.gpbFilter.Controls.Add(this.label12);
            this.gpbFilter.Controls.Add(this.lueCust);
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
            this.gpbFilter.Size = new System.Drawing.Size(708, 118);
            this.gpbFilter.TabIndex = 1;
            this.gpbFilter.TabStop = false;
            // 
            // chkGroupByMaterial
            // 
            this.chkGroupByMaterial.EditValue = "F";
            this.chkGroupByMaterial.Location = new System.Drawing.Point(410, 41);
            this.chkGroupByMaterial.Name = "chkGroupByMaterial";
            this.chkGroupByMaterial.Properties.AllowGrayed = true;
            this.chkGroupByMaterial.Properties.Caption = "按石种分类汇总";
            this.chkGroupByMaterial.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkGroupByMaterial.Properties.ValueChecked = "T";
            this.chkGroupByMaterial.Properties.ValueUnchecked = "F";
            this.chkGroupByMaterial.Size = new System.Drawing.Size(134, 19);
            this.chkGroupByMaterial.TabIndex = 105;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(489, 87);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 103;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // lueSku
            // 
            this.lueSku.Location = new System.Drawing.Point(77, 64);
            this.lueSku.MultiSelected = false;
            this.lueSku.Name = "lueSku";
            this.lueSku.Properties.AutoHeight = false;
            this.lueSku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSku.Properties.MaxLength = 100;
            this.lueSku.Properties.MemoryType = "Materials";
            this.lueSku.Size = new System.Drawing.Size(311, 20);
            this.lueSku.TabIndex = 102;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 101;
            this.label12.Text = "石种";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(77, 39);
            this.lueCust.MultiSelect = true;
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.Properties.MultiSelect = true;
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(311, 21);
            this.lueCust.TabIndex = 2;
            this.lueCust.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "客户";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(570, 87);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(408, 87);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "统计";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_Office";
            this.lueOffice.EditValue = "";
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Location = new System.Drawing.Point(273, 14);
            this.lueOffice.MultiSelect = true;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_Office";
            this.lueOffice.Properties.MultiSelect = true;
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.Size = new System.Drawing.Size(115, 21);
            this.lueOffice.TabIndex = 1;
            this.lueOffice.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "签约部门";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(274, 88);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(114, 21);
            this.dteSignTo.TabIndex = 5;
            this.dteSignTo.Value = null;
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(77, 89);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(115, 21);
            this.dteSignFrom.TabIndex = 4;
            this.dteSignFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "签约日期";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_User";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(77, 14);
            this.lueSigner.MultiSelect = true;
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_User";
            this.lueSigner.Properties.MultiSelect = true;
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(115, 21);
            this.lueSigner.TabIndex = 0;
            this.lueSigner.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "签约人";
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbFilter;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 118);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(708, 8);
            this.collapsibleSplitter1.TabIndex = 2;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 126);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(708, 586);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomer,
            this.colSkuName,
            this.colAmountUsd,
            this.colAmountRmb});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "客户";
            this.colCustomer.FieldName = "customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 0;
            this.colCustomer.Width = 200;
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "石种";
            this.colSkuName.FieldName = "materials";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.ReadOnly = true;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 1;
            this.colSkuName.Width = 200;
            // 
            // colAmountUsd
            // 
            this.colAmountUsd.Caption = "销售金额(美元)";
            this.colAmountUsd.FieldName = "amount_usd";
            this.colAmountUsd.Name = "colAmountUsd";
            this.colAmountUsd.OptionsColumn.ReadOnly = true;
            this.colAmountUsd.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmountUsd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountUsd.Visible = true;
            this.colAmountUsd.VisibleIndex = 2;
            this.colAmountUsd.Width = 150;
            // 
            // colAmountRmb
            // 
            this.colAmountRmb.Caption = "销售金额(人民币)";
            this.colAmountRmb.FieldName = "amount_rmb";
            this.colAmountRmb.Name = "colAmountRmb";
            this.colAmountRmb.OptionsColumn.ReadOnly = true;
            this.colAmountRmb.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmountRmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountRmb.Visible = true;
            this.colAmountRmb.VisibleIndex = 3;
            this.colAmountRmb.Width = 150;
            // 
            // ctlCustomerSku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbFilter);
            this.Name = "ctlCustomerSku";
            this.Size = new System.Drawing.Size(708, 712);
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountUsd;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountRmb;
        private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuName;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Common.Client.CMemoryEdit lueSku;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
        private PrivoVik.Client.Controls.CCheckEdit chkGroupByMaterial;
    }
}
