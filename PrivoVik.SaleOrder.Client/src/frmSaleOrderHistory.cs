/*
 * A filterable, paged history of sale order lines: the filter boxes are turned into a parameter
 * string, sent to a sale order operator that returns a result table and a total count, and the
 * results are bound to the grid. LoadData, the pager and the hidden toolbar buttons search through
 * StartSearch on a BackgroundWorker, while the Search button and a finished import call SearchData
 * on the UI thread. Both paths share _filter, ds, flag and CCltUtil.waitForm. The focused row can
 * be opened in the sale order or purchase order editor, and spreadsheet rows can be imported as
 * new so_sku records.
 */
using System; 
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using PrivoVik.SaleOrder.Common;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using PrivoVik.SCM.Common;
using PrivoVik.Product.Client;
namespace PrivoVik.SaleOrder.Client
{
    /// <summary>
    /// Works through the frmBase lifecycle: Init wires events and grid style, then LoadData applies
    /// arguments and starts the first search.
    /// </summary>
    public class FrmSaleOrderHistory : PrivoVik.Client.Common.Client.frmBase
    {
        private System.ComponentModel.IContainer components;
        private CTextEdit txtHiQtNo;
        private Label label6;
        private CTextEdit txtHeight;
        private Label label10;
        private ToolStripButton btnImport;
        private CTextEdit txtWidth;
        private Label label9;
        private Button btnReset;
        private Button btnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private ToolStripButton btnSearchAll;
        private CDateEdit dteQuoteTo;
        private CLookUpEdit lueCust;
        private Label lblOffice;
        private CTextEdit txtQtNo;
        private Label label5;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private GridColumn colQtNO;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn colCust;
        private GridColumn colMaterials;
        private GridColumn colSkuNameEn;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private GridColumn colSkuModel;
        private GridColumn colMainUom;
        private GridColumn colQuantity;
        private GridColumn colPriceTerm;
        private GridColumn colPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CDateEdit dteQuoteFrom;
        private Label label4;
        private Label label1;
        private CTextEdit txtLength;
        private Label label7;
        private CTextEdit txtSkuNameEn;
        private Label label3;
        private CTextEdit txtMaterials;
        private Label label2;
        private CToolStrip tlpSCM;
        private GroupBox gpbFilter;
        private CPageController pgcSCM;
        private GridColumn gridColumn4;
        private ToolStripButton btnSearchNew;
        private GridColumn gridColumn6;
        private GridColumn colPoNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit lkeLink;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private CTextEdit txtitem;
        private Label label8;
        private GridColumn colitem;
        private GridColumn gridColumn7;

        private IBizSaleOrderOperator m_bizSsOperator = null;

        /// <summary>
        /// Created on first read from a server type name and reused afterwards; the 'as' cast
        /// yields null if the created object does not implement IBizSaleOrderOperator.
        /// </summary>
        private IBizSaleOrderOperator bizSsOperator
        {
            get
            {
                if (m_bizSsOperator == null)
                {
                    m_bizSsOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator") as IBizSaleOrderOperator;
                }
                return m_bizSsOperator;
            }

        }

        private PrivoVik.Common.IBizBase m_bizQtOperator = null;
        /// <summary>
        /// Used only by ImportData to send new so_sku rows to the server.
        /// </summary>
        private PrivoVik.Common.IBizBase bizQtOperator
        {
            get
            {
                if (m_bizQtOperator == null)
                {
                    m_bizQtOperator = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoSku") as IBizBase;
                }
                return m_bizQtOperator;
            }

        }
        private PrivoVik.SaleOrder.Common.CDsSoSku m_dsQuotation = null;
        /// <summary>
        /// One dataset is kept for the whole life of the form. After a successful update
        /// AcceptChanges marks its rows unchanged, so a later import sends only the rows it adds
        /// itself.
        /// </summary>
        private PrivoVik.SaleOrder.Common.CDsSoSku dsQuotation
        {
            get
            {
                if (m_dsQuotation == null)
                {
                    m_dsQuotation = new PrivoVik.SaleOrder.Common.CDsSoSku();
                }
                return m_dsQuotation;
            }
        }
        /// <summary>
        /// Rebuilt from the current controls on every read. Semicolons in the customer key are
        /// swapped for commas because ';' separates the entries of the finished string. The
        /// customer entry is omitted entirely while KeyValue is null, which is the state
        /// ClearFilter leaves. The order number box is written here as sono and the history number
        /// as soon, while InitFilter reads the same boxes from the keys qtno and qton.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString paramString = new CParamString();
                if (lueCust.KeyValue != null)
                {
                    paramString.CreateSingleValueFilter("cust", lueCust.KeyValue.Replace(";", ","));
                }
                paramString.CreateSingleValueFilter("sono", txtQtNo.Text);
                paramString.CreateSingleValueFilter("materials", txtMaterials.Text);
                paramString.CreateSingleValueFilter("skuname", txtSkuNameEn.Text);
                paramString.CreateSingleValueFilter("length", txtLength.Text);
                paramString.CreateSingleValueFilter("width", txtWidth.Text);
                paramString.CreateSingleValueFilter("height", txtHeight.Text);
                paramString.CreateSingleValueFilter("item", txtitem.Text);
                paramString.CreateSingleValueFilter("quote_date_from", dteQuoteFrom.Value);
                paramString.CreateSingleValueFilter("quote_date_to", dteQuoteTo.Value);
                paramString.CreateSingleValueFilter("soon", txtHiQtNo.Text);

                return paramString.ParamString;
            }
        }
        private PrivoVik.Common.IBizBase m_bizPoHeader = null;
        /// <summary>
        /// Used by lkeLink_Click to turn the po_no of the focused row into a po_id.
        /// </summary>
        private PrivoVik.Common.IBizBase bizPoHeader
        {
            get
            {
                if (m_bizPoHeader == null)
                {
                    m_bizPoHeader = PrivoVik.Common.CApp.CreateObject("PrivoVik.SCM.Server.CBizScmPoHeader") as PrivoVik.Common.IBizBase;
                }
                return m_bizPoHeader;
            }
        }

        /// <summary>
        /// Raises GridDblClick for the list; it is created and hooked in InitEvent.
        /// </summary>
        private CGridDBClick grdDBC;
        /// <summary>
        /// The last filter string without the paging entries. It is written on the UI thread and by
        /// _SearchData itself, and it is read by the worker in DoWork.
        /// </summary>
        private string _filter;
        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHiQtNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHeight = new PrivoVik.Client.Controls.CTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.txtWidth = new PrivoVik.Client.Controls.CTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSearchAll = new System.Windows.Forms.ToolStripButton();
            this.dteQuoteTo = new PrivoVik.Client.Controls.CDateEdit();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.txtQtNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQtNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dteQuoteFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLength = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSkuNameEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.tlpSCM = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearchNew = new System.Windows.Forms.ToolStripButton();
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.txtitem = new PrivoVik.Client.Controls.CTextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.pgcSCM = new PrivoVik.Client.Controls.CPageController();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtHiQtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            this.tlpSCM.SuspendLayout();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtHiQtNo
            // 
            this.txtHiQtNo.Location = new System.Drawing.Point(255, 35);
            this.txtHiQtNo.Name = "txtHiQtNo";
            this.txtHiQtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHiQtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtHiQtNo.Properties.MaxLength = 50;
            this.txtHiQtNo.Properties.RegexExpress = null;
            this.txtHiQtNo.RegexExpress = null;
            this.txtHiQtNo.Size = new System.Drawing.Size(115, 21);
            this.txtHiQtNo.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 79;
            this.label6.Text = "历史订单号";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(662, 13);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtHeight.Properties.MaxLength = 50;
            this.txtHeight.Properties.RegexExpress = null;
            this.txtHeight.RegexExpress = null;
            this.txtHeight.Size = new System.Drawing.Size(90, 21);
            this.txtHeight.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(643, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 77;
            this.label10.Text = "厚";
            // 
            // btnImport
            // 
            this.btnImport.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.跳转至;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(33, 40);
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(544, 13);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWidth.Properties.Appearance.Options.UseBackColor = true;
            this.txtWidth.Properties.MaxLength = 50;
            this.txtWidth.Properties.RegexExpress = null;
            this.txtWidth.RegexExpress = null;
            this.txtWidth.Size = new System.Drawing.Size(90, 21);
            this.txtWidth.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(528, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 75;
            this.label9.Text = "宽";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(686, 81);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(64, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSearch.Location = new System.Drawing.Point(587, 81);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.查找;
            this.btnSearchAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(57, 40);
            this.btnSearchAll.Text = "查找所有";
            this.btnSearchAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearchAll.Visible = false;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click_1);
            // 
            // dteQuoteTo
            // 
            this.dteQuoteTo.CustomFormat = "MM/dd/yy";
            this.dteQuoteTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteTo.EditValue = "____-__-__";
            this.dteQuoteTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteQuoteTo.IsNull = true;
            this.dteQuoteTo.Location = new System.Drawing.Point(255, 58);
            this.dteQuoteTo.Name = "dteQuoteTo";
            this.dteQuoteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteTo.ReadOnly = false;
            this.dteQuoteTo.Size = new System.Drawing.Size(115, 21);
            this.dteQuoteTo.TabIndex = 9;
            this.dteQuoteTo.Value = null;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(431, 35);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(321, 21);
            this.lueCust.TabIndex = 7;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(396, 40);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 53;
            this.lblOffice.Text = "客户";
            // 
            // txtQtNo
            // 
            this.txtQtNo.Location = new System.Drawing.Point(67, 35);
            this.txtQtNo.Name = "txtQtNo";
            this.txtQtNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQtNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtQtNo.Properties.MaxLength = 50;
            this.txtQtNo.Properties.RegexExpress = null;
            this.txtQtNo.RegexExpress = null;
            this.txtQtNo.Size = new System.Drawing.Size(115, 21);
            this.txtQtNo.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(232, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 57;
            this.label5.Text = "到";
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 176);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.lkeLink});
            this.grdList.Size = new System.Drawing.Size(770, 313);
            this.grdList.TabIndex = 6;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQtNO,
            this.colPoNo,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colCust,
            this.colMaterials,
            this.colSkuNameEn,
            this.colitem,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn6,
            this.colSkuModel,
            this.colPrice,
            this.colMainUom,
            this.colQuantity,
            this.colPriceTerm,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn7});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "14";
            this.grvList.OptionsSelection.MultiSelect = true;
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colQtNO
            // 
            this.colQtNO.Caption = "销售单号";
            this.colQtNO.FieldName = "so_no";
            this.colQtNO.Name = "colQtNO";
            this.colQtNO.OptionsColumn.ReadOnly = true;
            this.colQtNO.OptionsFilter.AllowFilter = false;
            this.colQtNO.Visible = true;
            this.colQtNO.VisibleIndex = 0;
            // 
            // colPoNo
            // 
            this.colPoNo.Caption = "采购单号";
            this.colPoNo.ColumnEdit = this.lkeLink;
            this.colPoNo.FieldName = "po_no";
            this.colPoNo.Name = "colPoNo";
            this.colPoNo.Visible = true;
            this.colPoNo.VisibleIndex = 1;
            // 
            // lkeLink
            // 
            this.lkeLink.AutoHeight = false;
            this.lkeLink.Name = "lkeLink";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "签约日期";
            this.gridColumn10.FieldName = "signdate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "历史销售单号";
            this.gridColumn11.FieldName = "so_on";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "历史签约日期";
            this.gridColumn12.FieldName = "so_history_date";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 84;
            // 
            // colCust
            // 
            this.colCust.Caption = "客户名称";
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 5;
            this.colCust.Width = 151;
            // 
            // colMaterials
            // 
            this.colMaterials.Caption = "石种";
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.OptionsColumn.ReadOnly = true;
            this.colMaterials.Visible = true;
            this.colMaterials.VisibleIndex = 6;
            // 
            // colSkuNameEn
            // 
            this.colSkuNameEn.Caption = "中文品名";
            this.colSkuNameEn.FieldName = "sku_name_cn";
            this.colSkuNameEn.Name = "colSkuNameEn";
            this.colSkuNameEn.OptionsColumn.ReadOnly = true;
            this.colSkuNameEn.OptionsFilter.AllowFilter = false;
            this.colSkuNameEn.Visible = true;
            this.colSkuNameEn.VisibleIndex = 7;
            // 
            // colitem
            // 
            this.colitem.Caption = "编号";
            this.colitem.FieldName = "item";
            this.colitem.Name = "colitem";
            this.colitem.OptionsColumn.ReadOnly = true;
            this.colitem.Visible = true;
            this.colitem.VisibleIndex = 8;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "长度";
            this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "length";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "宽度";
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "width";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "厚度";
            this.gridColumn1.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "height";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "尺寸单位";
            this.gridColumn6.FieldName = "length_uom";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            // 
            // colSkuModel
            // 
            this.colSkuModel.Caption = "加工方式(中文)";
            this.colSkuModel.FieldName = "sku_model_cn";
            this.colSkuModel.Name = "colSkuModel";
            this.colSkuModel.OptionsColumn.ReadOnly = true;
            this.colSkuModel.OptionsFilter.AllowFilter = false;
            this.colSkuModel.Visible = true;
            this.colSkuModel.VisibleIndex = 13;
            this.colSkuModel.Width = 105;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 14;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "0.##";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "0.##";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.ReadOnly = true;
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 15;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "#.##";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "cal_quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 16;
            // 
            // colPriceTerm
            // 
            this.colPriceTerm.Caption = "价格条款";
            this.colPriceTerm.FieldName = "price_term";
            this.colPriceTerm.Name = "colPriceTerm";
            this.colPriceTerm.OptionsColumn.ReadOnly = true;
            this.colPriceTerm.OptionsFilter.AllowFilter = false;
            this.colPriceTerm.Visible = true;
            this.colPriceTerm.VisibleIndex = 17;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "备注";
            this.gridColumn4.FieldName = "remark";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 18;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "是否工程";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "is_project";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 19;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "金额";
            this.gridColumn8.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn8.FieldName = "amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 20;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "期初数据";
            this.gridColumn9.FieldName = "balance";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 21;
            // 
            // dteQuoteFrom
            // 
            this.dteQuoteFrom.CustomFormat = "MM/dd/yy";
            this.dteQuoteFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteFrom.EditValue = "____-__-__";
            this.dteQuoteFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteQuoteFrom.IsNull = true;
            this.dteQuoteFrom.Location = new System.Drawing.Point(67, 58);
            this.dteQuoteFrom.Name = "dteQuoteFrom";
            this.dteQuoteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteFrom.ReadOnly = false;
            this.dteQuoteFrom.Size = new System.Drawing.Size(115, 21);
            this.dteQuoteFrom.TabIndex = 8;
            this.dteQuoteFrom.Value = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 56;
            this.label4.Text = "签约日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "销售单号";
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(431, 13);
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLength.Properties.Appearance.Options.UseBackColor = true;
            this.txtLength.Properties.MaxLength = 50;
            this.txtLength.Properties.RegexExpress = null;
            this.txtLength.RegexExpress = null;
            this.txtLength.Size = new System.Drawing.Size(90, 21);
            this.txtLength.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(408, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 46;
            this.label7.Text = "长";
            // 
            // txtSkuNameEn
            // 
            this.txtSkuNameEn.Location = new System.Drawing.Point(255, 13);
            this.txtSkuNameEn.Name = "txtSkuNameEn";
            this.txtSkuNameEn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuNameEn.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuNameEn.Properties.MaxLength = 100;
            this.txtSkuNameEn.Properties.RegexExpress = null;
            this.txtSkuNameEn.RegexExpress = null;
            this.txtSkuNameEn.Size = new System.Drawing.Size(115, 21);
            this.txtSkuNameEn.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(196, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "中文品名";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new System.Drawing.Point(67, 13);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaterials.Properties.MaxLength = 100;
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new System.Drawing.Size(115, 21);
            this.txtMaterials.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "石种";
            // 
            // tlpSCM
            // 
            this.tlpSCM.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSCM.IsStyleControl = true;
            this.tlpSCM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImport,
            this.btnSearchNew,
            this.btnSearchAll,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlpSCM.Location = new System.Drawing.Point(0, 0);
            this.tlpSCM.Name = "tlpSCM";
            this.tlpSCM.Size = new System.Drawing.Size(770, 43);
            this.tlpSCM.TabIndex = 7;
            this.tlpSCM.Text = "cToolStrip1";
            // 
            // btnSearchNew
            // 
            this.btnSearchNew.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.查找1;
            this.btnSearchNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNew.Name = "btnSearchNew";
            this.btnSearchNew.Size = new System.Drawing.Size(57, 40);
            this.btnSearchNew.Text = "查找最新";
            this.btnSearchNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearchNew.Visible = false;
            this.btnSearchNew.Click += new System.EventHandler(this.btnSearchNew_Click);
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.txtitem);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.txtHiQtNo);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.txtHeight);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtWidth);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.btnSearch);
            this.gpbFilter.Controls.Add(this.dteQuoteTo);
            this.gpbFilter.Controls.Add(this.dteQuoteFrom);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.txtQtNo);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.txtLength);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.txtSkuNameEn);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.txtMaterials);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 43);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(770, 108);
            this.gpbFilter.TabIndex = 8;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "过滤条件";
            // 
            // txtitem
            // 
            this.txtitem.Location = new System.Drawing.Point(431, 58);
            this.txtitem.Name = "txtitem";
            this.txtitem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtitem.Properties.Appearance.Options.UseBackColor = true;
            this.txtitem.Properties.MaxLength = 50;
            this.txtitem.Properties.RegexExpress = null;
            this.txtitem.RegexExpress = null;
            this.txtitem.Size = new System.Drawing.Size(321, 21);
            this.txtitem.TabIndex = 80;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(396, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 81;
            this.label8.Text = "编号";
            // 
            // pgcSCM
            // 
            this.pgcSCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSCM.Location = new System.Drawing.Point(0, 151);
            this.pgcSCM.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSCM.Name = "pgcSCM";
            this.pgcSCM.PageIndex = 0;
            this.pgcSCM.PageSize = 30;
            this.pgcSCM.RecordCount = 0;
            this.pgcSCM.SearchButtonVisible = false;
            this.pgcSCM.SearchEditStyle = false;
            this.pgcSCM.SearchEditVisiable = false;
            this.pgcSCM.SearchVisible = false;
            this.pgcSCM.Size = new System.Drawing.Size(770, 25);
            this.pgcSCM.TabIndex = 5;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "单价单位";
            this.gridColumn7.FieldName = "more_uom";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 22;
            // 
            // FrmSaleOrderHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(770, 489);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pgcSCM);
            this.Controls.Add(this.gpbFilter);
            this.Controls.Add(this.tlpSCM);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSaleOrderHistory";
            this.Text = "历史销售";
            ((System.ComponentModel.ISupportInitialize)(this.txtHiQtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            this.tlpSCM.ResumeLayout(false);
            this.tlpSCM.PerformLayout();
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

                                                 
        }
        #endregion

        #region 建立构造函数
        /// <summary>
        /// Only builds the controls; the event handlers not set in InitializeComponent are attached
        /// later, in Init.
        /// </summary>
        public FrmSaleOrderHistory()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region 格式化环境
        /// <summary>
        /// The caption of the is_project column depends on the so.ConfigOrder setting of the
        /// current office, where "T" selects the project-order caption.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            //注册事件
            InitEvent();

            SetGridStyle(grdList, true);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdList);

            if (CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                gridColumn5.Caption =  "是否是工程单";
            }
            else{
                gridColumn5.Caption = "是否按套";
            }
        }

        /// <summary>
        /// Every call attaches a further copy of each handler. The worker events and the two hidden
        /// toolbar buttons are already wired in InitializeComponent.
        /// </summary>
        private void InitEvent()
        {
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            btnImport.Click += new System.EventHandler(btnImport_Click);
            btnClose.Click += new System.EventHandler(btnClose_Click);
            pgcSCM.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcSCM_SearchClick);
            pgcSCM.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcSCM_PageClick);

            grdDBC = new CGridDBClick(this.grdList, this.grvList);
            grdDBC.GridDblClick += new DGridDblClick(grdDBC_GridDblClick);
            btnReset.Click += new System.EventHandler(btnReset_Click);
            lkeLink.Click += new System.EventHandler(lkeLink_Click);
        }
        #endregion

        #region 显示页面，装入数据
        /// <summary>
        /// Enabled must be set before InitFilter runs, because InitFilter ignores a cust argument
        /// while the lookup is disabled. Without the permission, the customer column is emptied by
        /// clearing its FieldName.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            lueCust.Enabled = PrivoVik.Client.Common.Client.CPermissionUtil.GrantPermission("qt.ViewCustomerInfo");
            if (!lueCust.Enabled)
            {
                colCust.FieldName = "";
            }
            else
            {
                colCust.FieldName = "cust_name";
            }
            
            InitFilter(args);
            // Stored unchanged, as SearchData does; the search adds the separator before paging.
            _filter = ParamString;
            // StartSearch defers the request while a previous search is still running. This call,
            // the pager handlers and the toolbar handlers all go through it.
            StartSearch();
            // StartSearch returns before the worker finishes, so this fits the current columns,
            // and RunWorkerCompleted fits them again once the new data is bound.
            grvList.BestFitColumns();
        }


        /// <summary>
        /// A synchronous search on the UI thread that always starts from page 1. The wait dialog is
        /// closed in finally, so a throwing server call cannot leave it open. The binding
        /// afterwards assumes that ds holds at least one table.
        /// </summary>
        private void SearchData()
        {
            //带着查询条件
            pgcSCM.PageIndex = 1;
            _filter = ParamString;
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");

            try
            {
                // flag is false only after btnSearchNew_Click; otherwise _SearchData2 runs.
                if (!flag)
                {
                    _SearchData(_filter);
                }
                else
                {
                    _SearchData2(_filter);
                }
            }
            finally
            {
                if (CCltUtil.waitForm != null)
                {
                    CCltUtil.waitForm.Close();
                }
            }
            grdList.DataSource = null;
            grdList.DataSource = ds.Tables[0];
            grvList.BestFitColumns();
        }

        /// <summary>
        /// true selects SearchQuotationHistory2 through _SearchData2; false selects
        /// SearchQuotationHistory through _SearchData.
        /// </summary>
        private bool flag = true;

        /// <summary>
        /// A null filter becomes "". The date check applies only when neither date box shows the
        /// empty mask "____-__-__". Text that cannot be parsed is ignored by the empty catch.
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;

            try
            {
                if (dteQuoteFrom.Text != "____-__-__" && dteQuoteTo.Text !="____-__-__" && Convert.ToDateTime(dteQuoteFrom.Text) > Convert.ToDateTime(dteQuoteTo.Text))
                {
                    CMsgUtil.ShowError("起始日期不能大于结束日期");
                    return;
                }
            }
            catch { }
            // Paging entries are appended. For example, an empty filter on page 2 with page size
            // 30 becomes "pageindex|2;pagesize|30;", and a non-empty filter F becomes F +
            // ";pageindex|2;pagesize|30;".
            filter = filter + ((filter == "") ? "" : ";") + "pageindex|" + pgcSCM.PageIndex.ToString() + ";pagesize|" + pgcSCM.PageSize.ToString() + ";";
            // Empties the previous result, which may still be bound to the grid, before the new
            // dataset replaces it.
            if (ds != null)
            {
                ds.Clear();
            }
            if (!flag)
            {
                ds = bizSsOperator.SearchQuotationHistory(filter);
            }
            else
            {
                ds = bizSsOperator.SearchQuotationHistory2(filter);
            }
            // The second table is expected to carry the total row count in its first cell, which
            // drives the pager. A missing table or row, or a non-numeric value, shows the message
            // and leaves RecordCount unchanged.
            if (ds != null)
            {
                try
                {
                    //跟新数据中心的记录数
                    pgcSCM.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！");
                    return;
                }

            }
        }

        /// <summary>
        /// Like _SearchData, but it always calls SearchQuotationHistory2. While a date box is still
        /// empty, converting its mask text fails and the catch skips the range check.
        /// </summary>
        private void _SearchData2(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }
            _filter = filter;

            try
            {
                if (Convert.ToDateTime(dteQuoteFrom.Text) > Convert.ToDateTime(dteQuoteTo.Text))
                {
                    CMsgUtil.ShowError("起始日期不能大于结束日期");
                    return;
                }
            }
            catch { }
            filter = filter + ((filter == "") ? "" : ";") + "pageindex|" + pgcSCM.PageIndex.ToString() + ";pagesize|" + pgcSCM.PageSize.ToString() + ";";
            if (ds != null)
            {
                ds.Clear();
            }
            ds = bizSsOperator.SearchQuotationHistory2(filter);
            if (ds != null)
            {
                try
                {
                    //跟新数据中心的记录数
                    pgcSCM.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                {
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！");
                    return;
                }

            }
        }

        /// <summary>
        /// The shared result: replaced by the search methods, which may run on the worker thread,
        /// and read on the UI thread when the grid is bound.
        /// </summary>
        DataSet ds = null;

        /// <summary>
        /// Needs a focused data row with a non-empty so_id. Exceptions raised while building the
        /// arguments or opening FrmSaleOrderEdit are swallowed.
        /// </summary>
        private void EditData()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            string soId = grvList.GetDataRow(grvList.FocusedRowHandle)["so_id"].ToString();
            //表明是按全编辑状态
            try
            {
                string soNo = grvList.GetDataRow(grvList.FocusedRowHandle)["so_no"].ToString();
                if (soId != "")
                {
                    string args = string.Format("action=edit;soid={0};sono={1}", soId.ToString(), soNo.ToString());
                    this.MainFrom.AddForm(new FrmSaleOrderEdit(), args, true);
                    return;
                }
            }
            catch
            {
            } 
        }

        private void ImportData()
        {

            // Only an OK result from the shared import dialog, with a non-null dataset, leads to
            // rows being added from its sheetName table.
            if (FrmSkuImportForBiz.Instance.ShowFormForCust() == DialogResult.OK)
            {
                if (FrmSkuImportForBiz.Instance.dsSku != null)
                { 
                    foreach (DataRow dr in FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName].Rows)
                    {
                        DataRow drNew = dsQuotation.Tables["so_sku"].NewRow();
                        // so_sku_id and project_id receive the same new id, while so_id and sku_id
                        // each get their own fresh id.
                        drNew["so_sku_id"] = drNew["project_id"] = CUtil.NewId();
                        drNew["so_id"] = CUtil.NewId();
                        drNew["sku_id"] = CUtil.NewId();
                        drNew["project_type"] = "S";
                        drNew["length_total_uom"] = "M";
                        drNew["area_uom"] = "M2";
                        drNew["volume_uom"] = "M3";
                        drNew["set_uom"] = "SET";
                        drNew["weight_uom"] = "KG";
                        // Each spreadsheet column is copied only when the sheet has that header,
                        // so a missing header leaves the target column at its default.
                        if (dr.Table.Columns.Contains("销售单号"))
                        {
                            drNew["so_on"] = dr["销售单号"];
                        } 
                        if (dr.Table.Columns.Contains("客户名称"))
                        {
                            drNew["cust_names"] = dr["客户名称"];
                        } 
                        if (dr.Table.Columns.Contains("石种"))
                        {
                            drNew["materials"] = dr["石种"];
                        } 
                        if (dr.Table.Columns.Contains("中文品名"))
                        {
                            drNew["sku_name_cn"] = dr["中文品名"];
                        } 
                        if (dr.Table.Columns.Contains("加工方法(中文)"))
                        {
                            drNew["sku_model_cn"] = dr["加工方法(中文)"];
                        } 
                        if (dr.Table.Columns.Contains("尺寸单位"))
                        {
                            drNew["length_uom"] = dr["尺寸单位"];
                        } 
                        if (dr.Table.Columns.Contains("厚度"))
                        {
                            drNew["height"] = dr["厚度"];
                        } 
                        if (dr.Table.Columns.Contains("长度"))
                        {
                            drNew["length"] = dr["长度"];
                        } 
                        if (dr.Table.Columns.Contains("宽度"))
                        {
                            drNew["width"] = dr["宽度"];
                        }
                        if (dr.Table.Columns.Contains("单价"))
                        {
                            drNew["price"] = dr["单价"];
                        }
                        if (dr.Table.Columns.Contains("计量单位"))
                        {
                            drNew["main_uom"] = dr["计量单位"];
                        }
                        if (dr.Table.Columns.Contains("签约日期"))
                        {
                            drNew["so_history_date"] = dr["签约日期"];
                        } 
                        if (dr.Table.Columns.Contains("备注"))
                        {
                            drNew["remark"] = dr["备注"];
                        }
                        if (dr.Table.Columns.Contains("价格条款"))
                        {
                            drNew["price_term"] = dr["价格条款"];
                        }
                        // A blank quantity is skipped, so cal_quantity keeps its default instead
                        // of receiving an empty string.
                        if (dr.Table.Columns.Contains("数量") && dr["数量"].ToString() != "")
                        {
                            drNew["cal_quantity"] = dr["数量"];
                        }
                        // amount is set only when the sheet has a 金额 column; without that column
                        // it is not computed either.
                        if (dr.Table.Columns.Contains("金额"))
                        {
                            if (dr["金额"].ToString() != "")
                            {
                                drNew["amount"] = dr["金额"];
                            }
                            else
                            {
                                // When the spreadsheet has a blank amount, it is computed as
                                // quantity times price, with DBNull counting as 0. For example
                                // 12.5 × 80 gives 1000. A missing or blank 数量 or 单价 column
                                // also counts as 0.
                                drNew["amount"] = CellDecimal(dr, "数量") * CellDecimal(dr, "单价");
                            }
                        }

                        drNew.EndEdit();


                        dsQuotation.Tables["so_sku"].Rows.Add(drNew);
                    }

                    // Commits any pending grid edit before HasChanges is checked.
                    EndEdit();
                    if (dsQuotation.HasChanges())
                    {
                        // The sequence id pairs BeginException with EndException on success or
                        // ShowError on failure. Only the changed rows are sent, and on success the
                        // grid is reloaded from page 1 through the synchronous SearchData.
                        int seqId = CExceptionUtil.BeginException();
                        try
                        {
                            this.bizQtOperator.Update(dsQuotation.GetChanges());
                            dsQuotation.AcceptChanges();
                            CExceptionUtil.EndException(seqId);
                            CMsgUtil.ShowMessage("导入完成！");
                            this.SearchData();
                        }
                        catch (Exception exp)
                        {
                            CExceptionUtil.ShowError(seqId, exp);
                        }


                    }
                }
            }

        }

        /// <summary>
        /// DBNull turns into "" with ToString, so it counts as 0 here just like a missing column.
        /// Text such as "12.5" becomes 12.5m, while non-numeric text makes Convert.ToDecimal throw.
        /// </summary>
        private static decimal CellDecimal(DataRow dr, string column)
        {
            if (!dr.Table.Columns.Contains(column) || dr[column].ToString() == "")
            {
                return 0;
            }
            return Convert.ToDecimal(dr[column]);
        }

        /// <summary>
        /// PostEditor writes the active cell editor's value into the row first; then the focused
        /// DataRow leaves edit mode.
        /// </summary>
        private void EndEdit()
        {
            grvList.PostEditor();
            if (grvList.FocusedRowHandle >= 0)
            {
                grvList.GetDataRow(grvList.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Setting KeyValue to null, rather than "", makes ParamString omit the customer entry.
        /// </summary>
        private void ClearFilter()
        {
            lueCust.KeyValue = null;
            txtQtNo.Text = "";
            txtMaterials.Text = "";
            txtSkuNameEn.Text = "";
            txtLength.Text = "";
            txtWidth.Text = "";
            txtHeight.Text = "";
            txtitem.Text = "";
            dteQuoteFrom.Value = null;
            dteQuoteTo.Value = null;
            txtHiQtNo.Text = "";
        }
        /// <summary>
        /// Parses form arguments in the "key=value;..." form. Only cust, materials, skuname, qtno
        /// and qton are applied, so the size, item and date boxes stay empty after the clear.
        /// </summary>
        public void InitFilter(string filter)
        {
            //清空过滤条件
            ClearFilter();
            //分析过滤条件
            if (filter == null || filter == "")
            {
                return;
            }
            Hashtable htbFilter = CUtil.ParseFormArgs(filter);
            if (htbFilter.Count <= 0)
            {
                return;
            }

            if (htbFilter.Contains("cust") && lueCust.Enabled)
            {
                lueCust.KeyValue = htbFilter["cust"].ToString();
            }
            if (htbFilter.Contains("materials"))
            {
                txtMaterials.Text = htbFilter["materials"].ToString();
            }
            if (htbFilter.Contains("skuname"))
            {
                txtSkuNameEn.Text = htbFilter["skuname"].ToString();
            }
            if (htbFilter.Contains("qtno"))
            {
                txtQtNo.Text = htbFilter["qtno"].ToString();
            }
            if (htbFilter.Contains("qton"))
            {
                txtHiQtNo.Text = htbFilter["qton"].ToString();
            }
        }
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditData();
        }

        private void btnImport_Click(object sender, System.EventArgs e)
        {
            ImportData();
        }

        /// <summary>
        /// The page number is read from pgcSCM.PageIndex during the search, not from this argument.
        /// </summary>
        private void pgcSCM_PageClick(int pageIndex)
        {
            StartSearch();
        }

        private void pgcSCM_SearchClick()
        {
            StartSearch();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// A double-click does the same as the Edit button.
        /// </summary>
        private void grdDBC_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }


        /// <summary>
        /// Clears the boxes only; no search is started until the user asks for one.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearFilter();
        }
        #endregion


        private void btnSearchAll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resolves the clicked po_no to a po_id through the first matching header row and opens
        /// the purchase order editor. When nothing is found, a message appears only if the row's
        /// po_no is not empty.
        /// </summary>
        private void lkeLink_Click(object sender, EventArgs e)
        { 
            DataSet drPoChild = bizPoHeader.SelectByField(new string[] { "po_id" }, "po_no", grvList.GetDataRow(grvList.FocusedRowHandle)["po_no"]);
            string param = "";
            string poNo = grvList.GetDataRow(grvList.FocusedRowHandle)["po_no"].ToString();
            if (drPoChild != null && drPoChild.Tables.Count > 0 && drPoChild.Tables[0].Rows.Count > 0)//选中采购单号
            {
                param = drPoChild.Tables[0].Rows[0]["po_id"].ToString();
            }
            
            if (param!="")
            {
                string args = "action=edit;poid=" + param + ";pono=" + poNo + ";";

                this.MainFrom.AddForm(new PrivoVik.SCM.Client.FrmPurchaseOrderEdit(), args, true);
            }
            else
            {
                if (!String.IsNullOrEmpty(poNo))
                {
                    CMsgUtil.ShowMessage("查找不到 " + poNo + "采购单或您没有足够的权限查看！");
                }
            }
             
        }

        /// <summary>
        /// Clears every filter, so the search runs with paging entries only. PageIndex is not reset
        /// here.
        /// </summary>
        private void btnSearchAll_Click_1(object sender, EventArgs e)
        {
            flag = true;
            this.ClearFilter();
            _filter = this.ParamString;
            this.StartSearch();
        }

        /// <summary>
        /// Same as searching all, but it switches to SearchQuotationHistory through _SearchData.
        /// </summary>
        private void btnSearchNew_Click(object sender, EventArgs e)
        {
            flag = false;
            this.ClearFilter();
            _filter = this.ParamString;
            this.StartSearch();
        }

        /// <summary>
        /// Runs on the worker thread and stores its result in ds and the pager. Binding the grid is
        /// left to RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!flag)
            {
                _SearchData(_filter);
            }
            else
            {
                _SearchData2(_filter);
            }
        }

        /// <summary>
        /// Closes the wait dialog first so that it cannot stay open after an error. Any failure
        /// while binding, such as ds being null, is swallowed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            try
            {
                if (e.Error != null)
                {
                    CMsgUtil.ShowError(e.Error.Message);
                }
                else if (!backgroundWorker1.IsBusy)
                {
                    grdList.DataSource = null;
                    grdList.DataSource = ds.Tables[0];
                    grvList.BestFitColumns();
                }
            }
            catch
            {
            } 
            // Any number of requests made during a run collapse into one repeat, and that repeat
            // uses the _filter current when it starts.
            if (searchPending)
            {
                searchPending = false;
                StartSearch();
            }
        }

        /// <summary>
        /// Set when a search is requested while the worker is busy, and cleared when the completion
        /// handler starts the repeat.
        /// </summary>
        private bool searchPending = false;

        /// <summary>
        /// One request at a time. The wait dialog is kept in the shared CCltUtil.waitForm, so any
        /// dialog already there is closed before a new one replaces it.
        /// </summary>
        private void StartSearch()
        {
            if (backgroundWorker1.IsBusy)
            {
                searchPending = true;
                return;
            }
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
            backgroundWorker1.RunWorkerAsync();
        }
    }
}
