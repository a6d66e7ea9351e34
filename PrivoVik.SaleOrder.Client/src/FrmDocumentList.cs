/*
 * Shows a paged list of documents fetched from the server, with a tick column that lets the user
 * confirm, unconfirm or delete several documents at once. Searches build a filter string that ends
 * with paging values and call SearchDocument. A "Selected" column is then added to the returned
 * table, and a ColumnChanged handler keeps two lists of ticked doc_id values, split by whether the
 * row's confirmed value is "T". Confirm and delete send those lists to the server as ";"-joined
 * ids and then update or remove the grid rows locally. Deleting also re-reads each document's
 * lines first, and afterwards writes ship_state "2" onto the matching shipment SKU rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;

using PrivoVik.Client.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Client.Controls;


namespace PrivoVik.SaleOrder.Client
{
    public class FrmDocumentList : frmBase
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private PrivoVik.Client.Controls.CToolStrip tlpSaleOrder;
        private PrivoVik.Client.Controls.CPageController pgcSaleOrder;
        private DevExpress.XtraGrid.GridControl grdSaleOrder;
        /// <summary>
        /// Master view with one row per document; grvSku is its detail view for the rows of each
        /// document.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        /// <summary>
        /// Shared check editor that stores "T" or "F" in the confirmed column, not a Boolean.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModel;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        /// <summary>
        /// Bound to the "Selected" column that _SearchData adds to each result table; it is the
        /// only header column not set read-only, so it is where the user ticks rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn coldocno;
        private DevExpress.XtraGrid.Columns.GridColumn Col;
        private DevExpress.XtraGrid.Columns.GridColumn colcustname;
        private DevExpress.XtraGrid.Columns.GridColumn colshipdate;
        private DevExpress.XtraGrid.Columns.GridColumn colshipoperatorname;
        private DevExpress.XtraGrid.Columns.GridColumn colpolname;
        private DevExpress.XtraGrid.Columns.GridColumn colpodname;
        private DevExpress.XtraGrid.Columns.GridColumn colpayterm;
        private DevExpress.XtraGrid.Columns.GridColumn colpriceterm;
        private DevExpress.XtraGrid.Columns.GridColumn col_currency;
        private DevExpress.XtraGrid.Columns.GridColumn colshipamount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colconfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice_no;
        private DevExpress.XtraGrid.Columns.GridColumn colMarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;

        /// <summary>
        /// Disposes designer-created components when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// grvSku is attached as the detail template for relation "Level1", so detail rows appear
        /// only when the bound data provides that relation.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentList));
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSaleOrder = new DevExpress.XtraGrid.GridControl();
            this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcustname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipoperatorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpolname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpodname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpriceterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshipamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpSaleOrder = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcSaleOrder = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tlpSaleOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkuCode,
            this.colSkuNameEn,
            this.colSkuModel,
            this.colSkuSpec,
            this.colQuantity,
            this.colMainUom});
            this.grvSku.GridControl = this.grdSaleOrder;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuCode
            // 
            this.colSkuCode.Caption = "样品编码";
            this.colSkuCode.FieldName = "sku_code";
            this.colSkuCode.Name = "colSkuCode";
            this.colSkuCode.Visible = true;
            this.colSkuCode.VisibleIndex = 0;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "样品英文名";
            this.colSkuNameEn.FieldName = "sku_name_en";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 1;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "型号";
            this.colSkuModel.FieldName = "sku_model";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 2;
            // 
            // colSkuSpec
            // 
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.FieldName = "sku_spec";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.Visible = true;
            this.colSkuSpec.VisibleIndex = 3;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 5;
            // 
            // grdSaleOrder
            // 
            this.grdSaleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSaleOrder.EmbeddedNavigator.Name = "";
            this.grdSaleOrder.FormsUseDefaultLookAndFeel = false;
            gridLevelNode1.LevelTemplate = this.grvSku;
            gridLevelNode1.RelationName = "Level1";
            this.grdSaleOrder.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdSaleOrder.Location = new System.Drawing.Point(0, 68);
            this.grdSaleOrder.MainView = this.grvHeader;
            this.grdSaleOrder.Name = "grdSaleOrder";
            this.grdSaleOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1});
            this.grdSaleOrder.Size = new System.Drawing.Size(850, 460);
            this.grdSaleOrder.TabIndex = 2;
            this.grdSaleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader,
            this.grvSku});
            // 
            // grvHeader
            // 
            this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.coldocno,
            this.colinvoice_no,
            this.Col,
            this.colcustname,
            this.colshipdate,
            this.colshipoperatorname,
            this.colpolname,
            this.colpodname,
            this.colpayterm,
            this.colpriceterm,
            this.col_currency,
            this.colshipamount,
            this.colStatus,
            this.colconfirmed,
            this.colMarks});
            this.grvHeader.GridControl = this.grdSaleOrder;
            this.grvHeader.Name = "grvHeader";
            this.grvHeader.OptionsLayout.LayoutVersion = "2";
            this.grvHeader.OptionsView.ColumnAutoWidth = false;
            this.grvHeader.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 48;
            // 
            // coldocno
            // 
            this.coldocno.Caption = "报关单证号";
            this.coldocno.FieldName = "doc_no";
            this.coldocno.Name = "coldocno";
            this.coldocno.OptionsColumn.ReadOnly = true;
            this.coldocno.Visible = true;
            this.coldocno.VisibleIndex = 1;
            // 
            // colinvoice_no
            // 
            this.colinvoice_no.Caption = "外销发票号";
            this.colinvoice_no.FieldName = "invoice_no";
            this.colinvoice_no.Name = "colinvoice_no";
            this.colinvoice_no.OptionsColumn.ReadOnly = true;
            this.colinvoice_no.Visible = true;
            this.colinvoice_no.VisibleIndex = 2;
            // 
            // Col
            // 
            this.Col.Caption = "销售订单号";
            this.Col.FieldName = "so_no";
            this.Col.Name = "Col";
            this.Col.OptionsColumn.ReadOnly = true;
            this.Col.Visible = true;
            this.Col.VisibleIndex = 3;
            // 
            // colcustname
            // 
            this.colcustname.Caption = "客户";
            this.colcustname.FieldName = "cust_name_en";
            this.colcustname.Name = "colcustname";
            this.colcustname.OptionsColumn.ReadOnly = true;
            this.colcustname.Visible = true;
            this.colcustname.VisibleIndex = 4;
            // 
            // colshipdate
            // 
            this.colshipdate.Caption = "出货日期";
            this.colshipdate.FieldName = "ship_date";
            this.colshipdate.Name = "colshipdate";
            this.colshipdate.OptionsColumn.ReadOnly = true;
            this.colshipdate.Visible = true;
            this.colshipdate.VisibleIndex = 5;
            // 
            // colshipoperatorname
            // 
            this.colshipoperatorname.Caption = "业务员";
            this.colshipoperatorname.FieldName = "signer_name";
            this.colshipoperatorname.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colshipoperatorname.Name = "colshipoperatorname";
            this.colshipoperatorname.OptionsColumn.ReadOnly = true;
            this.colshipoperatorname.Visible = true;
            this.colshipoperatorname.VisibleIndex = 6;
            // 
            // colpolname
            // 
            this.colpolname.Caption = "装运港";
            this.colpolname.FieldName = "pol_name";
            this.colpolname.Name = "colpolname";
            this.colpolname.OptionsColumn.ReadOnly = true;
            this.colpolname.Visible = true;
            this.colpolname.VisibleIndex = 7;
            // 
            // colpodname
            // 
            this.colpodname.Caption = "目的港";
            this.colpodname.FieldName = "pod_name";
            this.colpodname.Name = "colpodname";
            this.colpodname.OptionsColumn.ReadOnly = true;
            this.colpodname.Visible = true;
            this.colpodname.VisibleIndex = 8;
            // 
            // colpayterm
            // 
            this.colpayterm.Caption = "收费方式";
            this.colpayterm.FieldName = "pay_term";
            this.colpayterm.Name = "colpayterm";
            this.colpayterm.OptionsColumn.ReadOnly = true;
            this.colpayterm.Visible = true;
            this.colpayterm.VisibleIndex = 9;
            // 
            // colpriceterm
            // 
            this.colpriceterm.Caption = "价格条款";
            this.colpriceterm.FieldName = "price_term";
            this.colpriceterm.Name = "colpriceterm";
            this.colpriceterm.OptionsColumn.ReadOnly = true;
            this.colpriceterm.Visible = true;
            this.colpriceterm.VisibleIndex = 10;
            // 
            // col_currency
            // 
            this.col_currency.Caption = "币别";
            this.col_currency.FieldName = "currency";
            this.col_currency.Name = "col_currency";
            this.col_currency.OptionsColumn.ReadOnly = true;
            this.col_currency.Visible = true;
            this.col_currency.VisibleIndex = 11;
            // 
            // colshipamount
            // 
            this.colshipamount.Caption = "出货金额";
            this.colshipamount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colshipamount.FieldName = "amount";
            this.colshipamount.Name = "colshipamount";
            this.colshipamount.OptionsColumn.ReadOnly = true;
            this.colshipamount.Visible = true;
            this.colshipamount.VisibleIndex = 12;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,###.##";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,###.##";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colStatus
            // 
            this.colStatus.Caption = "当前状态";
            this.colStatus.FieldName = "status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 13;
            // 
            // colconfirmed
            // 
            this.colconfirmed.Caption = "审核";
            this.colconfirmed.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colconfirmed.FieldName = "confirmed";
            this.colconfirmed.Name = "colconfirmed";
            this.colconfirmed.OptionsColumn.ReadOnly = true;
            this.colconfirmed.OptionsFilter.AllowFilter = false;
            this.colconfirmed.Visible = true;
            this.colconfirmed.VisibleIndex = 14;
            this.colconfirmed.Width = 51;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colMarks
            // 
            this.colMarks.Caption = "唛头";
            this.colMarks.FieldName = "marks";
            this.colMarks.Name = "colMarks";
            this.colMarks.OptionsColumn.ReadOnly = true;
            this.colMarks.Visible = true;
            this.colMarks.VisibleIndex = 15;
            // 
            // tlpSaleOrder
            // 
            this.tlpSaleOrder.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSaleOrder.IsStyleControl = true;
            this.tlpSaleOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnUnconfirm,
            this.toolStripSeparator3,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpSaleOrder.Location = new System.Drawing.Point(0, 0);
            this.tlpSaleOrder.Name = "tlpSaleOrder";
            this.tlpSaleOrder.Size = new System.Drawing.Size(850, 43);
            this.tlpSaleOrder.TabIndex = 0;
            this.tlpSaleOrder.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Tag = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.审核;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnconfirm
            // 
            this.btnUnconfirm.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.撤消审核;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcSaleOrder
            // 
            this.pgcSaleOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSaleOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSaleOrder.Location = new System.Drawing.Point(0, 43);
            this.pgcSaleOrder.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSaleOrder.Name = "pgcSaleOrder";
            this.pgcSaleOrder.PageIndex = 0;
            this.pgcSaleOrder.PageSize = 30;
            this.pgcSaleOrder.RecordCount = 0;
            this.pgcSaleOrder.SearchButtonVisible = false;
            this.pgcSaleOrder.SearchEditStyle = false;
            this.pgcSaleOrder.SearchEditVisiable = false;
            this.pgcSaleOrder.SearchVisible = false;
            this.pgcSaleOrder.Size = new System.Drawing.Size(850, 25);
            this.pgcSaleOrder.TabIndex = 1;
            // 
            // FrmDocumentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 528);
            this.Controls.Add(this.grdSaleOrder);
            this.Controls.Add(this.pgcSaleOrder);
            this.Controls.Add(this.tlpSaleOrder);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmDocumentList";
            this.Tag = "FrmDocumentList";
            this.Text = "单证列表";
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tlpSaleOrder.ResumeLayout(false);
            this.tlpSaleOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Created lazily on first use by the property below; it serves search, confirm and delete.
        /// </summary>
        private IBizSaleOrderOperator m_bizSsOperator;
        private FrmDocumentFilter m_frmFilter;
        /// <summary>
        /// Set in LoadData when the filter mentions "docother"; it chooses which form and doc_type
        /// EditData and btnAdd_Click navigate with.
        /// </summary>
        private Boolean m_isOther;
        private IBizBase m_bizSku;
        private IBizSmHeader m_bizSmOperator;
        /// <summary>
        /// Turns a double-click on grvHeader into an edit of the focused document.
        /// </summary>
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Holds the last filter without paging values, so refresh and page clicks can repeat the
        /// same search.
        /// </summary>
        private string _filter;
        /// <summary>
        /// Reused by UpdateShipState for each deleted document; its previous contents are cleared
        /// before the next read.
        /// </summary>
        private DataSet dsSku;
        /// <summary>
        /// doc_id strings of ticked rows whose confirmed value is "T"; filled and emptied by
        /// dsDoc_ColumnChanged.
        /// </summary>
        private ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// doc_id strings of ticked rows whose confirmed value is anything but "T"; both
        /// Confirm(true) and DaleteData act only on this list.
        /// </summary>
        private ArrayList alUnconfirmIds = new ArrayList();

        private IBizSaleOrderOperator bizSsOperator
        {
            get
            {
                if (m_bizSsOperator == null)
                {
                    // The server object is created by type name through CApp, and the same
                    // instance is kept for the form's lifetime.
                    m_bizSsOperator = (IBizSaleOrderOperator)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }
                return m_bizSsOperator;
            }
        }

        private FrmDocumentFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmDocumentFilter();
                }

                return m_frmFilter;
            }
        }

        private Boolean isOther
        {
            get
            {
                return m_isOther;
            }
        }

        /// <summary>
        /// Accesses shipment SKU rows, created through CApp on first use like the other server
        /// objects.
        /// </summary>
        private IBizBase bizSku
        {
            get
            {
                if (m_bizSku == null)
                {
                    m_bizSku = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSku");
                }
                return m_bizSku;
            }
        }

        /// <summary>
        /// Only used by DaleteData, to read a document with its "sm_doc_sku" lines before the
        /// delete.
        /// </summary>
        private IBizSmHeader bizSmOperator
        {
            get
            {
                if (m_bizSmOperator == null)
                {
                    m_bizSmOperator = (IBizSmHeader)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmHeader");
                }
                return m_bizSmOperator;
            }
        }
        public FrmDocumentList()
        {
            InitializeComponent();
        }

        public override void Init(string args)
        {
            base.Init(args);
            // The toolbar buttons are checked against the form's Tag, "FrmDocumentList", for
            // permissions.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpSaleOrder);
            // Handlers are added with +=, so calling Init a second time would make each button run
            // its action twice.
            InitEvent();

            SetGridStyle(this.grdSaleOrder, true);
            CGridLayoutManager.SetGridStyle(grdSaleOrder);

        }

        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnUnconfirm.Click += new EventHandler(this.btnUnconfirm_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pgcSaleOrder.SearchClick += new PageSearchDelegate(this.pgcSaleOrder_SearchClick);
            this.pgcSaleOrder.PageClick += new PageClickDelegate(this.pgcSaleOrder_PageClick);
            this.btnUnselectAll.Click += new EventHandler(this.btnUnselectAll_Click);
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // The helper is bound to grvHeader only, so double-clicks in the detail view do not
            // open the editor.
            this.dbGridclick = new CGridDBClick(this.grdSaleOrder,grvHeader);
            this.dbGridclick.GridDblClick += new DGridDblClick(this.dbGridclick_GridDblClick);

        }

        /// <summary>
        /// Only a dialog closed with OK starts a search; the page is reset to 1 first so a new
        /// filter does not open on a stale page.
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                pgcSaleOrder.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }

        /// <summary>
        /// Tick lists are cleared because the rows they refer to are replaced by the new table.
        /// </summary>
        private void _SearchData(string filter)
        {
            alUnconfirmIds.Clear();
            alConfirmIds.Clear();
            if(filter==null)
            {
                filter="";
            
            }
            this._filter = filter;
            // Paging is appended after the stored filter, e.g. "a|1" on page 2 of 30 gives
            // "a|1;pageindex|2;pagesize|30;", and an empty filter gives
            // "pageindex|2;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcSaleOrder.PageIndex.ToString() + ";pagesize|" + this.pgcSaleOrder.PageSize.ToString() + ";";

            DataSet ds = bizSsOperator.SearchDocument(filter);

            if (ds != null)
            {
                // Each new table gets a fresh Selected column defaulting to false, so all rows
                // start unticked.
                DataColumn col = new DataColumn("Selected", typeof(Boolean));
                col.DefaultValue = false;
                ds.Tables[0].Columns.Add(col);
                // The handler is attached to this table only; the list bookkeeping depends on it
                // seeing every change to Selected.
                ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(this.dsDoc_ColumnChanged);

                this.grdSaleOrder.DataSource = ds.Tables[0];
                try
                {
                    // The total count is read from the first cell of the second table; if that
                    // read throws, RecordCount keeps its previous value.
                    pgcSaleOrder.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }

                catch
                {

                }
            }

        }

        private void EditData()
        {

            // A negative handle means no data row has focus, for example on an empty grid.
            if (this.grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            string header_id = this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["doc_id"].ToString();

            // Other documents open a different form with doc_type=2; all others open the add form
            // with doc_type=1.
            if (isOther)
            {
                NavigateForm("sm.DocumentOther", "action=edit;doc_type=2;docid=" + header_id);
            }
            else
            {
                NavigateForm("sm.AddDocument", "action=edit;doc_type=1;docid=" + header_id);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void Confirm(Boolean confirm)
        {
            // Posts any pending tick in the focused cell so its ColumnChanged update reaches the
            // lists before they are read.
            EndEdit();

            if (confirm)
            {
                if (alUnconfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择未审核的数据");
                    return;
                }
                string ids = "";

                // Ids are joined with ";" and no trailing separator, e.g. "12" and "15" give
                // "12;15".
                for (int i = 0; i < alUnconfirmIds.Count; i++)
                {
                    ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
                }

                int hwd = CExceptionUtil.BeginException();
                try
                {
                    bizSsOperator.ConfirmDocument(ids, confirm);

                    // Only rows the view currently holds are updated locally; setting confirmed
                    // does not touch the lists, because the handler reacts only to Selected.
                    for (int i = 0; i < this.grvHeader.RowCount; i++)
                    {
                        DataRow row = this.grvHeader.GetDataRow(i);
                        if (alUnconfirmIds.Contains(row["doc_id"].ToString()))
                        {
                            row["confirmed"] = "T";
                            row.EndEdit();
                        }
                    }

                    // The ticked rows are still ticked but now confirmed, so their ids move to the
                    // other list to match that state.
                    alConfirmIds.AddRange(alUnconfirmIds);
                    alUnconfirmIds.Clear();

                    CMsgUtil.ShowMessage("审核成功");
                    CExceptionUtil.EndException(hwd);
                }
                catch (Exception exc)
                {
                    CExceptionUtil.ShowError(hwd, exc);
                }
            }
            else
            {
                if (alConfirmIds.Count < 1)
                {
                    CMsgUtil.ShowMessage("请先选择审核的数据");
                    return;
                }
                string ids = "";

                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                    ids = ids + (ids == "" ? "" : ";") + alConfirmIds[i].ToString();
                }

                int hwd = CExceptionUtil.BeginException();
                try
                {
                    bizSsOperator.ConfirmDocument(ids, confirm);

                    for (int i = 0; i < this.grvHeader.RowCount; i++)
                    {
                        DataRow row = this.grvHeader.GetDataRow(i);
                        if (alConfirmIds.Contains(row["doc_id"].ToString()))
                        {
                            row["confirmed"] = "F";
                            row.EndEdit();
                        }
                    }

                    alUnconfirmIds.AddRange(alConfirmIds);
                    alConfirmIds.Clear();

                    CMsgUtil.ShowMessage("撤销审核成功");
                    CExceptionUtil.EndException(hwd);
                }
                catch (Exception exc)
                {
                    CExceptionUtil.ShowError(hwd, exc);
                }
            }
        }

        /// <summary>
        /// Only ticked unconfirmed documents are deleted; ticked confirmed ones are left in place
        /// and kept in alConfirmIds.
        /// </summary>
        private void DaleteData()
        {
            EndEdit();

            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }


            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
              return;

            }
            // The lines of each ticked unapproved document are read while it still exists; its
            // shipment lines are set back only after the server delete has succeeded.
            DataRow[] rows = ((DataTable)this.grdSaleOrder.DataSource).Select("Selected = True");
            // docs runs parallel to rows; entries for ticked confirmed rows stay null and are
            // skipped after the delete.
            DataSet[] docs = new DataSet[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                if (alUnconfirmIds.Contains(rows[i]["doc_id"].ToString()))
                {
                    docs[i] = bizSmOperator.GetDocumentById(rows[i]["doc_id"].ToString());
                }
            }
            string ids = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                ids = ids + (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }

            int hwd = CExceptionUtil.BeginException();
            try
            {
                // If the server delete throws, no ship state is changed and no grid row is
                // removed.
                bizSsOperator.DeleteDocument(ids);
                for (int i = 0; i < rows.Length; i++)
                {
                    if (docs[i] != null)
                    {
                        UpdateShipState(rows[i], docs[i]);
                    }
                }

                // Rows are walked from the end because deleting a row can shift the handles of the
                // rows after it.
                for (int i = this.grvHeader.RowCount - 1; i >= 0; i--)
                {
                    DataRow row = this.grvHeader.GetDataRow(i);
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (alUnconfirmIds.Contains(row["doc_id"].ToString()))
                        {
                            row.Delete();
                        }
                    }
                }

                alUnconfirmIds.Clear();

                CMsgUtil.ShowMessage("删除成功");
                CExceptionUtil.EndException(hwd);
            }
            catch (Exception exc)
            {
                CExceptionUtil.ShowError(hwd, exc);
            }
        }

        private void EndEdit()
        {
            // PostEditor writes the open cell editor's value into the row, which raises
            // ColumnChanged for a pending tick.
            grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
            {
                grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Each assignment raises ColumnChanged, so the id lists are rebuilt row by row; the
        /// Contains checks there stop duplicates.
        /// </summary>
        private void SelectAll(Boolean selected)
        {
            this.EndEdit();

            // Focus leaves the Selected column so an open check editor in the focused row cannot
            // override the value set below.
            if (grvHeader.FocusedColumn == colSelected)
            {
                grvHeader.FocusedColumn = this.coldocno;
            }

            for (int i = 0; i < this.grvHeader.RowCount; i++)
            {
                this.grvHeader.GetDataRow(i)["Selected"] = selected;
            }
        }

        public override void LoadData(string args)
        {
            base.LoadData(args);

            Hashtable param = CUtil.ParseFormArgs(args);
            if (param.Contains("frmname"))
            {
                // An optional "frmname" argument sets the tab's title.
                this.settabname(param["frmname"].ToString());
            }

            frmFilter.InitFilter(args);
            // The filter is stored in _filter and used for this search and later page or refresh
            // calls; _SearchData adds the ";" separator before paging is appended.
            _filter = frmFilter.ParamString;
            _SearchData(_filter);
            // isOther is decided only after the first search, and then only changes captions and
            // later navigation.
            if (_filter.ToLower().Contains("docother"))
            {
                m_isOther = true;
                coldocno.Caption = "结汇单证号";
                colshipamount.Caption = "结汇金额";
            }
            else
            {
                coldocno.Caption = "报关单证号";
                colshipamount.Caption = "报关金额";
            }
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            _SearchData(_filter);
        }

        private void btnUnselectAll_Click(object sender, System.EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// For each item of the document header's shipment whose sku_id appears in the "sm_doc_sku"
        /// table of the document read into ds, sets ship_state to "2" and saves the change.
        /// </summary>
        private void UpdateShipState(DataRow drwCurrentDocHeader, DataSet ds)
        {
            // dsSku is cleared, then replaced by a fresh read of the SKU rows for this shipment
            // header.
            if (dsSku != null)
            {
                dsSku.Clear();
            }
            dsSku = bizSku.SelectByField("ship_header_id", drwCurrentDocHeader["ship_header_id"]);
            if (dsSku != null && dsSku.Tables.Count > 0)
            {
                // Every document line is compared with every shipment SKU by sku_id text, so n
                // lines and m SKUs give n×m comparisons; an SKU matched several times is still set
                // only once.
                for (int j = 0; j < ds.Tables["sm_doc_sku"].Rows.Count; j++)
                {
                    for (int k = 0; k < dsSku.Tables[0].Rows.Count; k++)
                    {
                        if (ds.Tables["sm_doc_sku"].Rows[j]["sku_id"].ToString() == dsSku.Tables[0].Rows[k]["sku_id"].ToString())
                        {
                            dsSku.Tables[0].Rows[k]["ship_state"] = "2";
                        }
                    }
                }
                // Changes are saved through bizSku, then accepted locally so the reused dataset
                // holds no pending edits.
                bizSku.Update(dsSku);
                dsSku.AcceptChanges();
            }
           
        }

        #region GridEvent

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Other documents open the same add form, with action=docother instead of action=new.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (isOther)
            {
                NavigateForm("sm.AddDocument", "action=docother");
            }
            else
            {
                NavigateForm("sm.AddDocument", "action=new");
            }
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditData();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DaleteData();
        }

        /// <summary>
        /// Reruns the stored filter with whatever PageIndex the controller holds.
        /// </summary>
        private void pgcSaleOrder_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }

        private void pgcSaleOrder_SearchClick()
        {
            _SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            Confirm(true);
        }

        private void btnUnconfirm_Click(object sender, System.EventArgs e)
        {
            Confirm(false);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Keeps the two id lists in step with the Selected column; changes to any other column are
        /// ignored.
        /// </summary>
        void dsDoc_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                string docId = e.Row["doc_id"].ToString();
                // Comparing the text upper-cased matches Boolean true, whose string form is
                // "True".
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["confirmed"].ToString() == "T")
                    {
                        if (!alConfirmIds.Contains(docId))
                        {
                            alConfirmIds.Add(docId);
                        }
                    }
                    else
                    {
                        if (!alUnconfirmIds.Contains(docId))
                        {
                            alUnconfirmIds.Add(docId);
                        }
                    }

                }
                else
                {
                    // Unticking removes the id from the list chosen by the row's current confirmed
                    // value; Remove does nothing if it is absent.
                    if (e.Row["confirmed"].ToString() == "T")
                    {
                        alConfirmIds.Remove(docId);
                    }
                    else
                    {
                        alUnconfirmIds.Remove(docId);
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a header row does the same as the edit button.
        /// </summary>
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        #endregion

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            SelectAll(true);
        }
    }
}
