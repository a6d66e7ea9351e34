/*
 * A modal picker that searches purchase invoices by purchase and ship invoice number, pages
 * through the results and returns the row the user picks. The constructor wires the buttons, grid
 * double-click and pager events, and Load runs the first search. Each search rebuilds a filter
 * string from the text boxes, pager state and confirm checkbox, calls SearchInvoice on a lazily
 * created server object, binds the first result table to the grid and takes the total record count
 * from the second. Picking a row stores it in the public drSelected field and closes the dialog
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Finance.Common;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.Finance.Client
{
	public class FrmSelectPoInvoice : Form
	{
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnOk;
        private PrivoVik.Client.Controls.CPageController pgcSo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CTextEdit txtSoNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpFreightType;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpSupplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit mmRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPono;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private PrivoVik.Client.Controls.CTextEdit txtInvoiceNo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colNoTaxAmount;

        /// <summary>
        /// Set this before the form loads: the Load handler copies it into txtInvoiceNo, so the
        /// first search is already filtered by it.
        /// </summary>
        public string ShipInvoiceNo;
		public FrmSelectPoInvoice()
		{
			InitializeComponent();
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// A double-click on the grid goes through SelectSo, just like the OK button.
			this.dbGridclick = new CGridDBClick(this.grdInvoice, this.grvInvoice);
			this.dbGridclick.GridDblClick += new DGridDblClick(this.dbGridclick_GridDblClick);
			this.pgcSo.SearchClick += new PageSearchDelegate(this.pgcSo_SearchClick);
			this.pgcSo.PageClick +=new PageClickDelegate(pgcSo_PageClick);
			this.Load +=new EventHandler(FrmSelectPoInvoice_Load);
		}
        CGridDBClick dbGridclick;
        IBizFiCom m_bizPoInvoice;
        /// <summary>
        /// Stays null if the dialog is cancelled or no row is focused. Otherwise it holds the
        /// grid's DataRow for the focused row.
        /// </summary>
        public DataRow drSelected;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The view allows multi-select, but SelectSo returns only the focused row. chkConfirm is
        /// hidden and starts at "T", so searches send confirmed=T unless code changes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.pgcSo = new PrivoVik.Client.Controls.CPageController();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtInvoiceNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
            this.txtSoNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.grdInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colDocAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpFreightType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mmRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colNoTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(505, 5);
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
            this.pnlButtom.Location = new System.Drawing.Point(0, 388);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(711, 33);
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
            // pgcSo
            // 
            this.pgcSo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSo.Location = new System.Drawing.Point(0, 33);
            this.pgcSo.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSo.Name = "pgcSo";
            this.pgcSo.PageIndex = 0;
            this.pgcSo.PageSize = 30;
            this.pgcSo.ParamString = "";
            this.pgcSo.RecordCount = 0;
            this.pgcSo.SearchButtonVisible = false;
            this.pgcSo.SearchEditStyle = false;
            this.pgcSo.SearchEditVisiable = false;
            this.pgcSo.SearchVisible = false;
            this.pgcSo.Size = new System.Drawing.Size(711, 24);
            this.pgcSo.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtInvoiceNo);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.chkConfirm);
            this.pnlTop.Controls.Add(this.txtSoNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(711, 33);
            this.pnlTop.TabIndex = 4;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(88, 6);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Properties.RegexExpress = null;
            this.txtInvoiceNo.RegexExpress = null;
            this.txtInvoiceNo.Size = new System.Drawing.Size(143, 21);
            this.txtInvoiceNo.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "外销发票号";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::PrivoVik.Finance.Client.Properties.Resources.查找;
            this.btnSearch.Location = new System.Drawing.Point(532, 1);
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
            this.chkConfirm.Location = new System.Drawing.Point(457, 7);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(65, 19);
            this.chkConfirm.TabIndex = 2;
            this.chkConfirm.Visible = false;
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(314, 6);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.RegexExpress = null;
            this.txtSoNo.RegexExpress = null;
            this.txtSoNo.Size = new System.Drawing.Size(128, 21);
            this.txtSoNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(240, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "采购发票号";
            // 
            // grdInvoice
            // 
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInvoice.EmbeddedNavigator.Name = "";
            this.grdInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdInvoice.Location = new System.Drawing.Point(0, 57);
            this.grdInvoice.MainView = this.grvInvoice;
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpFreightType,
            this.lkpSupplier,
            this.mmRemarks,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemSpinEdit1});
            this.grdInvoice.Size = new System.Drawing.Size(711, 331);
            this.grdInvoice.TabIndex = 19;
            this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice});
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colSupplierName,
            this.colPoInvoiceNo,
            this.gridColumn3,
            this.colPono,
            this.colNoTaxAmount,
            this.colAmount,
            this.colDocAmount,
            this.colcurrency,
            this.colTax,
            this.colRemarks,
            this.gridColumn1,
            this.gridColumn2});
            this.grvInvoice.GridControl = this.grdInvoice;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsLayout.LayoutVersion = "15";
            this.grvInvoice.OptionsNavigation.AutoFocusNewRow = true;
            this.grvInvoice.OptionsSelection.MultiSelect = true;
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.RowAutoHeight = true;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "外销发票号";
            this.gridColumn4.FieldName = "ship_invoice_no";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 120;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商";
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 1;
            this.colSupplierName.Width = 140;
            // 
            // colPoInvoiceNo
            // 
            this.colPoInvoiceNo.Caption = "采购发票号";
            this.colPoInvoiceNo.FieldName = "po_invoice_no";
            this.colPoInvoiceNo.Name = "colPoInvoiceNo";
            this.colPoInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colPoInvoiceNo.Visible = true;
            this.colPoInvoiceNo.VisibleIndex = 2;
            this.colPoInvoiceNo.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "开票日期";
            this.gridColumn3.FieldName = "invoice_date";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // colPono
            // 
            this.colPono.Caption = "采购单号";
            this.colPono.FieldName = "po_no";
            this.colPono.Name = "colPono";
            this.colPono.OptionsColumn.ReadOnly = true;
            this.colPono.Visible = true;
            this.colPono.VisibleIndex = 4;
            this.colPono.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "发票金额";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.FieldName = "invoice_amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 90;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 2;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.##";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Mask.EditMask = "#,###,###,##0.##";
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colDocAmount
            // 
            this.colDocAmount.Caption = "报关单证金额";
            this.colDocAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colDocAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colDocAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocAmount.FieldName = "doc_amount";
            this.colDocAmount.Name = "colDocAmount";
            this.colDocAmount.OptionsColumn.ReadOnly = true;
            this.colDocAmount.OptionsColumn.ShowInCustomizationForm = false;
            this.colDocAmount.Width = 97;
            // 
            // colcurrency
            // 
            this.colcurrency.Caption = "币别";
            this.colcurrency.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colcurrency.FieldName = "currency";
            this.colcurrency.Name = "colcurrency";
            this.colcurrency.OptionsColumn.ReadOnly = true;
            this.colcurrency.OptionsColumn.ShowInCustomizationForm = false;
            this.colcurrency.Width = 60;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colTax
            // 
            this.colTax.Caption = "税率";
            this.colTax.ColumnEdit = this.lkpFreightType;
            this.colTax.FieldName = "tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.ReadOnly = true;
            // 
            // lkpFreightType
            // 
            this.lkpFreightType.AutoHeight = false;
            this.lkpFreightType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFreightType.CodeTableName = "bs_codedict_taxType";
            this.lkpFreightType.Name = "lkpFreightType";
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "备注";
            this.colRemarks.ColumnEdit = this.mmRemarks;
            this.colRemarks.FieldName = "remark";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.OptionsColumn.ReadOnly = true;
            this.colRemarks.OptionsColumn.ShowInCustomizationForm = false;
            this.colRemarks.Width = 120;
            // 
            // mmRemarks
            // 
            this.mmRemarks.AutoHeight = false;
            this.mmRemarks.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmRemarks.Name = "mmRemarks";
            this.mmRemarks.ShowIcon = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "po_invoice_id";
            this.gridColumn1.FieldName = "po_invoice_id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "po_id";
            this.gridColumn2.FieldName = "po_id";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // lkpSupplier
            // 
            this.lkpSupplier.AutoHeight = false;
            this.lkpSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpSupplier.CodeTableName = "scm_info_cooperate";
            this.lkpSupplier.Name = "lkpSupplier";
            // 
            // colNoTaxAmount
            // 
            this.colNoTaxAmount.Caption = "计税金额";
            this.colNoTaxAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colNoTaxAmount.FieldName = "amount";
            this.colNoTaxAmount.Name = "colNoTaxAmount";
            this.colNoTaxAmount.OptionsColumn.ReadOnly = true;
            this.colNoTaxAmount.Visible = true;
            this.colNoTaxAmount.VisibleIndex = 5;
            // 
            // FrmSelectPoInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 421);
            this.Controls.Add(this.grdInvoice);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pgcSo);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmSelectPoInvoice";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购发票列表";
            this.pnlButtom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSupplier)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created on first use by type name through CApp.CreateObject, then reused for every later
        /// search.
        /// </summary>
        private IBizFiCom bizPoInvoice
        {
            get
            {
                if (this.m_bizPoInvoice == null)
                {
                    this.m_bizPoInvoice = (IBizFiCom)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPoInvoice");
                }
                return this.m_bizPoInvoice;
            }
        }

        /// <summary>
        /// Rebuilt on every read from the current control values. txtSoNo holds the purchase
        /// invoice number. Page index and size are sent as strings, for example page 2 of 30 rows
        /// as "2" and "30".
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString pString = new CParamString();
                pString.CreateSingleValueFilter("po_invoice_no", this.txtSoNo.Text);
                pString.CreateSingleValueFilter("ship_invoice_no", this.txtInvoiceNo.Text);
                pString.CreateSingleValueFilter("pageindex",pgcSo.PageIndex.ToString());
                pString.CreateSingleValueFilter("pagesize",pgcSo.PageSize.ToString());
                pString.CreateSingleValueFilter("confirmed", this.chkConfirm.EditValue);
                return pString.ParamString;
            }
        }

        void FrmSelectPoInvoice_Load(object sender, EventArgs e)
        {
            this.txtInvoiceNo.Text = ShipInvoiceNo;
            SearchData();
        }

        /// <summary>
        /// The result must carry the page's rows in table 0 and the total count in cell [0][0] of
        /// table 1, which the pager uses to work out its pages. On a null or empty result the grid
        /// keeps its previous data.
        /// </summary>
        private void SearchData()
        {
            DataSet ds = bizPoInvoice.SearchInvoice(ParamString);
            if (ds != null && ds.Tables.Count > 0)
            {
                // The table is renamed so that DataMember below finds it by a fixed name.
                ds.Tables[0].TableName = "fi_po_invoice";
                this.grdInvoice.DataSource = ds;
                this.grdInvoice.DataMember = "fi_po_invoice";
                pgcSo.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0].ToString());
                this.grvInvoice.BestFitColumns();
            }
        }

        private void SelectSo()
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            // The dialog then stays open.
            if (this.grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }
            this.drSelected = this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle);
            this.DialogResult = DialogResult.OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.SelectSo();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search starts from the first page. Pager clicks skip this reset and use the
            // pager's current PageIndex.
            this.pgcSo.PageIndex = 0;
            this.SearchData();
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            this.SelectSo();
        }

        private void pgcSo_PageClick(int pageIndex)
        {
            SearchData();
        }

        private void pgcSo_SearchClick()
        {
            SearchData();
        }
	}
}
