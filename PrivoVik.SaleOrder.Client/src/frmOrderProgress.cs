/*
 * Searches sale orders and shows, per ordered product, how much has been shipped and how much is
 * still open, with a second tab listing individual shipment records. Query fields are turned into
 * a key|value filter string by ParamString, and _SearchData sends it to the sale-order operator's
 * SearchSoSm with "param|so" or "param|sm" depending on the selected tab. The returned DataSet
 * carries the total record count in the first cell of table 0 for the pager and the rows in table
 * 1 for the grid. Init wires the handlers and sets the default sign-date range, and LoadData runs
 * the first search. Double-clicking a progress row loads that order line's shipments and switches
 * tabs, and double-clicking a shipment opens its shipping form.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Client
{
    public class frmOrderProgress : PrivoVik.Client.Common.Client.frmBase
    {
        #region 控件变量
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btnClose;
        private PrivoVik.Client.Controls.CToolStrip tlpPurchase;
        private System.Windows.Forms.ToolStripButton btnOpenPOEdit;
        /// <summary>
        /// Pager for the progress tab; its PageIndex and PageSize go into every filter built by
        /// ParamString.
        /// </summary>
        private PrivoVik.Client.Controls.CPageController pgcPOProgress;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.GroupBox gpbNO;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
        private DevExpress.XtraTab.XtraTabControl tbcPurchase;
        private DevExpress.XtraTab.XtraTabPage tbpPurchase;
        private DevExpress.XtraGrid.GridControl grdPurchase;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPurchase;
        private DevExpress.XtraGrid.Columns.GridColumn col_po_no;
        private DevExpress.XtraGrid.Columns.GridColumn col_sign_date;
        private DevExpress.XtraGrid.Columns.GridColumn col_supplier_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_supplier_tel;
        private DevExpress.XtraGrid.Columns.GridColumn col_supplier_linkman;
        private DevExpress.XtraGrid.Columns.GridColumn col_sku_code;
        private DevExpress.XtraGrid.Columns.GridColumn col_sku_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_main_uom;
        private DevExpress.XtraGrid.Columns.GridColumn col_quantity;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn col_receive_quantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraTab.XtraTabPage tbpSkuOutDetail;
        /// <summary>
        /// Shipment-record grid on the second tab, bound to table 1 of a "param|sm" search.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdsm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn ddd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit5;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit6;
        /// <summary>
        /// Pager for the shipment tab; its PageIndex and PageSize are appended only to "param|sm"
        /// searches.
        /// </summary>
        private PrivoVik.Client.Controls.CPageController pgcsm;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.TextEdit txtsono;
        private DevExpress.XtraEditors.TextEdit txtskucode;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit txtItem;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtLenght;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtWidth;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtSkuNameEn;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtSkuNameCn;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CLookUpEdit lueLengthUom;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        #endregion

       
         /// <summary>
        /// 回收资源
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so frmBase releases its own resources whichever branch ran above.
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderProgress));
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tlpPurchase = new PrivoVik.Client.Controls.CToolStrip();
            this.btnOpenPOEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpbNO = new System.Windows.Forms.GroupBox();
            this.lueLengthUom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSkuNameEn = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSkuNameCn = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtItem = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLenght = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWidth = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtskucode = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtsono = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tbcPurchase = new DevExpress.XtraTab.XtraTabControl();
            this.tbpPurchase = new DevExpress.XtraTab.XtraTabPage();
            this.grdPurchase = new DevExpress.XtraGrid.GridControl();
            this.grvPurchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_po_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sign_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_supplier_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_supplier_tel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_supplier_linkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sku_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sku_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_main_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.col_receive_quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pgcPOProgress = new PrivoVik.Client.Controls.CPageController();
            this.tbpSkuOutDetail = new DevExpress.XtraTab.XtraTabPage();
            this.grdsm = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ddd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit5 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cRepositoryItemSpinEdit6 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.pgcsm = new PrivoVik.Client.Controls.CPageController();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.tlpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.gpbNO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLengthUom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameCn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskucode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).BeginInit();
            this.tbcPurchase.SuspendLayout();
            this.tbpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.tbpSkuOutDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdsm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.Mask.EditMask = "#########################################0.###";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // tlpPurchase
            // 
            this.tlpPurchase.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpPurchase.IsStyleControl = true;
            this.tlpPurchase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenPOEdit,
            this.btnClose});
            this.tlpPurchase.Location = new System.Drawing.Point(0, 0);
            this.tlpPurchase.Name = "tlpPurchase";
            this.tlpPurchase.Size = new System.Drawing.Size(910, 43);
            this.tlpPurchase.TabIndex = 10;
            this.tlpPurchase.Text = "cToolStrip1";
            // 
            // btnOpenPOEdit
            // 
            this.btnOpenPOEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPOEdit.Image")));
            this.btnOpenPOEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenPOEdit.Name = "btnOpenPOEdit";
            this.btnOpenPOEdit.Size = new System.Drawing.Size(69, 40);
            this.btnOpenPOEdit.Tag = "btnOpenPOEdit";
            this.btnOpenPOEdit.Text = "打开销售单";
            this.btnOpenPOEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "报价金额";
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAmount.SummaryItem.FieldName = "amount";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 10;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "数量";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn3.FieldName = "quantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.SummaryItem.FieldName = "quantity";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 90;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gpbNO
            // 
            this.gpbNO.Controls.Add(this.lueLengthUom);
            this.gpbNO.Controls.Add(this.label14);
            this.gpbNO.Controls.Add(this.txtSkuNameEn);
            this.gpbNO.Controls.Add(this.label12);
            this.gpbNO.Controls.Add(this.txtSkuNameCn);
            this.gpbNO.Controls.Add(this.label11);
            this.gpbNO.Controls.Add(this.txtItem);
            this.gpbNO.Controls.Add(this.label10);
            this.gpbNO.Controls.Add(this.txtHeight);
            this.gpbNO.Controls.Add(this.label9);
            this.gpbNO.Controls.Add(this.txtLenght);
            this.gpbNO.Controls.Add(this.label8);
            this.gpbNO.Controls.Add(this.txtWidth);
            this.gpbNO.Controls.Add(this.label7);
            this.gpbNO.Controls.Add(this.txtskucode);
            this.gpbNO.Controls.Add(this.label6);
            this.gpbNO.Controls.Add(this.txtsono);
            this.gpbNO.Controls.Add(this.label3);
            this.gpbNO.Controls.Add(this.dteSignTo);
            this.gpbNO.Controls.Add(this.label4);
            this.gpbNO.Controls.Add(this.dteSignFrom);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Controls.Add(this.label2);
            this.gpbNO.Controls.Add(this.lueSupplier);
            this.gpbNO.Controls.Add(this.label37);
            this.gpbNO.Controls.Add(this.dteConfirmTo);
            this.gpbNO.Controls.Add(this.label5);
            this.gpbNO.Controls.Add(this.dteConfirmFrom);
            this.gpbNO.Controls.Add(this.btnReset);
            this.gpbNO.Controls.Add(this.btnSearch);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 43);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(910, 103);
            this.gpbNO.TabIndex = 23;
            this.gpbNO.TabStop = false;
            this.gpbNO.Text = "查询条件";
            // 
            // lueLengthUom
            // 
            this.lueLengthUom.CodeTableName = "bs_codedict_Size_Uom";
            this.lueLengthUom.EditValue = "";
            this.lueLengthUom.KeyValue = "";
            this.lueLengthUom.LastSelectRows = null;
            this.lueLengthUom.Location = new System.Drawing.Point(774, 39);
            this.lueLengthUom.Name = "lueLengthUom";
            this.lueLengthUom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueLengthUom.Properties.CodeTableName = "bs_codedict_Size_Uom";
            this.lueLengthUom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueLengthUom.ReadOnly = false;
            this.lueLengthUom.RemoteFilters = null;
            this.lueLengthUom.Size = new System.Drawing.Size(93, 21);
            this.lueLengthUom.TabIndex = 114;
            this.lueLengthUom.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(703, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 113;
            this.label14.Text = "尺寸单位";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new System.Drawing.Point(774, 15);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Size = new System.Drawing.Size(93, 21);
            this.txtSkuNameEn.TabIndex = 112;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(703, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 111;
            this.label12.Text = "英文品名";
            // 
            // txtSkuNameCn
            // 
            this.txtSkuNameCn.Location = new System.Drawing.Point(586, 15);
            this.txtSkuNameCn.Name = "txtSkuNameCn";
            this.txtSkuNameCn.Size = new System.Drawing.Size(93, 21);
            this.txtSkuNameCn.TabIndex = 110;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(530, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 109;
            this.label11.Text = "中文品名";
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(586, 42);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(93, 21);
            this.txtItem.TabIndex = 108;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(530, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 107;
            this.label10.Text = "编 号";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(410, 42);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(93, 21);
            this.txtHeight.TabIndex = 106;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(343, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 105;
            this.label9.Text = "高 度";
            // 
            // txtLenght
            // 
            this.txtLenght.Location = new System.Drawing.Point(90, 42);
            this.txtLenght.Name = "txtLenght";
            this.txtLenght.Size = new System.Drawing.Size(93, 21);
            this.txtLenght.TabIndex = 104;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 103;
            this.label8.Text = "长 度";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(236, 42);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(93, 21);
            this.txtWidth.TabIndex = 102;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(198, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 101;
            this.label7.Text = "宽 度";
            // 
            // txtskucode
            // 
            this.txtskucode.Location = new System.Drawing.Point(410, 15);
            this.txtskucode.Name = "txtskucode";
            this.txtskucode.Size = new System.Drawing.Size(93, 21);
            this.txtskucode.TabIndex = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(346, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 99;
            this.label6.Text = "石 种";
            // 
            // txtsono
            // 
            this.txtsono.Location = new System.Drawing.Point(90, 16);
            this.txtsono.Name = "txtsono";
            this.txtsono.Size = new System.Drawing.Size(93, 21);
            this.txtsono.TabIndex = 98;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(530, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 97;
            this.label3.Text = "到";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(586, 71);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(93, 21);
            this.dteSignTo.TabIndex = 95;
            this.dteSignTo.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 96;
            this.label4.Text = "签约日期";
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(410, 71);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(93, 21);
            this.dteSignFrom.TabIndex = 94;
            this.dteSignFrom.Value = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(198, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 93;
            this.label1.Text = "到";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 92;
            this.label2.Text = "客 户";
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "crm_info_cooperate";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(236, 15);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "crm_info_cooperate";
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(93, 21);
            this.lueSupplier.TabIndex = 4;
            this.lueSupplier.TextValue = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(18, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 86;
            this.label37.Text = "销售订单";
            // 
            // dteConfirmTo
            // 
            this.dteConfirmTo.CustomFormat = "MM/dd/yy";
            this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirmTo.EditValue = "____-__-__";
            this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteConfirmTo.IsNull = true;
            this.dteConfirmTo.Location = new System.Drawing.Point(236, 71);
            this.dteConfirmTo.Name = "dteConfirmTo";
            this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmTo.ReadOnly = false;
            this.dteConfirmTo.Size = new System.Drawing.Size(93, 21);
            this.dteConfirmTo.TabIndex = 1;
            this.dteConfirmTo.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 84;
            this.label5.Text = "审核日期";
            // 
            // dteConfirmFrom
            // 
            this.dteConfirmFrom.CustomFormat = "MM/dd/yy";
            this.dteConfirmFrom.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirmFrom.EditValue = "____-__-__";
            this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteConfirmFrom.IsNull = true;
            this.dteConfirmFrom.Location = new System.Drawing.Point(90, 71);
            this.dteConfirmFrom.Name = "dteConfirmFrom";
            this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmFrom.ReadOnly = false;
            this.dteConfirmFrom.Size = new System.Drawing.Size(93, 21);
            this.dteConfirmFrom.TabIndex = 0;
            this.dteConfirmFrom.Value = null;
            // 
            // btnReset
            // 
            this.btnReset.AutoSize = true;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(803, 65);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(63, 32);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(706, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(62, 32);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // tbcPurchase
            // 
            this.tbcPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurchase.Location = new System.Drawing.Point(0, 146);
            this.tbcPurchase.Name = "tbcPurchase";
            this.tbcPurchase.SelectedTabPage = this.tbpPurchase;
            this.tbcPurchase.Size = new System.Drawing.Size(910, 504);
            this.tbcPurchase.TabIndex = 26;
            this.tbcPurchase.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpPurchase,
            this.tbpSkuOutDetail});
            // 
            // tbpPurchase
            // 
            this.tbpPurchase.Controls.Add(this.grdPurchase);
            this.tbpPurchase.Controls.Add(this.pgcPOProgress);
            this.tbpPurchase.Name = "tbpPurchase";
            this.tbpPurchase.Size = new System.Drawing.Size(901, 472);
            this.tbpPurchase.Text = "产品出货情况";
            // 
            // grdPurchase
            // 
            this.grdPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPurchase.EmbeddedNavigator.Name = "";
            this.grdPurchase.FormsUseDefaultLookAndFeel = false;
            this.grdPurchase.Location = new System.Drawing.Point(0, 25);
            this.grdPurchase.MainView = this.grvPurchase;
            this.grdPurchase.Name = "grdPurchase";
            this.grdPurchase.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemSpinEdit2});
            this.grdPurchase.Size = new System.Drawing.Size(901, 447);
            this.grdPurchase.TabIndex = 27;
            this.grdPurchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPurchase});
            this.grdPurchase.Click += new System.EventHandler(this.grdPurchase_Click);
            // 
            // grvPurchase
            // 
            this.grvPurchase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_po_no,
            this.col_sign_date,
            this.col_supplier_name,
            this.col_supplier_tel,
            this.col_supplier_linkman,
            this.col_sku_code,
            this.col_sku_name,
            this.col_main_uom,
            this.col_quantity,
            this.col_receive_quantity,
            this.gridColumn30,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn16,
            this.gridColumn17});
            this.grvPurchase.GridControl = this.grdPurchase;
            this.grvPurchase.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.grvPurchase.Name = "grvPurchase";
            this.grvPurchase.OptionsBehavior.Editable = false;
            this.grvPurchase.OptionsLayout.LayoutVersion = "12";
            this.grvPurchase.OptionsView.ColumnAutoWidth = false;
            this.grvPurchase.OptionsView.ShowFooter = true;
            // 
            // col_po_no
            // 
            this.col_po_no.Caption = "销售单号";
            this.col_po_no.FieldName = "so_no";
            this.col_po_no.Name = "col_po_no";
            this.col_po_no.Visible = true;
            this.col_po_no.VisibleIndex = 0;
            this.col_po_no.Width = 79;
            // 
            // col_sign_date
            // 
            this.col_sign_date.Caption = "签约日期";
            this.col_sign_date.FieldName = "sign_date";
            this.col_sign_date.Name = "col_sign_date";
            this.col_sign_date.Visible = true;
            this.col_sign_date.VisibleIndex = 1;
            this.col_sign_date.Width = 54;
            // 
            // col_supplier_name
            // 
            this.col_supplier_name.Caption = "客户";
            this.col_supplier_name.FieldName = "cust_name";
            this.col_supplier_name.Name = "col_supplier_name";
            this.col_supplier_name.Visible = true;
            this.col_supplier_name.VisibleIndex = 2;
            this.col_supplier_name.Width = 48;
            // 
            // col_supplier_tel
            // 
            this.col_supplier_tel.Caption = "联系电话";
            this.col_supplier_tel.FieldName = "cust_tel";
            this.col_supplier_tel.Name = "col_supplier_tel";
            this.col_supplier_tel.Visible = true;
            this.col_supplier_tel.VisibleIndex = 3;
            this.col_supplier_tel.Width = 63;
            // 
            // col_supplier_linkman
            // 
            this.col_supplier_linkman.Caption = " 联系人";
            this.col_supplier_linkman.FieldName = "cust_linkman_name";
            this.col_supplier_linkman.Name = "col_supplier_linkman";
            this.col_supplier_linkman.Visible = true;
            this.col_supplier_linkman.VisibleIndex = 4;
            this.col_supplier_linkman.Width = 53;
            // 
            // col_sku_code
            // 
            this.col_sku_code.Caption = "石种";
            this.col_sku_code.FieldName = "materials";
            this.col_sku_code.Name = "col_sku_code";
            this.col_sku_code.Visible = true;
            this.col_sku_code.VisibleIndex = 5;
            this.col_sku_code.Width = 66;
            // 
            // col_sku_name
            // 
            this.col_sku_name.Caption = "中文品名";
            this.col_sku_name.FieldName = "sku_name_cn";
            this.col_sku_name.Name = "col_sku_name";
            this.col_sku_name.Visible = true;
            this.col_sku_name.VisibleIndex = 6;
            this.col_sku_name.Width = 50;
            // 
            // col_main_uom
            // 
            this.col_main_uom.Caption = "计量单位";
            this.col_main_uom.FieldName = "main_uom";
            this.col_main_uom.Name = "col_main_uom";
            this.col_main_uom.Visible = true;
            this.col_main_uom.VisibleIndex = 7;
            this.col_main_uom.Width = 73;
            // 
            // col_quantity
            // 
            this.col_quantity.AppearanceCell.Options.UseTextOptions = true;
            this.col_quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_quantity.Caption = "合同数量";
            this.col_quantity.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.col_quantity.DisplayFormat.FormatString = "#,##0.###";
            this.col_quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_quantity.FieldName = "cal_quantity";
            this.col_quantity.Name = "col_quantity";
            this.col_quantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.col_quantity.SummaryItem.FieldName = "quantity";
            this.col_quantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_quantity.Visible = true;
            this.col_quantity.VisibleIndex = 8;
            this.col_quantity.Width = 59;
            // 
            // cRepositoryItemSpinEdit2
            // 
            this.cRepositoryItemSpinEdit2.AutoHeight = false;
            this.cRepositoryItemSpinEdit2.Digits = 0;
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatString = "#,##0.####";
            this.cRepositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.cRepositoryItemSpinEdit2.Name = "cRepositoryItemSpinEdit2";
            this.cRepositoryItemSpinEdit2.NullText = "0";
            // 
            // col_receive_quantity
            // 
            this.col_receive_quantity.AppearanceCell.Options.UseTextOptions = true;
            this.col_receive_quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_receive_quantity.Caption = "出货数";
            this.col_receive_quantity.ColumnEdit = this.cRepositoryItemSpinEdit2;
            this.col_receive_quantity.DisplayFormat.FormatString = "#,##0.###";
            this.col_receive_quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_receive_quantity.FieldName = "smquantity";
            this.col_receive_quantity.Name = "col_receive_quantity";
            this.col_receive_quantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.col_receive_quantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_receive_quantity.Visible = true;
            this.col_receive_quantity.VisibleIndex = 9;
            this.col_receive_quantity.Width = 66;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "未出货数";
            this.gridColumn30.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn30.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "unsmquantity";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn30.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 10;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // pgcPOProgress
            // 
            this.pgcPOProgress.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcPOProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcPOProgress.Location = new System.Drawing.Point(0, 0);
            this.pgcPOProgress.Margin = new System.Windows.Forms.Padding(1);
            this.pgcPOProgress.Name = "pgcPOProgress";
            this.pgcPOProgress.PageIndex = 0;
            this.pgcPOProgress.PageSize = 30;
            this.pgcPOProgress.ParamString = "";
            this.pgcPOProgress.RecordCount = 0;
            this.pgcPOProgress.SearchButtonVisible = false;
            this.pgcPOProgress.SearchEditStyle = false;
            this.pgcPOProgress.SearchEditVisiable = false;
            this.pgcPOProgress.SearchVisible = false;
            this.pgcPOProgress.Size = new System.Drawing.Size(901, 25);
            this.pgcPOProgress.TabIndex = 26;
            // 
            // tbpSkuOutDetail
            // 
            this.tbpSkuOutDetail.Controls.Add(this.grdsm);
            this.tbpSkuOutDetail.Controls.Add(this.pgcsm);
            this.tbpSkuOutDetail.Name = "tbpSkuOutDetail";
            this.tbpSkuOutDetail.Size = new System.Drawing.Size(901, 472);
            this.tbpSkuOutDetail.Text = "出货记录";
            // 
            // grdsm
            // 
            this.grdsm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdsm.EmbeddedNavigator.Name = "";
            this.grdsm.FormsUseDefaultLookAndFeel = false;
            this.grdsm.Location = new System.Drawing.Point(0, 25);
            this.grdsm.MainView = this.gridView5;
            this.grdsm.Name = "grdsm";
            this.grdsm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit5,
            this.repositoryItemHyperLinkEdit6,
            this.repositoryItemLookUpEdit2,
            this.cRepositoryItemSpinEdit5,
            this.cRepositoryItemSpinEdit6});
            this.grdsm.Size = new System.Drawing.Size(901, 447);
            this.grdsm.TabIndex = 28;
            this.grdsm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ddd,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn15,
            this.gridColumn5,
            this.gridColumn1});
            this.gridView5.GridControl = this.grdsm;
            this.gridView5.GroupPanelText = "拖动列标题到此处,根据该列进行分组";
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsLayout.LayoutVersion = "9";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowFooter = true;
            // 
            // ddd
            // 
            this.ddd.Caption = "销售订单号";
            this.ddd.FieldName = "so_no";
            this.ddd.Name = "ddd";
            this.ddd.Visible = true;
            this.ddd.VisibleIndex = 0;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "出货单号";
            this.gridColumn12.FieldName = "ship_header_no";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "外销发票号";
            this.gridColumn14.FieldName = "invoice_no";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "产品名称";
            this.gridColumn10.FieldName = "sku_name_cn";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "产品编号";
            this.gridColumn11.FieldName = "materials";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "船期";
            this.gridColumn13.FieldName = "sailing_date";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "合同数量";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemSpinEdit5;
            this.gridColumn2.FieldName = "so_qty";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // cRepositoryItemSpinEdit5
            // 
            this.cRepositoryItemSpinEdit5.AutoHeight = false;
            this.cRepositoryItemSpinEdit5.Digits = 0;
            this.cRepositoryItemSpinEdit5.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit5.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit5.Name = "cRepositoryItemSpinEdit5";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "上次未出货数量";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemSpinEdit5;
            this.gridColumn4.FieldName = "sm_unqty1";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 90;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "本次出货数量";
            this.gridColumn15.ColumnEdit = this.cRepositoryItemSpinEdit5;
            this.gridColumn15.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "quantity";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridColumn15.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 8;
            this.gridColumn15.Width = 90;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "本次未出货数";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemSpinEdit5;
            this.gridColumn5.FieldName = "sm_unqty2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "出货日期";
            this.gridColumn1.FieldName = "ship_date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // repositoryItemHyperLinkEdit5
            // 
            this.repositoryItemHyperLinkEdit5.AutoHeight = false;
            this.repositoryItemHyperLinkEdit5.Name = "repositoryItemHyperLinkEdit5";
            // 
            // repositoryItemHyperLinkEdit6
            // 
            this.repositoryItemHyperLinkEdit6.AutoHeight = false;
            this.repositoryItemHyperLinkEdit6.Name = "repositoryItemHyperLinkEdit6";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "display_value";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "code_cd";
            // 
            // cRepositoryItemSpinEdit6
            // 
            this.cRepositoryItemSpinEdit6.AutoHeight = false;
            this.cRepositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemSpinEdit6.Digits = 0;
            this.cRepositoryItemSpinEdit6.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.cRepositoryItemSpinEdit6.Name = "cRepositoryItemSpinEdit6";
            this.cRepositoryItemSpinEdit6.NullText = "0";
            // 
            // pgcsm
            // 
            this.pgcsm.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcsm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcsm.Location = new System.Drawing.Point(0, 0);
            this.pgcsm.Margin = new System.Windows.Forms.Padding(1);
            this.pgcsm.Name = "pgcsm";
            this.pgcsm.PageIndex = 0;
            this.pgcsm.PageSize = 30;
            this.pgcsm.ParamString = "";
            this.pgcsm.RecordCount = 0;
            this.pgcsm.SearchButtonVisible = false;
            this.pgcsm.SearchEditStyle = false;
            this.pgcsm.SearchEditVisiable = false;
            this.pgcsm.SearchVisible = false;
            this.pgcsm.Size = new System.Drawing.Size(901, 25);
            this.pgcsm.TabIndex = 27;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "长度";
            this.gridColumn6.FieldName = "length";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "宽度";
            this.gridColumn7.FieldName = "width";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "厚度";
            this.gridColumn8.FieldName = "height";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "尺寸单位";
            this.gridColumn9.FieldName = "length_uom";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "编号";
            this.gridColumn16.FieldName = "item";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "英文品名";
            this.gridColumn17.FieldName = "sku_name_en";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // 
            // frmOrderProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 650);
            this.Controls.Add(this.tbcPurchase);
            this.Controls.Add(this.gpbNO);
            this.Controls.Add(this.tlpPurchase);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmOrderProgress";
            this.Tag = "frmPOProgress";
            this.Text = "采购跟踪";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.tlpPurchase.ResumeLayout(false);
            this.tlpPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLengthUom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameCn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskucode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).EndInit();
            this.tbcPurchase.ResumeLayout(false);
            this.tbpPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.tbpSkuOutDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdsm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Only builds the controls; handlers, grid styles and default dates are applied later in
        /// Init.
        /// </summary>
        public frmOrderProgress()
        {  
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for the lazily created purchase-order operator.
        /// </summary>
        private PrivoVik.SCM.Common.IBizPurchaseOrderOperator m_bizPoOperator;
        private PrivoVik.SCM.Common.IBizPurchaseOrderOperator bizPoOperator
        {
            get
            {
                if (m_bizPoOperator == null)
                {
                    // Created by type name through CApp on first access and reused afterwards; the
                    // direct cast throws if the created object does not implement the interface.
                    m_bizPoOperator = (PrivoVik.SCM.Common.IBizPurchaseOrderOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator");
                }
                return m_bizPoOperator;
            }
        }

        /// <summary>
        /// Backing field for the sale-order operator, which serves every search on this form.
        /// </summary>
        private PrivoVik.SaleOrder.Common.IBizSaleOrderOperator m_bizSoOperator;
        private PrivoVik.SaleOrder.Common.IBizSaleOrderOperator bizSoOperator
        {
            get
            {
                if (m_bizSoOperator == null)
                {
                    // Created on first use and then cached for the life of the form, so all
                    // searches share one operator instance.
                    m_bizSoOperator = (PrivoVik.SaleOrder.Common.IBizSaleOrderOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }
                return m_bizSoOperator;
            }
        }
        /// <summary>
        /// Backing field for the selection form, built on first access through the property below.
        /// </summary>
        private FrmSelectSo frmSelectSo;
        private FrmSelectSo FrmSelectSo
        {
            get
            {
                if (frmSelectSo == null)
                {
                    frmSelectSo = new FrmSelectSo();
                }
                return frmSelectSo;
            }
        }

        /// <summary>
        /// 报价单对象接口
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizQtHeader;
        private PrivoVik.Common.IBizBase bizQtHeader
        {
            get
            {
                if (m_bizQtHeader == null)
                {
                    // Uses 'as', so an object of the wrong type leaves the field null and the next
                    // access tries to create it again.
                    m_bizQtHeader = CApp.CreateObject("PrivoVik.Quotation.Server.CBizQtHeader") as IBizBase;
                }
                return m_bizQtHeader;
            }
        }

        #region 页面装载
        /// <summary>
        /// 初始化窗口
        /// </summary>
        public override void Init( string args )
        {
            // Base initialisation runs first so frmBase state exists before data and events are
            // set up.
            base.Init( args );

            // 初始化变量 
            InitData();

            // 加载界面对象事件
            InitEvent();

            // Both grids get the base style, and the progress grid also gets the layout manager's
            // style.
            base.SetGridStyle(this.grdPurchase,true);
            base.SetGridStyle(this.grdsm,true);
            CGridLayoutManager.SetGridStyle(this.grdPurchase);
            // Default sign-date range runs from six months before today up to today;
            // btnReset_Click restores the same range.
            this.dteSignFrom.Value = DateTime.Today.AddMonths(-6).ToShortDateString();
            this.dteSignTo.Value = DateTime.Today.ToShortDateString();
        
        }

        /// <summary>
        /// 初始化相关变量
        /// </summary>
        private void InitData()
        {
        }
        #endregion

        /// <summary>
        /// 加载界面对象事件
        /// </summary>
        private void InitEvent()
        {
            // Most handlers are attached here rather than in InitializeComponent, so calling Init
            // twice would make each event fire twice.
            this.grvPurchase.DoubleClick += new EventHandler(grvPurchase_DoubleClick);
            btnOpenPOEdit.Click += new EventHandler(this.btnOpenPOEdit_Click);
            tbcPurchase.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcPurchase_SelectedPageChanged);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
            pgcPOProgress.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcPOProgress_PageClick);
            btnClose.Click += new EventHandler(btnClose_Click);
            pgcsm.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcsm_PageClick);
            this.gridView5.DoubleClick += new EventHandler(gridView5_DoubleClick);
        }

        #region 数据处理

        ///<summary>
        /// 加载数据
        ///</summary>
        ///<param name="args"></param>
        public override void LoadData(string args)
        {
            base.LoadData( args );

            // Searches with whatever the query controls hold after Init, including the default
            // sign-date range.
            SearchData();
        }

        /// <summary>
        ///执行查询
        /// </summary>
        private void _SearchData(string filter)
        {
            // A null filter becomes empty so the appends below never work on null.
            if(filter == null)
                filter = "";

            // The selected tab decides which data set is requested and which grid and pager
            // receive the result.
            if (this.tbcPurchase.SelectedTabPageIndex == 0)
            {
                // Paging for this tab already comes from pgcPOProgress inside ParamString, so only
                // the data-set selector is added.
                filter += ";param|so;";
                System.Data.DataSet ds = bizSoOperator.SearchSoSm(filter);
                // A null DataSet leaves the grid and pager showing their previous contents.
                if (ds != null)
                {
                    this.grdPurchase.DataSource = ds.Tables[1];
                    try
                    {
                        // The total count is read inside try, so a missing table or row leaves the
                        // pager's previous count in place.
                        this.pgcPOProgress.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                    }
                    catch { }
                }
            }
            else
            {
                // The separator is added only when the incoming filter is non-empty, followed by
                // the selector and pgcsm's page index and size.
                filter += (filter == "" ? "" : ";") + "param|sm;pageindex|" + this.pgcsm.PageIndex + ";pagesize|" + this.pgcsm.PageSize + ";";
                System.Data.DataSet ds = bizSoOperator.SearchSoSm(filter);
                try
                {
                    this.pgcsm.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
                catch { }
                // Rows are bound after the count is read; the count's failure does not stop the
                // binding.
                this.grdsm.DataSource = ds.Tables[1];
            }
        }
        /// <summary>
        ///执行查询
        /// </summary>
        private void SearchData()
        {
            // Always rebuilds the filter from the current query controls, so any order/product
            // filter from a row double-click is not carried over.
            _SearchData(ParamString);
        }

        private string ParamString
        {
            get
            {
                // Each query control maps to one filter key; the server receives them all in the
                // single string returned at the end.
                CParamString ps = new CParamString();

                ps.CreateSingleValueFilter("so_no", this.txtsono.Text);
                ps.CreateSingleValueFilter("materials", this.txtskucode.Text);
                ps.CreateSingleValueFilter("cust", this.lueSupplier.KeyValue);


                // The From date is passed as is, while the To date is only added when it holds a
                // value.
                ps.CreateSingleValueFilter("sign_date_from", this.dteSignFrom.Value);
                if (this.dteSignTo.Value != null && this.dteSignTo.Value.ToString() != "")
                {
                    // The To date is shifted one day forward, so a To date of the 10th is sent as
                    // the 11th. Convert.ToDateTime throws on text it cannot parse, and nothing
                    // here catches it.
                    ps.CreateSingleValueFilter("sign_date_to", Convert.ToDateTime(this.dteSignTo.Value.ToString()).AddDays(1));
                }

                ps.CreateSingleValueFilter("confirm_date_from", this.dteConfirmFrom.Value);
                if (this.dteConfirmTo.Value != null && this.dteConfirmTo.Value.ToString() != "")
                {
                    // Same one-day shift as the sign date, but the value is passed as text rather
                    // than as a DateTime.
                    ps.CreateSingleValueFilter("confirm_date_to", Convert.ToDateTime(this.dteConfirmTo.Value).AddDays(1).ToString());
                }

                // Paging always comes from the progress-tab pager, even when the shipment tab is
                // selected.
                ps.CreateSingleValueFilter("pageindex", this.pgcPOProgress.PageIndex);
                ps.CreateSingleValueFilter("pagesize", this.pgcPOProgress.PageSize);
                ps.CreateSingleValueFilter("sku_name_cn", this.txtSkuNameCn.Text);
                ps.CreateSingleValueFilter("sku_name_en", this.txtSkuNameEn.Text);
                ps.CreateSingleValueFilter("length", this.txtLenght.Text);
                ps.CreateSingleValueFilter("width", this.txtWidth.Text);
                ps.CreateSingleValueFilter("height", this.txtHeight.Text);
                ps.CreateSingleValueFilter("item", this.txtItem.Text);
                ps.CreateSingleValueFilter("length_uom", this.lueLengthUom.KeyValue);

                return ps.ParamString;
            }
        }

        /// <summary>
        /// Loads shipment records for a caller-built filter, such as one order and product from a
        /// row double-click.
        /// </summary>
        private void SearchSm(string str)
        {
            string filter = "";
            if (str == null)
                filter = "";


            // The caller's string must already end with ';' because the keys are appended
            // directly. For example, "so_no|S1;sku_id|7;" with the default pager becomes
            // "so_no|S1;sku_id|7;param|sm;pageindex|0;pagesize|30;".
            filter = str.Trim();
            filter += "param|sm;";
            filter += "pageindex|" + this.pgcsm.PageIndex + ";";
            filter += "pagesize|" + this.pgcsm.PageSize + ";";


            System.Data.DataSet ds = bizSoOperator.SearchSoSm(filter);
            try
            {
                // As in _SearchData, a missing count keeps the pager's old value, while table 1 is
                // still bound.
                this.pgcsm.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            this.grdsm.DataSource = ds.Tables[1];

        }
        #endregion

        #region 事件
        private void grvPurchase_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid.
            if (grvPurchase.FocusedRowHandle < 0)
                return;
            string str = "";
            str += "so_no|" + this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString() + ";";
            // The product is passed under the key sku_id, taken from the row's so_sku_id column.
            str += "sku_id|" + this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_sku_id"].ToString() + ";";
            this.SearchSm(str);

            // The tab is switched after the load; the SelectedPageChanged handler is empty, so
            // switching does not start another search.
            this.tbcPurchase.SelectedTabPageIndex = 1;

        }
        private void pgcsm_PageClick(int pageIndex)
        {
            // Paging is ignored unless a progress row is focused.
            if (this.grvPurchase.FocusedRowHandle < 0)
                return;
            string str = "";
            str += "so_no|" + this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString() + ";";
            // The page is reloaded through SearchData, so it uses the general query controls and
            // pgcsm's current PageIndex rather than the filter from a row double-click.
            this.SearchData();
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Runs the query for the tab that is currently selected.
            SearchData();
        }

        /// <summary>
        /// 查询条件重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The confirm dates are cleared with DBNull, so ParamString skips confirm_date_to.
            this.dteConfirmFrom.Value = DBNull.Value;
            this.dteConfirmTo.Value = DBNull.Value;

            this.txtsono.Text = "";
            this.txtskucode.Text = "";
            // Setting the key to null clears the customer filter.
            this.lueSupplier.KeyValue = null;

            // The sign dates are restored to the six-month default rather than cleared; reset does
            // not start a new search.
            this.dteSignFrom.Value = DateTime.Today.AddMonths(-6).ToShortDateString();
            this.dteSignTo.Value = DateTime.Today.ToShortDateString();

            this.txtSkuNameCn.Text = "";
            this.txtSkuNameEn.Text = "";
            this.txtLenght.Text = "";
            this.txtWidth.Text = "";
            this.txtHeight.Text = "";
            this.txtItem.Text = "";
            this.lueLengthUom.KeyValue = "";
        }

        private void pgcPOProgress_PageClick(int pageIndex)
        {
            // Rebuilds the filter, which includes pgcPOProgress's current page, and reloads the
            // progress tab.
            SearchData();
        }

        private void btnOpenPOEdit_Click(object sender, EventArgs e)
        {
            // Any exception while opening the order, such as a missing column, is swallowed.
            try
            {
                string idvalue = "";
                string optionvalue = "";
                // Only the progress tab carries order ids, so opening from the shipment tab shows
                // a message instead.
                if (tbcPurchase.SelectedTabPageIndex == 0)
                {
                    if (grvPurchase.FocusedRowHandle < 0)
                        return;
                    idvalue = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_id"].ToString();
                    optionvalue = this.grvPurchase.GetDataRow(this.grvPurchase.FocusedRowHandle)["so_no"].ToString();
                    string strValue = string.Format("action=edit;soid={0};sono={1}", idvalue.ToString(), optionvalue.ToString());
                    // Opens the order editor in the main frame with a key=value argument string
                    // naming the order's id and number.
                    base.MainFrom.AddForm(new FrmSaleOrderEdit(), strValue, true);
                }
                else
                {
                    CMsgUtil.ShowMessage("请选择页签[产品出货情况]再打开合同.");

                }
            }
            catch
            {
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbcPurchase_SelectedPageChanged(object sender, EventArgs e)
        {

        }

        private void gridView5_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a focused data row.
            if (this.gridView5.FocusedRowHandle < 0)
                return;
            string id = this.gridView5.GetDataRow(this.gridView5.FocusedRowHandle)["ship_header_id"].ToString();
            // Opens the shipping form in edit mode for the focused shipment's header id.
            NavigateForm("sm.ShippingEditNEW", "action=edit;ship_header_id=" + id);
        }

        private void grdPurchase_Click(object sender, EventArgs e)
        {

        }
    }
}
