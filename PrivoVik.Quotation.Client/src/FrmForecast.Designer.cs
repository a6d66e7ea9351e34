namespace PrivoVik.Quotation.Client
{
    partial class FrmForecast
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdforecast;
        private DevExpress.XtraGrid.Views.Grid.GridView grvforecast;
        private DevExpress.XtraGrid.Columns.GridColumn colskuindex;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colcost;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colOceanShipping;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colcharge;
        private DevExpress.XtraGrid.Columns.GridColumn colprofitrate;
        private DevExpress.XtraGrid.Columns.GridColumn colmark;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRmbrate;
        private DevExpress.XtraGrid.Columns.GridColumn colBenchmarkProfit;
        private PrivoVik.Client.Controls.CToolStrip tlpSkuOp;
        private System.Windows.Forms.ToolStripButton btnUpdateRate;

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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmForecast));
            this.colRmbrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.grdforecast = new DevExpress.XtraGrid.GridControl();
            this.grvforecast = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colskuindex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOceanShipping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprofitrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colBenchmarkProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpSkuOp = new PrivoVik.Client.Controls.CToolStrip();
            this.btnUpdateRate = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdforecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvforecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.tlpSkuOp.SuspendLayout();
            this.SuspendLayout();
            // 
            // colRmbrate
            // 
            this.colRmbrate.Caption = "汇率";
            this.colRmbrate.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colRmbrate.FieldName = "Rmb_rate";
            this.colRmbrate.Name = "colRmbrate";
            this.colRmbrate.Visible = true;
            this.colRmbrate.VisibleIndex = 9;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.######";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "################0.######";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // grdforecast
            // 
            this.grdforecast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdforecast.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdforecast.EmbeddedNavigator.Name = "";
            this.grdforecast.FormsUseDefaultLookAndFeel = false;
            this.grdforecast.Location = new System.Drawing.Point(0, 25);
            this.grdforecast.MainView = this.grvforecast;
            this.grdforecast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdforecast.Name = "grdforecast";
            this.grdforecast.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemMemoExEdit1});
            this.grdforecast.Size = new System.Drawing.Size(799, 481);
            this.grdforecast.TabIndex = 7;
            this.grdforecast.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvforecast});
            // 
            // grvforecast
            // 
            this.grvforecast.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colskuindex,
            this.colamount,
            this.colcost,
            this.colWorkCharge,
            this.colOceanShipping,
            this.colcharge,
            this.colProfit,
            this.colprofitrate,
            this.colmark,
            this.colRmbrate,
            this.colBenchmarkProfit});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colRmbrate;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            this.grvforecast.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvforecast.GridControl = this.grdforecast;
            this.grvforecast.Name = "grvforecast";
            this.grvforecast.OptionsLayout.LayoutVersion = "31";
            this.grvforecast.OptionsNavigation.AutoFocusNewRow = true;
            this.grvforecast.OptionsSelection.MultiSelect = true;
            this.grvforecast.OptionsView.ColumnAutoWidth = false;
            this.grvforecast.OptionsView.RowAutoHeight = true;
            this.grvforecast.OptionsView.ShowFooter = true;
            this.grvforecast.OptionsView.ShowGroupPanel = false;
            // 
            // colskuindex
            // 
            this.colskuindex.Caption = "序号";
            this.colskuindex.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colskuindex.FieldName = "sku_index";
            this.colskuindex.Name = "colskuindex";
            this.colskuindex.Visible = true;
            this.colskuindex.VisibleIndex = 0;
            // 
            // colamount
            // 
            this.colamount.Caption = "金额";
            this.colamount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.SummaryItem.DisplayFormat = "{0:#,##0.######}";
            this.colamount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 1;
            // 
            // colcost
            // 
            this.colcost.Caption = "采购成本";
            this.colcost.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colcost.FieldName = "cost";
            this.colcost.Name = "colcost";
            this.colcost.SummaryItem.DisplayFormat = "{0:#,##0.######}";
            this.colcost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colcost.Visible = true;
            this.colcost.VisibleIndex = 2;
            // 
            // colWorkCharge
            // 
            this.colWorkCharge.Caption = "港杂费";
            this.colWorkCharge.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colWorkCharge.FieldName = "WorkCharge";
            this.colWorkCharge.Name = "colWorkCharge";
            this.colWorkCharge.SummaryItem.DisplayFormat = "{0:#,##0.######}";
            this.colWorkCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWorkCharge.Visible = true;
            this.colWorkCharge.VisibleIndex = 3;
            // 
            // colOceanShipping
            // 
            this.colOceanShipping.Caption = "海运费";
            this.colOceanShipping.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colOceanShipping.FieldName = "OceanShipping";
            this.colOceanShipping.Name = "colOceanShipping";
            this.colOceanShipping.SummaryItem.DisplayFormat = "{0:#,##0.######}";
            this.colOceanShipping.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOceanShipping.Visible = true;
            this.colOceanShipping.VisibleIndex = 4;
            // 
            // colcharge
            // 
            this.colcharge.Caption = "其他费用";
            this.colcharge.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colcharge.FieldName = "charge";
            this.colcharge.Name = "colcharge";
            this.colcharge.SummaryItem.DisplayFormat = "{0:#,##0.######}";
            this.colcharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colcharge.Visible = true;
            this.colcharge.VisibleIndex = 5;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "毛利";
            this.colProfit.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colProfit.FieldName = "profit";
            this.colProfit.Name = "colProfit";
            this.colProfit.SummaryItem.DisplayFormat = "{0:#,##0.######}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 6;
            // 
            // colprofitrate
            // 
            this.colprofitrate.Caption = "毛利率(%)";
            this.colprofitrate.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colprofitrate.FieldName = "profit_rate";
            this.colprofitrate.Name = "colprofitrate";
            this.colprofitrate.Visible = true;
            this.colprofitrate.VisibleIndex = 7;
            // 
            // colmark
            // 
            this.colmark.Caption = "备注";
            this.colmark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colmark.FieldName = "mark";
            this.colmark.Name = "colmark";
            this.colmark.Visible = true;
            this.colmark.VisibleIndex = 8;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colBenchmarkProfit
            // 
            this.colBenchmarkProfit.Caption = "盈亏预测基准毛利率(%)";
            this.colBenchmarkProfit.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colBenchmarkProfit.FieldName = "Benchmark_Profit";
            this.colBenchmarkProfit.Name = "colBenchmarkProfit";
            this.colBenchmarkProfit.Visible = true;
            this.colBenchmarkProfit.VisibleIndex = 10;
            // 
            // tlpSkuOp
            // 
            this.tlpSkuOp.IsStyleControl = false;
            this.tlpSkuOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdateRate});
            this.tlpSkuOp.Location = new System.Drawing.Point(0, 0);
            this.tlpSkuOp.Name = "tlpSkuOp";
            this.tlpSkuOp.Size = new System.Drawing.Size(799, 25);
            this.tlpSkuOp.TabIndex = 8;
            this.tlpSkuOp.Text = "cToolStrip1";
            // 
            // btnUpdateRate
            // 
            this.btnUpdateRate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateRate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateRate.Image")));
            this.btnUpdateRate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateRate.Name = "btnUpdateRate";
            this.btnUpdateRate.Size = new System.Drawing.Size(57, 22);
            this.btnUpdateRate.Text = "回填汇率";
            this.btnUpdateRate.Click += new System.EventHandler(this.btnUpdateRate_Click);
            // 
            // FrmForecast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 506);
            this.Controls.Add(this.grdforecast);
            this.Controls.Add(this.tlpSkuOp);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmForecast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "FrmForecast";
            this.Text = "盈亏预测";
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdforecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvforecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.tlpSkuOp.ResumeLayout(false);
            this.tlpSkuOp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
