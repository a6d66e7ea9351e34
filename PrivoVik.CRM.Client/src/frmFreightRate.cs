/*
 * A Windows Forms screen that searches freight-rate records by customer, start and end port,
 * skyway text, company text and a price date range, and shows the results a page at a time in a
 * read-only, multi-select grid. Init wires the button and pager events and hides the customer
 * lookup, its label and its grid column when the user lacks a permission. SearchData turns each
 * filled-in criterion into a "name|value;" pair, appends the pager's page index and size, and
 * sends the string to a business object created on first use. The first returned table fills the
 * grid and the second supplies the total record count to the pager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

using PrivoVik.Common;

using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
    public class FrmFreightRate : frmBase
    {
        private System.ComponentModel.IContainer components;
        private GridControl grdFreightRate;
        private GridView grvFreightRate;
        private GridColumn colServers;
        private CRepositoryItemLookUpEdit replkpServers;
        private GridColumn colStartPort;
        private CRepositoryItemLookUpEdit replkpStartPort;
        private GridColumn colEndPort;
        private CRepositoryItemLookUpEdit replkpEndPort;
        private GridColumn colFreight20GP;
        private GridColumn colFreight40GP;
        private GridColumn colFreight40HQ;
        private GridColumn colSkyway;
        private GridColumn colPriceIneffectDate;
        private Button btnReset;
        private Button btnClose;
        private Button btnSearch;
        private CTextEdit txtSkyway;
        private GroupBox groupBox1;
        private CLookUpEdit lkpEndPort;
        private CLookUpEdit lkpStartPort;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private CLookUpEdit lkpServers;
        private CPageController pgcFreightRate;
        private GridColumn shipping_company;
        private CTextEdit txtcompany;
        private Label label6;
        private CDateEdit dtepriceend;
        private Label label5;
        private CDateEdit dtepricestart;
        private Label label25;
        private GridColumn colshipdate ;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFreightRate));
            this.grdFreightRate = new DevExpress.XtraGrid.GridControl();
            this.grvFreightRate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replkpServers = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colStartPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replkpStartPort = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colEndPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replkpEndPort = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colFreight20GP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight40GP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreight40HQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkyway = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceIneffectDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shipping_company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSkyway = new PrivoVik.Client.Controls.CTextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtcompany = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.dtepriceend = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dtepricestart = new PrivoVik.Client.Controls.CDateEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.lkpEndPort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpStartPort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lkpServers = new PrivoVik.Client.Controls.CLookUpEdit();
            this.pgcFreightRate = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdFreightRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFreightRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpStartPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpEndPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkyway.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepriceend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepricestart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStartPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdFreightRate
            // 
            resources.ApplyResources(this.grdFreightRate, "grdFreightRate");
            this.grdFreightRate.EmbeddedNavigator.Name = "";
            this.grdFreightRate.FormsUseDefaultLookAndFeel = false;
            this.grdFreightRate.MainView = this.grvFreightRate;
            this.grdFreightRate.Name = "grdFreightRate";
            this.grdFreightRate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.replkpServers,
            this.replkpStartPort,
            this.replkpEndPort,
            this.repositoryItemDateEdit1,
            this.repositoryItemMemoExEdit1});
            this.grdFreightRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvFreightRate});
            // 
            // grvFreightRate
            // 
            this.grvFreightRate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServers,
            this.colStartPort,
            this.colEndPort,
            this.colFreight20GP,
            this.colFreight40GP,
            this.colFreight40HQ,
            this.colSkyway,
            this.colPriceIneffectDate,
            this.shipping_company,
            this.colshipdate,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colremark});
            this.grvFreightRate.GridControl = this.grdFreightRate;
            this.grvFreightRate.Name = "grvFreightRate";
            this.grvFreightRate.OptionsBehavior.Editable = false;
            this.grvFreightRate.OptionsLayout.LayoutVersion = "1";
            this.grvFreightRate.OptionsSelection.MultiSelect = true;
            this.grvFreightRate.OptionsView.ColumnAutoWidth = false;
            // 
            // colServers
            // 
            resources.ApplyResources(this.colServers, "colServers");
            this.colServers.ColumnEdit = this.replkpServers;
            this.colServers.FieldName = "cust_id";
            this.colServers.Name = "colServers";
            // 
            // replkpServers
            // 
            resources.ApplyResources(this.replkpServers, "replkpServers");
            this.replkpServers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replkpServers.CodeTableName = "crm_other_cust";
            this.replkpServers.Name = "replkpServers";
            // 
            // colStartPort
            // 
            resources.ApplyResources(this.colStartPort, "colStartPort");
            this.colStartPort.ColumnEdit = this.replkpStartPort;
            this.colStartPort.FieldName = "start_port";
            this.colStartPort.Name = "colStartPort";
            // 
            // replkpStartPort
            // 
            resources.ApplyResources(this.replkpStartPort, "replkpStartPort");
            this.replkpStartPort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replkpStartPort.CodeTableName = "bs_city";
            this.replkpStartPort.Name = "replkpStartPort";
            // 
            // colEndPort
            // 
            resources.ApplyResources(this.colEndPort, "colEndPort");
            this.colEndPort.ColumnEdit = this.replkpEndPort;
            this.colEndPort.FieldName = "end_port";
            this.colEndPort.Name = "colEndPort";
            // 
            // replkpEndPort
            // 
            resources.ApplyResources(this.replkpEndPort, "replkpEndPort");
            this.replkpEndPort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replkpEndPort.CodeTableName = "bs_city";
            this.replkpEndPort.Name = "replkpEndPort";
            // 
            // colFreight20GP
            // 
            resources.ApplyResources(this.colFreight20GP, "colFreight20GP");
            this.colFreight20GP.FieldName = "freight_20gp";
            this.colFreight20GP.Name = "colFreight20GP";
            // 
            // colFreight40GP
            // 
            resources.ApplyResources(this.colFreight40GP, "colFreight40GP");
            this.colFreight40GP.FieldName = "freight_40gp";
            this.colFreight40GP.Name = "colFreight40GP";
            // 
            // colFreight40HQ
            // 
            resources.ApplyResources(this.colFreight40HQ, "colFreight40HQ");
            this.colFreight40HQ.FieldName = "freight_20hq";
            this.colFreight40HQ.Name = "colFreight40HQ";
            // 
            // colSkyway
            // 
            resources.ApplyResources(this.colSkyway, "colSkyway");
            this.colSkyway.FieldName = "skyway";
            this.colSkyway.Name = "colSkyway";
            // 
            // colPriceIneffectDate
            // 
            resources.ApplyResources(this.colPriceIneffectDate, "colPriceIneffectDate");
            this.colPriceIneffectDate.FieldName = "price_ineffect_date";
            this.colPriceIneffectDate.Name = "colPriceIneffectDate";
            // 
            // shipping_company
            // 
            resources.ApplyResources(this.shipping_company, "shipping_company");
            this.shipping_company.FieldName = "shipping_company";
            this.shipping_company.Name = "shipping_company";
            // 
            // colshipdate
            // 
            resources.ApplyResources(this.colshipdate, "colshipdate");
            this.colshipdate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colshipdate.FieldName = "ship_date";
            this.colshipdate.Name = "colshipdate";
            this.colshipdate.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "insert_user_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "insert_date";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "THC";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "in_freedate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "out_freedate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // colremark
            // 
            resources.ApplyResources(this.colremark, "colremark");
            this.colremark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // txtSkyway
            // 
            resources.ApplyResources(this.txtSkyway, "txtSkyway");
            this.txtSkyway.Name = "txtSkyway";
            this.txtSkyway.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkyway.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkyway.Properties.RegexExpress = null;
            this.txtSkyway.RegexExpress = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtcompany);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtepriceend);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtepricestart);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSkyway);
            this.groupBox1.Controls.Add(this.lkpEndPort);
            this.groupBox1.Controls.Add(this.lkpStartPort);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lkpServers);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtcompany
            // 
            resources.ApplyResources(this.txtcompany, "txtcompany");
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtcompany.Properties.Appearance.Options.UseBackColor = true;
            this.txtcompany.Properties.RegexExpress = null;
            this.txtcompany.RegexExpress = null;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // dtepriceend
            // 
            this.dtepriceend.CustomFormat = "MM/dd/yy";
            this.dtepriceend.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            resources.ApplyResources(this.dtepriceend, "dtepriceend");
            this.dtepriceend.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyy_mm_dd;
            this.dtepriceend.IsNull = true;
            this.dtepriceend.Name = "dtepriceend";
            this.dtepriceend.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtepriceend.Properties.Buttons"))))});
            this.dtepriceend.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtepriceend.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepriceend.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtepriceend.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepriceend.ReadOnly = false;
            this.dtepriceend.Value = null;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dtepricestart
            // 
            this.dtepricestart.CustomFormat = "MM/dd/yy";
            this.dtepricestart.DateValue = new System.DateTime(2009, 6, 22, 0, 0, 0, 0);
            resources.ApplyResources(this.dtepricestart, "dtepricestart");
            this.dtepricestart.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyy_mm_dd;
            this.dtepricestart.IsNull = true;
            this.dtepricestart.Name = "dtepricestart";
            this.dtepricestart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtepricestart.Properties.Buttons"))))});
            this.dtepricestart.Properties.DisplayFormat.FormatString = "MM/dd/yy";
            this.dtepricestart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepricestart.Properties.EditFormat.FormatString = "MM/dd/yy";
            this.dtepricestart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtepricestart.ReadOnly = false;
            this.dtepricestart.Value = null;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // lkpEndPort
            // 
            this.lkpEndPort.CodeTableName = "bs_city";
            resources.ApplyResources(this.lkpEndPort, "lkpEndPort");
            this.lkpEndPort.KeyValue = "";
            this.lkpEndPort.LastSelectRows = null;
            this.lkpEndPort.Name = "lkpEndPort";
            this.lkpEndPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpEndPort.Properties.CodeTableName = "bs_city";
            this.lkpEndPort.ReadOnly = false;
            this.lkpEndPort.RemoteFilters = null;
            this.lkpEndPort.TextValue = "";
            // 
            // lkpStartPort
            // 
            this.lkpStartPort.CodeTableName = "bs_city";
            resources.ApplyResources(this.lkpStartPort, "lkpStartPort");
            this.lkpStartPort.KeyValue = "";
            this.lkpStartPort.LastSelectRows = null;
            this.lkpStartPort.Name = "lkpStartPort";
            this.lkpStartPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpStartPort.Properties.CodeTableName = "bs_city";
            this.lkpStartPort.ReadOnly = false;
            this.lkpStartPort.RemoteFilters = null;
            this.lkpStartPort.TextValue = "";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lkpServers
            // 
            this.lkpServers.CodeTableName = "crm_other_cust";
            resources.ApplyResources(this.lkpServers, "lkpServers");
            this.lkpServers.KeyValue = "";
            this.lkpServers.LastSelectRows = null;
            this.lkpServers.Name = "lkpServers";
            this.lkpServers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpServers.Properties.CodeTableName = "crm_other_cust";
            this.lkpServers.ReadOnly = false;
            this.lkpServers.RemoteFilters = null;
            this.lkpServers.TextValue = "";
            // 
            // pgcFreightRate
            // 
            this.pgcFreightRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pgcFreightRate, "pgcFreightRate");
            this.pgcFreightRate.Name = "pgcFreightRate";
            this.pgcFreightRate.PageIndex = 0;
            this.pgcFreightRate.PageSize = 30;
            this.pgcFreightRate.RecordCount = 0;
            this.pgcFreightRate.SearchButtonVisible = false;
            this.pgcFreightRate.SearchEditStyle = false;
            this.pgcFreightRate.SearchEditVisiable = false;
            this.pgcFreightRate.SearchVisible = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdFreightRate);
            this.Controls.Add(this.pgcFreightRate);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmFreightRate";
            this.Load += new System.EventHandler(this.FrmFreightRate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdFreightRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFreightRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpStartPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replkpEndPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkyway.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepriceend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtepricestart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStartPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpServers.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Only builds the controls; the button and pager handlers are attached in Init, so the
        /// buttons do nothing until Init has run.
        /// </summary>
        public FrmFreightRate()
        {
            this.InitializeComponent();
        }

        private IBizOtherCustOperator m_bizCustOp;

        /// <summary>
        /// Created by type name through CApp on first access and cached in m_bizCustOp, so every
        /// search after the first reuses the same instance.
        /// </summary>
        private IBizOtherCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = (IBizOtherCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizOtherCustOperator");
                }
                return m_bizCustOp;
            }
        }

        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            // Without this permission the customer filter and column are hidden; the hidden lookup
            // keeps its empty KeyValue, so SearchData adds no cust_id pair for it.
            if (!CPermissionUtil.GrantControlPermission("cust.freightrate.showSP"))
            {
                lkpServers.Visible = false;
                colServers.Visible = false;
                label1.Visible = false;
            }

            SetGridStyle(grdFreightRate, true);
        }

        /// <summary>
        /// No search runs at load; the grid stays empty until Search or a page click.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
        }

        private void InitEvent()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            pgcFreightRate.PageClick += new PageClickDelegate(pgcFreightRate_PageClick);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }

        /// <summary>
        /// Holds the filter string sent by the last search; it is rebuilt from scratch on every
        /// call.
        /// </summary>
        private String m_filter;
        private void SearchData()
        {
            // Pairs are added only for non-empty criteria, in a fixed order; for example, start
            // port "SH" on page 0 with size 30 gives "start_port|SH;pageindex|0;pagesize|30;".
            m_filter = "";
            if (!string.IsNullOrEmpty(lkpServers.KeyValue))
            {
                m_filter += "cust_id|" + lkpServers.KeyValue + ";";
            }
            if (!string.IsNullOrEmpty(lkpStartPort.KeyValue))
            {
                m_filter += "start_port|" + lkpStartPort.KeyValue + ";";
            }
            if (!string.IsNullOrEmpty(lkpEndPort.KeyValue))
            {
                m_filter += "end_port|" + lkpEndPort.KeyValue + ";";
            }
            if (!string.IsNullOrEmpty(txtSkyway.Text))
            {
                // Removing "|" and ";" from free text stops it from splitting into extra pairs;
                // for example, "A|B;C" is sent as "ABC".
                m_filter += "skyway|" + txtSkyway.Text.Replace("|", "").Replace(";", "") + ";";
            }
            if (!string.IsNullOrEmpty(txtcompany.Text))
            {
                m_filter += "company|" + txtcompany.Text.Replace("|", "").Replace(";", "") + ";";
            }
            // A date is added only when the editor holds a value, and it is sent in the text form
            // produced by its ToString.
            if (!string.IsNullOrEmpty(dtepricestart.Value == null ? "" : dtepricestart.Value.ToString()))
            {
                m_filter += "pricestart|" + dtepricestart.Value.ToString() + ";";
            }
            if (!string.IsNullOrEmpty(dtepriceend.Value == null ? "" : dtepriceend.Value.ToString()))
            {
                m_filter += "priceend|" + dtepriceend.Value.ToString() + ";";
            }
            // The paging pair is always appended, so even an empty criteria set still sends
            // "pageindex|n;pagesize|30;" with the designer's page size.
            m_filter += "pageindex|" + pgcFreightRate.PageIndex.ToString() + ";pagesize|" + pgcFreightRate.PageSize.ToString() + ";";
            try
            {
                // Expects table 0 to hold the page rows and table 1 to hold the total count in its
                // first cell. A missing table or row throws, and the catch below handles it.
                DataSet ds = bizCustOp.SearchTransportation(m_filter);
                grdFreightRate.DataSource = ds.Tables[0];
                pgcFreightRate.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            }
            catch(Exception ex)
            {
                // On failure the message is shown and the grid and record count keep their
                // previous values.
                CMsgUtil.ShowError(ex.Message);
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // New criteria always start from the first page.
            pgcFreightRate.PageIndex = 0;
            SearchData();
        }

        /// <summary>
        /// The page is read from pgcFreightRate.PageIndex, and the criteria are read again from the
        /// controls, so any edits made since the last search apply to the new page.
        /// </summary>
        private void pgcFreightRate_PageClick(int pageIndex)
        {
            SearchData();
        }

        private void FrmFreightRate_Load(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the criteria only; no search runs and the pager is not reset, so the grid keeps
        /// the rows already shown.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            lkpServers.KeyValue = null;
            lkpStartPort.KeyValue = null;
            lkpEndPort.KeyValue = null;
            txtSkyway.Text = "";
            dtepriceend.Value = null;
            dtepricestart.Value = null;
            txtcompany.Text = "";
        }
    }
}
