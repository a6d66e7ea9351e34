namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountPaySummary : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponentPart2()
        {
            this.txtNo.Location = new System.Drawing.Point(827, 42);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtNo.Properties.Digits = 0;
            this.txtNo.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.txtNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNo.Properties.EditFormat.FormatString = "0.###";
            this.txtNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNo.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.txtNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNo.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.txtNo.Size = new System.Drawing.Size(56, 21);
            this.txtNo.TabIndex = 103;
            this.txtNo.Visible = false;
            //
            //pnlPoFilter
            //
            this.pnlPoFilter.Controls.Add(this.btnSoNo);
            this.pnlPoFilter.Controls.Add(this.label5);
            this.pnlPoFilter.Controls.Add(this.label12);
            this.pnlPoFilter.Controls.Add(this.dteEnd);
            this.pnlPoFilter.Controls.Add(this.dteBegin);
            this.pnlPoFilter.Controls.Add(this.label3);
            this.pnlPoFilter.Location = new System.Drawing.Point(15, 37);
            this.pnlPoFilter.Name = "pnlPoFilter";
            this.pnlPoFilter.Size = new System.Drawing.Size(666, 28);
            this.pnlPoFilter.TabIndex = 98;
            //
            //btnSoNo
            //
            this.btnSoNo.Location = new System.Drawing.Point(472, 4);
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSoNo.Size = new System.Drawing.Size(169, 21);
            this.btnSoNo.TabIndex = 102;
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(401, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 101;
            this.label5.Text = "销售订单号";
            //
            //label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(221, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 100;
            this.label12.Text = "到";
            //
            //dteEnd
            //
            this.dteEnd.CustomFormat = "MM/dd/yy";
            this.dteEnd.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteEnd.EditValue = "____-__-__";
            this.dteEnd.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateTime;
            this.dteEnd.IsNull = true;
            this.dteEnd.Location = new System.Drawing.Point(255, 4);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.ReadOnly = false;
            this.dteEnd.Size = new System.Drawing.Size(127, 21);
            this.dteEnd.TabIndex = 98;
            this.dteEnd.Value = null;
            //
            //dteBegin
            //
            this.dteBegin.CustomFormat = "MM/dd/yy";
            this.dteBegin.DateValue = new System.DateTime(2008, 8, 18, 0, 0, 0, 0);
            this.dteBegin.EditValue = "____-__-__";
            this.dteBegin.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateTime;
            this.dteBegin.IsNull = true;
            this.dteBegin.Location = new System.Drawing.Point(66, 4);
            this.dteBegin.Name = "dteBegin";
            this.dteBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBegin.ReadOnly = false;
            this.dteBegin.Size = new System.Drawing.Size(137, 21);
            this.dteBegin.TabIndex = 97;
            this.dteBegin.Value = null;
            //
            //label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 99;
            this.label3.Text = "签约日期";
            //
            //label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(693, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 102;
            this.label2.Text = "单号后缀";
            this.label2.Visible = false;
            //
            //chkOverZero
            //
            this.chkOverZero.Location = new System.Drawing.Point(414, 17);
            this.chkOverZero.Name = "chkOverZero";
            this.chkOverZero.Properties.Caption = "应付款及应开票金额都为0的供应商不显示";
            this.chkOverZero.Size = new System.Drawing.Size(253, 19);
            this.chkOverZero.TabIndex = 89;
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "结款状态";
            //
            //cmbIsFinish
            //
            this.cmbIsFinish.BackColor = System.Drawing.Color.White;
            this.cmbIsFinish.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsFinish.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIsFinish.FormattingEnabled = true;
            this.cmbIsFinish.Items.AddRange(new object[] {
            "未完成",
            "已完成"});
            this.cmbIsFinish.Location = new System.Drawing.Point(327, 15);
            this.cmbIsFinish.Name = "cmbIsFinish";
            this.cmbIsFinish.Size = new System.Drawing.Size(70, 20);
            this.cmbIsFinish.TabIndex = 86;
            //
            //cboRegular
            //
            this.cboRegular.BackColor = System.Drawing.Color.White;
            this.cboRegular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegular.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboRegular.FormattingEnabled = true;
            this.cboRegular.Items.AddRange(new object[] {
            ">=",
            "=",
            "<="});
            this.cboRegular.Location = new System.Drawing.Point(757, 42);
            this.cboRegular.Name = "cboRegular";
            this.cboRegular.Size = new System.Drawing.Size(70, 20);
            this.cboRegular.TabIndex = 101;
            this.cboRegular.Visible = false;
            //
            //btnReset
            //
            this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReset.Location = new System.Drawing.Point(741, 15);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(56, 23);
            this.btnReset.TabIndex = 83;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            //
            //btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(681, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 23);
            this.btnSearch.TabIndex = 82;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            //
            //lueSupplier
            //
            this.lueSupplier.CodeTableName = "scm_info";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(81, 15);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info";
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(172, 21);
            this.lueSupplier.TabIndex = 81;
            this.lueSupplier.TextValue = "";
            //
            //btnInStock
            //
            this.btnInStock.Location = new System.Drawing.Point(81, 16);
            this.btnInStock.Name = "btnInStock";
            this.btnInStock.Properties.AutoHeight = false;
            this.btnInStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInStock.Size = new System.Drawing.Size(172, 20);
            this.btnInStock.TabIndex = 80;
            //
            //btnPoNo
            //
            this.btnPoNo.Location = new System.Drawing.Point(81, 16);
            this.btnPoNo.Name = "btnPoNo";
            this.btnPoNo.Properties.AutoHeight = false;
            this.btnPoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnPoNo.Size = new System.Drawing.Size(172, 20);
            this.btnPoNo.TabIndex = 75;
            //
            //label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 79;
            this.label14.Text = "采购单号";
            //
            //label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 77;
            this.label6.Text = "供应商";
            //
            //label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 76;
            this.label4.Text = "入库单号";
            //
            //gridView12
            //
            this.gridView12.GridControl = this.grdSupplier;
            this.gridView12.Name = "gridView12";
            //
            //grdSupplier
            //
            this.grdSupplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSupplier.EmbeddedNavigator.Name = "";
            this.grdSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSupplier.FormsUseDefaultLookAndFeel = false;
            this.grdSupplier.Location = new System.Drawing.Point(0, 25);
            this.grdSupplier.MainView = this.grvSupplier;
            this.grdSupplier.Name = "grdSupplier";
            this.grdSupplier.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spndot3,
            this.lueCurrency});
            this.grdSupplier.Size = new System.Drawing.Size(901, 480);
            this.grdSupplier.TabIndex = 28;
            this.grdSupplier.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSupplier,
            this.gridView6,
            this.grvSku,
            this.gridView4,
            this.grvHeaderDetail,
            this.gridView13,
            this.gridView12});
            //
            //grvSupplier
            //
            this.grvSupplier.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCust,
            this.coltel,
            this.colfax,
            this.collinkman_name,
            this.colcust_address,
            this.colemail,
            this.colCurrency,
            this.colAccountAmount,
            this.colInvoiceAmount,
            this.colAmountRmb,
            this.colAmountUsd,
            this.gridColumn196});
            this.grvSupplier.GridControl = this.grdSupplier;
            this.grvSupplier.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvSupplier.Name = "grvSupplier";
            this.grvSupplier.OptionsBehavior.Editable = false;
            this.grvSupplier.OptionsDetail.ShowDetailTabs = false;
            this.grvSupplier.OptionsLayout.LayoutVersion = "1";
            this.grvSupplier.OptionsPrint.AutoWidth = false;
            this.grvSupplier.OptionsView.ColumnAutoWidth = false;
            this.grvSupplier.OptionsView.ShowFooter = true;
            this.grvSupplier.OptionsView.ShowGroupPanel = false;
            //
            //colCust
            //
            this.colCust.Caption = "供应商";
            this.colCust.FieldName = "supplier_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 0;
            this.colCust.Width = 136;
            //
            //coltel
            //
            this.coltel.Caption = "电话";
            this.coltel.FieldName = "tel";
            this.coltel.Name = "coltel";
            this.coltel.OptionsColumn.ReadOnly = true;
            this.coltel.Visible = true;
            this.coltel.VisibleIndex = 1;
            this.coltel.Width = 94;
            //
            //colfax
            //
            this.colfax.Caption = "传真";
            this.colfax.FieldName = "fax";
            this.colfax.Name = "colfax";
            this.colfax.OptionsColumn.ReadOnly = true;
            this.colfax.Visible = true;
            this.colfax.VisibleIndex = 2;
            //
            //collinkman_name
            //
            this.collinkman_name.Caption = "联系人";
            this.collinkman_name.FieldName = "linkman_name";
            this.collinkman_name.Name = "collinkman_name";
            this.collinkman_name.OptionsColumn.ReadOnly = true;
            this.collinkman_name.Visible = true;
            this.collinkman_name.VisibleIndex = 3;
            this.collinkman_name.Width = 88;
            //
            //colcust_address
            //
            this.colcust_address.Caption = "地址";
            this.colcust_address.FieldName = "cust_address";
            this.colcust_address.Name = "colcust_address";
            this.colcust_address.OptionsColumn.ReadOnly = true;
            this.colcust_address.Visible = true;
            this.colcust_address.VisibleIndex = 4;
            this.colcust_address.Width = 87;
            //
            //colemail
            //
            this.colemail.Caption = "邮箱";
            this.colemail.FieldName = "email";
            this.colemail.Name = "colemail";
            this.colemail.OptionsColumn.ReadOnly = true;
            this.colemail.Visible = true;
            this.colemail.VisibleIndex = 5;
            //
            //colCurrency
            //
            this.colCurrency.Caption = "币别";
            this.colCurrency.ColumnEdit = this.lueCurrency;
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 6;
            //
            //lueCurrency
            //
            this.lueCurrency.AutoHeight = false;
            this.lueCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.Name = "lueCurrency";
            //
            //colAccountAmount
            //
            this.colAccountAmount.Caption = "应付款";
            this.colAccountAmount.ColumnEdit = this.spndot3;
            this.colAccountAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colAccountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountAmount.FieldName = "amount";
            this.colAccountAmount.Name = "colAccountAmount";
            this.colAccountAmount.OptionsColumn.AllowEdit = false;
            this.colAccountAmount.OptionsColumn.ReadOnly = true;
            this.colAccountAmount.Visible = true;
            this.colAccountAmount.VisibleIndex = 7;
            this.colAccountAmount.Width = 98;
            //
            //spndot3
            //
            this.spndot3.AutoHeight = false;
            this.spndot3.Digits = 2;
            this.spndot3.DisplayFormat.FormatString = "#,##0.##";
            this.spndot3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndot3.EditFormat.FormatString = "#,##0.##";
            this.spndot3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spndot3.Name = "spndot3";
            //
            //colInvoiceAmount
            //
            this.colInvoiceAmount.Caption = "应开票金额";
            this.colInvoiceAmount.ColumnEdit = this.spndot3;
            this.colInvoiceAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceAmount.FieldName = "invoice_amount";
            this.colInvoiceAmount.Name = "colInvoiceAmount";
            this.colInvoiceAmount.OptionsColumn.AllowEdit = false;
            this.colInvoiceAmount.OptionsColumn.ReadOnly = true;
            this.colInvoiceAmount.Visible = true;
            this.colInvoiceAmount.VisibleIndex = 8;
            this.colInvoiceAmount.Width = 150;
            //
            //colAmountRmb
            //
            this.colAmountRmb.Caption = "应付款折人民币金额";
            this.colAmountRmb.ColumnEdit = this.spndot3;
            this.colAmountRmb.DisplayFormat.FormatString = "#,##0.##";
            this.colAmountRmb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountRmb.FieldName = "amount_rmb";
            this.colAmountRmb.Name = "colAmountRmb";
            this.colAmountRmb.OptionsColumn.ReadOnly = true;
            this.colAmountRmb.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colAmountRmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountRmb.Width = 150;
            //
            //colAmountUsd
            //
            this.colAmountUsd.Caption = "应付款折美元金额";
            this.colAmountUsd.ColumnEdit = this.spndot3;
            this.colAmountUsd.DisplayFormat.FormatString = "#,##0.##";
            this.colAmountUsd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountUsd.FieldName = "amount_usd";
            this.colAmountUsd.Name = "colAmountUsd";
            this.colAmountUsd.OptionsColumn.ReadOnly = true;
            this.colAmountUsd.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colAmountUsd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountUsd.Width = 150;
            //
            //gridColumn196
            //
            this.gridColumn196.Caption = "gridColumn196";
            this.gridColumn196.FieldName = "supplier_id";
            this.gridColumn196.Name = "gridColumn196";
            this.gridColumn196.OptionsColumn.ShowInCustomizationForm = false;
            //
            //gridView6
            //
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn17});
            this.gridView6.GridControl = this.grdSupplier;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsDetail.ShowDetailTabs = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Descending)});
            //
            //gridColumn1
            //
            this.gridColumn1.Caption = "对外合同号";
            this.gridColumn1.FieldName = "so_no";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 120;
            //
            //gridColumn2
            //
            this.gridColumn2.Caption = "客户";
            this.gridColumn2.FieldName = "cust_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 207;
            //
            //gridColumn4
            //
            this.gridColumn4.Caption = "审核日期";
            this.gridColumn4.FieldName = "confirmed_date";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            //
            //gridColumn5
            //
            this.gridColumn5.Caption = "签约人";
            this.gridColumn5.FieldName = "signer_name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            //
            //gridColumn6
            //
            this.gridColumn6.Caption = "签约日期";
            this.gridColumn6.FieldName = "sign_date";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            //
            //gridColumn7
            //
            this.gridColumn7.Caption = "合同金额";
            this.gridColumn7.DisplayFormat.FormatString = "0.##";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "amount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            //
            //gridColumn8
            //
            this.gridColumn8.Caption = "币别";
            this.gridColumn8.FieldName = "currency";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            //
            //gridColumn17
            //
            this.gridColumn17.Caption = "审核";
            this.gridColumn17.FieldName = "audit_state";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            //
            //grvSku
            //
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuCode,
            this.colSkuNameEn,
            this.colSkuModel,
            this.colSkuSpec,
            this.colQuantity,
            this.colMainUom});
            this.grvSku.GridControl = this.grdSupplier;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            //
            //colSkuCode
            //
            this.colSkuCode.Caption = "样品编码";
            this.colSkuCode.FieldName = "sku_code";
            this.colSkuCode.Name = "colSkuCode";
            this.colSkuCode.Visible = true;
            this.colSkuCode.VisibleIndex = 0;
            //
            //colSkuNameEn
            //
            this.colSkuNameEn.Caption = "样品英文名";
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 1;
            //
            //colSkuModel
            //
            this.colSkuModel.Caption = "型号";
            this.colSkuModel.FieldName = "sku_model";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 2;
            //
            //colSkuSpec
            //
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.FieldName = "sku_spec";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.Visible = true;
            this.colSkuSpec.VisibleIndex = 3;
            //
            //colQuantity
            //
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            //
            //colMainUom
            //
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 5;
            //
            //gridView4
            //
            this.gridView4.GridControl = this.grdSupplier;
            this.gridView4.Name = "gridView4";
            //
            //grvHeaderDetail
            //
            this.grvHeaderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailPoNo,
            this.colDetailSupplierName,
            this.colpoconfirmed_date,
            this.colposignername,
            this.colposigndate,
            this.colpoamount,
            this.colpocurrency,
            this.colpoconfirmed});
            this.grvHeaderDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvHeaderDetail.GridControl = this.grdSupplier;
            this.grvHeaderDetail.Name = "grvHeaderDetail";
            this.grvHeaderDetail.OptionsBehavior.Editable = false;
            this.grvHeaderDetail.OptionsLayout.LayoutVersion = "1";
            this.grvHeaderDetail.OptionsView.ShowDetailButtons = false;
            this.grvHeaderDetail.OptionsView.ShowGroupPanel = false;
            //
            //colDetailPoNo
            //
            this.colDetailPoNo.Caption = "对内采购号";
            this.colDetailPoNo.FieldName = "po_no";
            this.colDetailPoNo.Name = "colDetailPoNo";
            this.colDetailPoNo.OptionsColumn.AllowEdit = false;
            this.colDetailPoNo.OptionsColumn.ReadOnly = true;
            this.colDetailPoNo.Visible = true;
            this.colDetailPoNo.VisibleIndex = 0;
            //
            //colDetailSupplierName
            //
            this.colDetailSupplierName.Caption = "供应商名称";
            this.colDetailSupplierName.FieldName = "supplier_name";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.AllowEdit = false;
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 1;
            //
            //colpoconfirmed_date
            //
            this.colpoconfirmed_date.Caption = "审核日期";
            this.colpoconfirmed_date.FieldName = "confirmed_date";
            this.colpoconfirmed_date.Name = "colpoconfirmed_date";
            this.colpoconfirmed_date.OptionsColumn.ReadOnly = true;
            this.colpoconfirmed_date.Visible = true;
            this.colpoconfirmed_date.VisibleIndex = 2;
            //
            //colposignername
            //
            this.colposignername.Caption = "签约人";
            this.colposignername.FieldName = "signer_name";
            this.colposignername.Name = "colposignername";
            this.colposignername.OptionsColumn.ReadOnly = true;
            this.colposignername.Visible = true;
            this.colposignername.VisibleIndex = 3;
            //
            //colposigndate
            //
            this.colposigndate.Caption = "签约日期";
            this.colposigndate.FieldName = "sign_date";
            this.colposigndate.Name = "colposigndate";
            this.colposigndate.OptionsColumn.ReadOnly = true;
            this.colposigndate.Visible = true;
            this.colposigndate.VisibleIndex = 4;
            //
            //colpoamount
            //
            this.colpoamount.Caption = "合同金额";
            this.colpoamount.DisplayFormat.FormatString = "0.##";
            this.colpoamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpoamount.FieldName = "amount";
            this.colpoamount.Name = "colpoamount";
            this.colpoamount.OptionsColumn.ReadOnly = true;
            this.colpoamount.Visible = true;
            this.colpoamount.VisibleIndex = 5;
            //
            //colpocurrency
            //
            this.colpocurrency.Caption = "币别";
            this.colpocurrency.FieldName = "currency";
            this.colpocurrency.Name = "colpocurrency";
            this.colpocurrency.Visible = true;
            this.colpocurrency.VisibleIndex = 6;
            //
            //colpoconfirmed
            //
            this.colpoconfirmed.Caption = "审核";
            this.colpoconfirmed.FieldName = "confirmed";
            this.colpoconfirmed.Name = "colpoconfirmed";
            //
            //gridView13
            //
            this.gridView13.GridControl = this.grdSupplier;
            this.gridView13.Name = "gridView13";
            //
            //tbpVerifyDetails
            //
            this.tbpVerifyDetails.Controls.Add(this.grdInStockDetails);
            this.tbpVerifyDetails.Controls.Add(this.pgcInStockDetails);
            this.tbpVerifyDetails.Name = "tbpVerifyDetails";
            this.tbpVerifyDetails.PageVisible = false;
            this.tbpVerifyDetails.Size = new System.Drawing.Size(901, 505);
            this.tbpVerifyDetails.Text = "跟单明细";
            //
            //grdInStockDetails
            //
            this.grdInStockDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInStockDetails.EmbeddedNavigator.Name = "";
            this.grdInStockDetails.FormsUseDefaultLookAndFeel = false;
            this.grdInStockDetails.Location = new System.Drawing.Point(0, 25);
            this.grdInStockDetails.MainView = this.grvInStockDetails;
            this.grdInStockDetails.Name = "grdInStockDetails";
            this.grdInStockDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.speprice,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemSpinEdit4});
            this.grdInStockDetails.Size = new System.Drawing.Size(901, 480);
            this.grdInStockDetails.TabIndex = 27;
            this.grdInStockDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInStockDetails});
            //
            //grvInStockDetails
            //
            this.grvInStockDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuIndex,
            this.colqt,
            this.colinstkqt,
            this.colnoarrivalqt,
            this.colAllSkuOriginalName,
            this.colAllSkuCode,
            this.colAllSkuModel,
            this.colAllSkuSpec,
            this.colissuequantity,
            this.colactualquantity,
            this.colAllMainUom,
            this.colAllPrice,
            this.colAllAmount,
            this.colRemarks,
            this.collocation});
            this.grvInStockDetails.GridControl = this.grdInStockDetails;
            this.grvInStockDetails.Name = "grvInStockDetails";
            this.grvInStockDetails.OptionsLayout.LayoutVersion = "2";
            this.grvInStockDetails.OptionsLayout.StoreAppearance = true;
            this.grvInStockDetails.OptionsView.ColumnAutoWidth = false;
            this.grvInStockDetails.OptionsView.ShowFooter = true;
            this.grvInStockDetails.OptionsView.ShowGroupPanel = false;
            //
            //colSkuIndex
            //
            this.colSkuIndex.Caption = "序号";
            this.colSkuIndex.FieldName = "sku_index";
            this.colSkuIndex.Name = "colSkuIndex";
            this.colSkuIndex.OptionsColumn.ReadOnly = true;
            //
            //colqt
            //
            this.colqt.Caption = "采购数";
            this.colqt.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colqt.DisplayFormat.FormatString = "#,##0.##";
            this.colqt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqt.FieldName = "sku_related_qt";
            this.colqt.Name = "colqt";
            this.colqt.OptionsColumn.AllowEdit = false;
            this.colqt.OptionsColumn.ReadOnly = true;
            //
            //cRepositoryItemSpinEdit4
            //
            this.cRepositoryItemSpinEdit4.AutoHeight = false;
            this.cRepositoryItemSpinEdit4.Digits = 2;
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit4.Name = "cRepositoryItemSpinEdit4";
            //
            //colinstkqt
            //
            this.colinstkqt.Caption = "已入库数";
            this.colinstkqt.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colinstkqt.DisplayFormat.FormatString = "#,##0.##";
            this.colinstkqt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colinstkqt.FieldName = "in_stk_qt";
            this.colinstkqt.Name = "colinstkqt";
            this.colinstkqt.OptionsColumn.AllowEdit = false;
            this.colinstkqt.OptionsColumn.ReadOnly = true;
            //
            //colnoarrivalqt
            //
            this.colnoarrivalqt.Caption = "未入库数";
            this.colnoarrivalqt.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colnoarrivalqt.DisplayFormat.FormatString = "#,##0.##";
            this.colnoarrivalqt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnoarrivalqt.FieldName = "no_arrival_qt";
            this.colnoarrivalqt.Name = "colnoarrivalqt";
            this.colnoarrivalqt.OptionsColumn.AllowEdit = false;
            this.colnoarrivalqt.OptionsColumn.ReadOnly = true;
            //
            //colAllSkuOriginalName
            //
            this.colAllSkuOriginalName.Caption = "物料名称";
            this.colAllSkuOriginalName.FieldName = "sku_name_cn";
            this.colAllSkuOriginalName.Name = "colAllSkuOriginalName";
            this.colAllSkuOriginalName.OptionsColumn.ReadOnly = true;
            this.colAllSkuOriginalName.OptionsFilter.AllowFilter = false;
            this.colAllSkuOriginalName.Visible = true;
            this.colAllSkuOriginalName.VisibleIndex = 0;
            this.colAllSkuOriginalName.Width = 109;
            //
            //colAllSkuCode
            //
            this.colAllSkuCode.Caption = "物料编码";
            this.colAllSkuCode.FieldName = "sku_code";
            this.colAllSkuCode.Name = "colAllSkuCode";
            this.colAllSkuCode.OptionsColumn.ReadOnly = true;
            this.colAllSkuCode.OptionsColumn.ShowInCustomizationForm = false;
            this.colAllSkuCode.OptionsFilter.AllowFilter = false;
            this.colAllSkuCode.Width = 90;
            //
            //colAllSkuModel
            //
            this.colAllSkuModel.Caption = "颜色";
            this.colAllSkuModel.FieldName = "sku_model";
            this.colAllSkuModel.Name = "colAllSkuModel";
            this.colAllSkuModel.OptionsColumn.ReadOnly = true;
            this.colAllSkuModel.OptionsFilter.AllowFilter = false;
            this.colAllSkuModel.Visible = true;
            this.colAllSkuModel.VisibleIndex = 1;
            this.colAllSkuModel.Width = 109;
            //
            //colAllSkuSpec
            //
            this.colAllSkuSpec.Caption = "规格";
            this.colAllSkuSpec.FieldName = "sku_spec";
            this.colAllSkuSpec.Name = "colAllSkuSpec";
            this.colAllSkuSpec.OptionsColumn.ReadOnly = true;
            this.colAllSkuSpec.OptionsFilter.AllowFilter = false;
            this.colAllSkuSpec.Visible = true;
            this.colAllSkuSpec.VisibleIndex = 2;
            this.colAllSkuSpec.Width = 101;
            //
            //colissuequantity
            //
            this.colissuequantity.Caption = "应收数量";
            this.colissuequantity.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colissuequantity.DisplayFormat.FormatString = "#,##0.##";
            this.colissuequantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colissuequantity.FieldName = "issue_quantity";
            this.colissuequantity.Name = "colissuequantity";
            this.colissuequantity.OptionsColumn.ReadOnly = true;
            this.colissuequantity.OptionsColumn.ShowInCustomizationForm = false;
            //
            //colactualquantity
            //
            this.colactualquantity.Caption = "实收数量";
            this.colactualquantity.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colactualquantity.DisplayFormat.FormatString = "#,##0.##";
            this.colactualquantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colactualquantity.FieldName = "actual_quantity";
            this.colactualquantity.Name = "colactualquantity";
            this.colactualquantity.OptionsColumn.ReadOnly = true;
            this.colactualquantity.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colactualquantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colactualquantity.Visible = true;
            this.colactualquantity.VisibleIndex = 4;
            this.colactualquantity.Width = 84;
            //
            //colAllMainUom
            //
            this.colAllMainUom.Caption = "计量单位";
            this.colAllMainUom.FieldName = "main_uom";
            this.colAllMainUom.Name = "colAllMainUom";
            this.colAllMainUom.OptionsColumn.ReadOnly = true;
            this.colAllMainUom.OptionsFilter.AllowFilter = false;
            this.colAllMainUom.Visible = true;
            this.colAllMainUom.VisibleIndex = 3;
            this.colAllMainUom.Width = 73;
            //
            //colAllPrice
            //
            this.colAllPrice.Caption = "单价";
            this.colAllPrice.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAllPrice.FieldName = "cost_price";
            this.colAllPrice.Name = "colAllPrice";
            this.colAllPrice.OptionsColumn.ReadOnly = true;
            this.colAllPrice.Visible = true;
            this.colAllPrice.VisibleIndex = 5;
            //
            //cRepositoryItemSpinEdit1
            //
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 6;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "###############0.######";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "###############0.######";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "###############0.######";
            this.cRepositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            //
            //colAllAmount
            //
            this.colAllAmount.Caption = "金额";
            this.colAllAmount.ColumnEdit = this.cRepositoryItemSpinEdit4;
            this.colAllAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colAllAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllAmount.FieldName = "amount";
            this.colAllAmount.Name = "colAllAmount";
            this.colAllAmount.OptionsColumn.AllowEdit = false;
            this.colAllAmount.OptionsColumn.ReadOnly = true;
            this.colAllAmount.OptionsFilter.AllowFilter = false;
            this.colAllAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.colAllAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAllAmount.Visible = true;
            this.colAllAmount.VisibleIndex = 6;
            //
            //colRemarks
            //
            this.colRemarks.Caption = "备注";
            this.colRemarks.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemarks.FieldName = "remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.OptionsColumn.ReadOnly = true;
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 7;
            //
            //repositoryItemMemoExEdit1
            //
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            //
            //collocation
            //
            this.collocation.Caption = "库位";
            this.collocation.ColumnEdit = this.repositoryItemTextEdit2;
            this.collocation.FieldName = "location";
            this.collocation.Name = "collocation";
            this.collocation.OptionsColumn.ReadOnly = true;
            this.collocation.Visible = true;
            this.collocation.VisibleIndex = 8;
            //
            //repositoryItemTextEdit2
            //
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            //
            //speprice
            //
            this.speprice.AutoHeight = false;
            this.speprice.Digits = 0;
            this.speprice.DisplayFormat.FormatString = "#,##.##";
            this.speprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speprice.EditFormat.FormatString = "#,##0.##";
            this.speprice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speprice.Mask.EditMask = "##############################0.###";
            this.speprice.Mask.UseMaskAsDisplayFormat = true;
            this.speprice.Name = "speprice";
            //
            //repositoryItemTextEdit1
            //
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "##########################0.##";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "#########################0.##";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "#########################0.##";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            //pgcInStockDetails
            //
            this.pgcInStockDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcInStockDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcInStockDetails.Location = new System.Drawing.Point(0, 0);
            this.pgcInStockDetails.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.pgcInStockDetails.Name = "pgcInStockDetails";
            this.pgcInStockDetails.PageIndex = 0;
            this.pgcInStockDetails.PageSize = 30;
            this.pgcInStockDetails.ParamString = "";
            this.pgcInStockDetails.RecordCount = 0;
            this.pgcInStockDetails.SearchButtonVisible = false;
            this.pgcInStockDetails.SearchEditStyle = false;
            this.pgcInStockDetails.SearchEditVisiable = false;
            this.pgcInStockDetails.SearchVisible = false;
            this.pgcInStockDetails.Size = new System.Drawing.Size(901, 25);
            this.pgcInStockDetails.TabIndex = 26;
            //
            //repremarks
            //
            this.repremarks.Name = "repremarks";
            //
            //tbpShipVerify
            //
            this.tbpShipVerify.Controls.Add(this.pnlStockFill);
            this.tbpShipVerify.Controls.Add(this.tbcStockRecords);
            this.tbpShipVerify.Name = "tbpShipVerify";
            this.tbpShipVerify.Size = new System.Drawing.Size(901, 505);
            this.tbpShipVerify.Text = "跟单验货";
            //
            //pnlStockFill
            //
            this.pnlStockFill.Controls.Add(this.grdInStock);
            this.pnlStockFill.Controls.Add(this.collapsibleSplitter2);
            this.pnlStockFill.Controls.Add(this.pgcInStock);
            this.pnlStockFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStockFill.Location = new System.Drawing.Point(0, 0);
            this.pnlStockFill.Name = "pnlStockFill";
            this.pnlStockFill.Size = new System.Drawing.Size(901, 263);
            this.pnlStockFill.TabIndex = 39;
            //
            //grdInStock
            //
            this.grdInStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInStock.EmbeddedNavigator.Name = "";
            this.grdInStock.FormsUseDefaultLookAndFeel = false;
            this.grdInStock.Location = new System.Drawing.Point(0, 25);
            this.grdInStock.MainView = this.grvInStock;
            this.grdInStock.Name = "grdInStock";
            this.grdInStock.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkState,
            this.lkpCompleteState,
            this.chkSelected,
            this.lkpShipState,
            this.lkpPriceTerm,
            this.lkpPayTerm,
            this.lkpCurrency,
            this.repositoryItemSpinEdit2,
            this.cRepositoryItemSpinEdit2,
            this.cRepositoryItemLookUpEdit4,
            this.chkFlag2,
            this.repositoryItemMemoExEdit7});
            this.grdInStock.Size = new System.Drawing.Size(901, 230);
            this.grdInStock.TabIndex = 43;
            this.grdInStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInStock,
            this.gridView14,
            this.gridView15,
            this.gridView16});
            //
            //grvInStock
            //
            this.grvInStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colstockin_no,
            this.gridColumn100,
            this.gridColumn30,
            this.gridColumn129,
            this.gridColumn29,
            this.gridColumn158,
            this.gridColumn10});
            this.grvInStock.GridControl = this.grdInStock;
            this.grvInStock.Name = "grvInStock";
            this.grvInStock.OptionsDetail.ShowDetailTabs = false;
            this.grvInStock.OptionsLayout.LayoutVersion = "2";
            this.grvInStock.OptionsView.ColumnAutoWidth = false;
            this.grvInStock.OptionsView.ShowFooter = true;
            this.grvInStock.OptionsView.ShowGroupPanel = false;
            //
            //colstockin_no
            //
            this.colstockin_no.Caption = "跟单验货号";
            this.colstockin_no.FieldName = "shipment_no";
            this.colstockin_no.Name = "colstockin_no";
            this.colstockin_no.OptionsColumn.AllowEdit = false;
            this.colstockin_no.OptionsColumn.ReadOnly = true;
            this.colstockin_no.Visible = true;
            this.colstockin_no.VisibleIndex = 0;
            this.colstockin_no.Width = 180;
            //
            //gridColumn100
            //
            this.gridColumn100.Caption = "单证员";
            this.gridColumn100.FieldName = "doc_men_name";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.ReadOnly = true;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 1;
            this.gridColumn100.Width = 100;
            //
            //gridColumn30
            //
            this.gridColumn30.Caption = "跟单验货员";
            this.gridColumn30.FieldName = "verify_signer_name";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.OptionsFilter.AllowFilter = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            this.gridColumn30.Width = 100;
            //
            //gridColumn129
            //
            this.gridColumn129.Caption = "录入时间";
            this.gridColumn129.FieldName = "input_date";
            this.gridColumn129.Name = "gridColumn129";
            this.gridColumn129.OptionsColumn.ReadOnly = true;
            this.gridColumn129.Visible = true;
            this.gridColumn129.VisibleIndex = 3;
            this.gridColumn129.Width = 100;
            //
            //gridColumn29
            //
            this.gridColumn29.Caption = "完成时间";
            this.gridColumn29.FieldName = "finish_time";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 4;
            this.gridColumn29.Width = 100;
            //
            //gridColumn158
            //
            this.gridColumn158.Caption = "备注";
            this.gridColumn158.ColumnEdit = this.repositoryItemMemoExEdit7;
            this.gridColumn158.FieldName = "remarks";
            this.gridColumn158.Name = "gridColumn158";
            this.gridColumn158.OptionsColumn.ReadOnly = true;
            this.gridColumn158.Visible = true;
            this.gridColumn158.VisibleIndex = 5;
            this.gridColumn158.Width = 300;
            //
            //repositoryItemMemoExEdit7
            //
            this.repositoryItemMemoExEdit7.AutoHeight = false;
            this.repositoryItemMemoExEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit7.Name = "repositoryItemMemoExEdit7";
            this.repositoryItemMemoExEdit7.ShowIcon = false;
            //
            //gridColumn10
            //
            this.gridColumn10.Caption = "shipment_id";
            this.gridColumn10.FieldName = "shipment_id";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsColumn.ShowInCustomizationForm = false;
            //
            //chkState
            //
            this.chkState.AutoHeight = false;
            this.chkState.Name = "chkState";
            this.chkState.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkState.ValueChecked = "T";
            this.chkState.ValueUnchecked = "F";
            //
            //lkpCompleteState
            //
            this.lkpCompleteState.AutoHeight = false;
            this.lkpCompleteState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCompleteState.CodeTableName = "bs_codedict_completestate";
            this.lkpCompleteState.Name = "lkpCompleteState";
            //
            //chkSelected
            //
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            //lkpShipState
            //
            this.lkpShipState.AutoHeight = false;
            this.lkpShipState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpShipState.CodeTableName = "bs_codedict_shipstate";
            this.lkpShipState.Name = "lkpShipState";
            //
            //lkpPriceTerm
            //
            this.lkpPriceTerm.AutoHeight = false;
            this.lkpPriceTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.lkpPriceTerm.Name = "lkpPriceTerm";
            //
            //lkpPayTerm
            //
            this.lkpPayTerm.AutoHeight = false;
            this.lkpPayTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.lkpPayTerm.Name = "lkpPayTerm";
            //
            //lkpCurrency
            //
            this.lkpCurrency.AutoHeight = false;
            this.lkpCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpCurrency.Name = "lkpCurrency";
            //
            //repositoryItemSpinEdit2
            //
            this.repositoryItemSpinEdit2.AutoHeight = false;
        }
    }
}
