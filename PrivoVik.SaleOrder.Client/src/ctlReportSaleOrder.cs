/*
 * Lets the user filter sale orders by signer, signing office, customer, order numbers and a
 * signing-date range, fetches the matching rows from a server-side report object, shows them in a
 * grid and can export that grid to an Excel file. Each search rebuilds the filter string from the
 * editors at the moment of the click. The report object and the save dialog are created on first
 * use and reused for the life of the control. Reset clears the filter editors but leaves the last
 * result in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using PrivoVik;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Client.Common.Client;
using DevExpress.Data;
using PrivoVik.Client.Controls;
 
namespace PrivoVik.SaleOrder.Client{
	/// <summary>
	/// Summary description for ctlReportSaleOrder.
	/// </summary>
	public class ctlReportSaleOrder : System.Windows.Forms.UserControl{
        #region - 定义字段 -
        /// <summary>
        /// Cached report service; stays null until bizReportSaleOrder is first read.
        /// </summary>
        private IBizSaleOrderReport m_bizReportSaleOrder;
        /// <summary>
        /// Created on the first export and reused afterwards, so the dialog keeps its last file
        /// name.
        /// </summary>
        private SaveFileDialog m_dlgSave;
        #endregion

        #region - 构造函数 -

        public ctlReportSaleOrder()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // Must run after InitializeComponent, because the buttons it wires up are created
            // there.
            this.Init();
        }
        #endregion

        #region - 属性 -
        /// <summary>
        /// Builds a new filter string on every read. Signer, office, customer and order-number
        /// filters are added only when non-empty, but the two date bounds are always added.
        /// </summary>
        private string ParamString {
            get {
                CParamString theParamString = new CParamString();

                if (lueSigner.KeyValue != null && lueSigner.KeyValue!="" )
                {
                    // A key value of "A;B" is sent as "A,B", so semicolon-separated selections
                    // reach the server comma-separated.
                    theParamString.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));
                }

                if (lueOffice.KeyValue !=null && lueOffice.KeyValue != ""){
                    theParamString.CreateSingleValueFilter("signerOffice",lueOffice.KeyValue.Replace(";",","));
                }
                
                if (lueCust.KeyValue != null && lueCust.KeyValue !="")
                {
                    theParamString.CreateSingleValueFilter("cust", lueCust.KeyValue.Replace(";", ","));
                }

                if (txtSoNo.Text != "")
                {
                    // Semicolons typed between order numbers are turned into commas as well, so
                    // "S1;S2" and "S1,S2" produce the same filter.
                    theParamString.CreateSingleValueFilter("sono", txtSoNo.Text.Replace(";", ","));
                }

                // Added even when the date editor is empty; after a reset, Value is null here.
                theParamString.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                theParamString.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);
                return theParamString.ParamString;
            }
        }

        private IBizSaleOrderReport bizReportSaleOrder {
            get {
                if (m_bizReportSaleOrder == null)
                {
                    // Resolved by type name and cast; if the created object does not implement the
                    // interface, the cast throws InvalidCastException.
                    m_bizReportSaleOrder = (IBizSaleOrderReport)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderReport");
                }
                return m_bizReportSaleOrder;
            }
        }

        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave= new SaveFileDialog();
                    // The filter offers only .xls, which is the format the grid export writes.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }

        }

        #endregion

        #region - 事件 -
        /// <summary>
        /// 各种初始化
        /// </summary>
        private void Init(){
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            btnExport.Click += new System.EventHandler(btnExport_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet dsRep = bizReportSaleOrder.SearchSaleOrderReport(ParamString);
            // Only the first table is shown. A null or table-less result clears the grid instead
            // of leaving the previous rows visible.
            if (dsRep != null && dsRep.Tables.Count>0)
            {
                grdList.DataSource = dsRep.Tables[0];
            }
            else
            {
                grdList.DataSource = null;
            }
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            // Cancelling the dialog skips the export entirely.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Exports whatever the grid currently holds, which is the result of the last
                // search.
                grdList.ExportToExcelOld(dlgSave.FileName);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the editors are cleared. The grid keeps its rows until the next search.
            lueSigner.KeyValue = null;
            lueOffice.KeyValue = null;
            lueCust.KeyValue = null;
            txtSoNo.Text = "";
            dteSignFrom.Value = null;
            dteSignTo.Value = null;
        }

        #endregion



        #region - Component Designer generated code -
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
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
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSales;
        private DevExpress.XtraGrid.Columns.GridColumn colSignerOffice;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpeluePriceTerm;
        /// <summary>
        /// The USD and RMB amount columns show a footer sum with at most two decimals, so a total
        /// of 1234.5 is displayed as "1234.5".
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmountUsd;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountRmb;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpeluePayTerm;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpelueCurrency;
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// The shipping-status and container-count columns are never made visible and are kept out
        /// of the customization form, so users cannot show them.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCase;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBlgs;
        private DevExpress.XtraGrid.Columns.GridColumn colNotShippingCase;
        /// <summary>
        /// Bound to so_ship_date and placed at visible index 11, after the RMB amount column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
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
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignerOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountUsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountRmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBlgs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotShippingCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeluePriceTerm = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpeluePayTerm = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpelueCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeluePriceTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeluePayTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.label7);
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
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(501, 88);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 106;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // txtSoNo
            // 
            this.txtSoNo.Location = new System.Drawing.Point(77, 11);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Size = new System.Drawing.Size(311, 21);
            this.txtSoNo.TabIndex = 0;
            this.txtSoNo.ToolTip = "多个订单号,请以逗句隔开";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "订单号";
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(77, 63);
            this.lueCust.MultiSelect = true;
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.Properties.MultiSelect = true;
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(311, 21);
            this.lueCust.TabIndex = 3;
            this.lueCust.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "客户";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(582, 88);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(420, 88);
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
            this.lueOffice.TabIndex = 2;
            this.lueOffice.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 42);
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
            this.dteSignTo.Location = new System.Drawing.Point(274, 89);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(115, 21);
            this.dteSignFrom.TabIndex = 4;
            this.dteSignFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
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
            this.lueSigner.TabIndex = 1;
            this.lueSigner.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 42);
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
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.VisualStudio2003;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 126);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpeluePriceTerm,
            this.rpeluePayTerm,
            this.rpelueCurrency});
            this.grdList.Size = new System.Drawing.Size(708, 586);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoNo,
            this.colSales,
            this.colSignerOffice,
            this.colCustomer,
            this.colSignDate,
            this.colPriceTerm,
            this.colPayTerm,
            this.colCurrency,
            this.colAmount,
            this.colAmountUsd,
            this.colAmountRmb,
            this.colShippingCase,
            this.colTotalBlgs,
            this.colNotShippingCase,
            this.gridColumn1});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.OptionsColumn.ReadOnly = true;
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 0;
            // 
            // colSales
            // 
            this.colSales.Caption = "签约人";
            this.colSales.FieldName = "signer_name";
            this.colSales.Name = "colSales";
            this.colSales.OptionsColumn.ReadOnly = true;
            this.colSales.Visible = true;
            this.colSales.VisibleIndex = 1;
            // 
            // colSignerOffice
            // 
            this.colSignerOffice.Caption = "签约部门";
            this.colSignerOffice.FieldName = "signer_office_code";
            this.colSignerOffice.Name = "colSignerOffice";
            this.colSignerOffice.OptionsColumn.ReadOnly = true;
            this.colSignerOffice.Visible = true;
            this.colSignerOffice.VisibleIndex = 2;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "客户";
            this.colCustomer.FieldName = "cust_name";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 3;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "签约日期";
            this.colSignDate.FieldName = "sign_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 4;
            // 
            // colPriceTerm
            // 
            this.colPriceTerm.Caption = "价格条款";
            this.colPriceTerm.FieldName = "price_term";
            this.colPriceTerm.Name = "colPriceTerm";
            this.colPriceTerm.OptionsColumn.ReadOnly = true;
            this.colPriceTerm.Visible = true;
            this.colPriceTerm.VisibleIndex = 5;
            // 
            // colPayTerm
            // 
            this.colPayTerm.Caption = "收汇方式";
            this.colPayTerm.FieldName = "pay_term";
            this.colPayTerm.Name = "colPayTerm";
            this.colPayTerm.OptionsColumn.ReadOnly = true;
            this.colPayTerm.Visible = true;
            this.colPayTerm.VisibleIndex = 6;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 7;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            // 
            // colAmountUsd
            // 
            this.colAmountUsd.Caption = "折美元金额";
            this.colAmountUsd.FieldName = "amount_usd";
            this.colAmountUsd.Name = "colAmountUsd";
            this.colAmountUsd.OptionsColumn.ReadOnly = true;
            this.colAmountUsd.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmountUsd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountUsd.Visible = true;
            this.colAmountUsd.VisibleIndex = 9;
            // 
            // colAmountRmb
            // 
            this.colAmountRmb.Caption = "折人民币金额";
            this.colAmountRmb.FieldName = "amount_rmb";
            this.colAmountRmb.Name = "colAmountRmb";
            this.colAmountRmb.OptionsColumn.ReadOnly = true;
            this.colAmountRmb.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmountRmb.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountRmb.Visible = true;
            this.colAmountRmb.VisibleIndex = 10;
            // 
            // colShippingCase
            // 
            this.colShippingCase.Caption = "已出货情况";
            this.colShippingCase.FieldName = "shipping_case";
            this.colShippingCase.Name = "colShippingCase";
            this.colShippingCase.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colTotalBlgs
            // 
            this.colTotalBlgs.Caption = "总柜数";
            this.colTotalBlgs.FieldName = "total_blgs";
            this.colTotalBlgs.Name = "colTotalBlgs";
            this.colTotalBlgs.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNotShippingCase
            // 
            this.colNotShippingCase.Caption = "未出货情况";
            this.colNotShippingCase.FieldName = "not_shipping_case";
            this.colNotShippingCase.Name = "colNotShippingCase";
            this.colNotShippingCase.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // rpeluePriceTerm
            // 
            this.rpeluePriceTerm.AutoHeight = false;
            this.rpeluePriceTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpeluePriceTerm.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "选项", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rpeluePriceTerm.Name = "rpeluePriceTerm";
            this.rpeluePriceTerm.NullText = "";
            this.rpeluePriceTerm.ShowHeader = false;
            // 
            // rpeluePayTerm
            // 
            this.rpeluePayTerm.AutoHeight = false;
            this.rpeluePayTerm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpeluePayTerm.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "display_value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rpeluePayTerm.Name = "rpeluePayTerm";
            this.rpeluePayTerm.NullText = "";
            this.rpeluePayTerm.ShowHeader = false;
            // 
            // rpelueCurrency
            // 
            this.rpelueCurrency.AutoHeight = false;
            this.rpelueCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpelueCurrency.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "display_value", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rpelueCurrency.Name = "rpelueCurrency";
            this.rpelueCurrency.NullText = "";
            this.rpelueCurrency.ShowHeader = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "船期";
            this.gridColumn1.FieldName = "so_ship_date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // ctlReportSaleOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbFilter);
            this.Name = "ctlReportSaleOrder";
            this.Size = new System.Drawing.Size(708, 712);
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeluePriceTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeluePayTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueCurrency)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #endregion

    }
}
