/*
 * Builds the payables summary form: a purchase toolbar, a filter group and tabbed grids, with
 * layout suspended while controls are configured.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.CRM.Common;
using PrivoVik.EmailManage.Common;
using PrivoVik.Shipping.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.Finance.Client
{
    public partial class FrmAccountPaySummary : frmBase
    {
        /// <summary>
        /// Creates every control first, then sets properties and hands off to four follow-on setup
        /// methods in order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountPaySummary));
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tlpPurchase = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
            this.btnOPOEdit = new System.Windows.Forms.ToolStripButton();
            this.btnGeneratePoInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnGeneratePayPurchase = new System.Windows.Forms.ToolStripButton();
            this.btnGeneratePoAccStatement = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnExportGridData = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnCostFinish = new System.Windows.Forms.ToolStripButton();
            this.btnNotCostFinish = new System.Windows.Forms.ToolStripButton();
            this.btnInvoiceFinish = new System.Windows.Forms.ToolStripButton();
            this.btnNotInvoiceFinish = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRelateSchedule = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpbNO = new System.Windows.Forms.GroupBox();
            this.txtNo = new PrivoVik.Client.Controls.CSpinEdit();
            this.pnlPoFilter = new System.Windows.Forms.Panel();
            this.btnSoNo = new DevExpress.XtraEditors.ButtonEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dteEnd = new PrivoVik.Client.Controls.CDateEdit();
            this.dteBegin = new PrivoVik.Client.Controls.CDateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkOverZero = new PrivoVik.Client.Controls.CCheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbIsFinish = new System.Windows.Forms.ComboBox();
            this.cboRegular = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.btnInStock = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.btnPoNo = new PrivoVik.Client.Controls.CMemoButtonEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSupplier = new DevExpress.XtraGrid.GridControl();
            this.grvSupplier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCurrency = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAccountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spndot3 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountRmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountUsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn196 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grvHeaderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpoconfirmed_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colposignername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colposigndate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpoamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpocurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpoconfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbpVerifyDetails = new DevExpress.XtraTab.XtraTabPage();
            this.grdInStockDetails = new DevExpress.XtraGrid.GridControl();
            this.grvInStockDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit4 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colinstkqt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnoarrivalqt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colissuequantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colactualquantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAllAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.collocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.speprice = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pgcInStockDetails = new PrivoVik.Client.Controls.CPageController();
            this.repremarks = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tbpShipVerify = new DevExpress.XtraTab.XtraTabPage();
            this.pnlStockFill = new System.Windows.Forms.Panel();
            this.grdInStock = new DevExpress.XtraGrid.GridControl();
            this.grvInStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colstockin_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn129 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn158 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lkpCompleteState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.lkpShipState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpPriceTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpPayTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpCurrency = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.chkFlag2 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.collapsibleSplitter2 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tbcStockRecords = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdStockAccPay = new DevExpress.XtraGrid.GridControl();
            this.grvStockAccPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit6 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn163 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit1 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView23 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView25 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView26 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdStockHasInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvStockHasInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn128 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn130 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn131 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit10 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit11 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn134 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit8 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn135 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit4 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView33 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn136 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn137 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn138 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn139 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn140 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn141 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn142 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn143 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView34 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn144 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn145 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn146 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn147 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn148 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn149 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn150 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn151 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView35 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn154 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn155 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn156 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn157 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView36 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView37 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcInStock = new PrivoVik.Client.Controls.CPageController();
            this.tabPoNo = new DevExpress.XtraTab.XtraTabPage();
            this.pnlPoFill = new System.Windows.Forms.Panel();
            this.grdPoNo = new DevExpress.XtraGrid.GridControl();
            this.grvPoNo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colselect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpCheckselect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colscmcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPoAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit3 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colPreStockInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrePayedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayed_amounta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colun_payed_amounta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrePayedRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasInvoiceAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnInvoiceAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayFinishFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFlag = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colAllInvoiceFinishFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTrad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn200 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcPoNo = new PrivoVik.Client.Controls.CPageController();
            this.splBottom = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tbcPoRecords = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.grdPoApplyPay = new DevExpress.XtraGrid.GridControl();
            this.grvPoApplyPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn159 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn160 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn167 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn165 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn164 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn166 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn168 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit12 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn169 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit13 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn170 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit9 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn171 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn198 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn199 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn172 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn173 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit5 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView38 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn174 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn175 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn176 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn177 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn178 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn179 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn181 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView39 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn182 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn183 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn184 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn185 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn186 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn187 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn188 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn189 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView40 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn190 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn191 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn192 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn193 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn194 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn195 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView41 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView42 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdPoAccPay = new DevExpress.XtraGrid.GridControl();
            this.grvPoAccPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayPurcharseNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn197 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCurrency1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit7 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCurReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit5 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn161 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit2 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView19 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView20 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView22 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdPoHasInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvPoHasInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit9 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit7 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn162 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit3 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView28 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView29 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn127 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView30 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView31 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splTop = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tabSupplier = new DevExpress.XtraTab.XtraTabPage();
            this.pgcSupplier = new PrivoVik.Client.Controls.CPageController();
            this.tbcPurchase = new DevExpress.XtraTab.XtraTabControl();
            this.btnRetrunPo = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerateApplyPay = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.tlpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.gpbNO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            this.pnlPoFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            this.tbpVerifyDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInStockDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInStockDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repremarks)).BeginInit();
            this.tbpShipVerify.SuspendLayout();
            this.pnlStockFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcStockRecords)).BeginInit();
            this.tbcStockRecords.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockAccPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStockAccPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStockHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).BeginInit();
            this.tabPoNo.SuspendLayout();
            this.pnlPoFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpCheckselect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPoRecords)).BeginInit();
            this.tbcPoRecords.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoApplyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoApplyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView42)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoAccPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoAccPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPoHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.tabSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurchase)).BeginInit();
            this.tbcPurchase.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.btnSelectedAll,
            this.btnOPOEdit,
            this.btnGeneratePoInvoice,
            this.btnGenerateApplyPay,
            this.btnGeneratePayPurchase,
            this.btnGeneratePoAccStatement,
            this.btnUnselectAll,
            this.btnExportGridData,
            this.btnPrint,
            this.btnCostFinish,
            this.btnNotCostFinish,
            this.btnInvoiceFinish,
            this.btnNotInvoiceFinish,
            this.toolStripSeparator3,
            this.btnRelateSchedule,
            this.btnRefresh,
            this.btnClose});
            this.tlpPurchase.Location = new System.Drawing.Point(0, 0);
            this.tlpPurchase.Name = "tlpPurchase";
            this.tlpPurchase.Size = new System.Drawing.Size(910, 43);
            this.tlpPurchase.TabIndex = 10;
            this.tlpPurchase.Text = "cToolStrip1";
            // 
            // btnSelectedAll
            // 
            this.btnSelectedAll.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelectedAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectedAll.Name = "btnSelectedAll";
            this.btnSelectedAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectedAll.Tag = "btnSelectedAll";
            this.btnSelectedAll.Text = "全选";
            this.btnSelectedAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectedAll.Visible = false;
            // 
            // btnOPOEdit
            // 
            this.btnOPOEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnOPOEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOPOEdit.Name = "btnOPOEdit";
            this.btnOPOEdit.Size = new System.Drawing.Size(69, 40);
            this.btnOPOEdit.Text = "打开采购单";
            this.btnOPOEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnGeneratePoInvoice
            // 
            this.btnGeneratePoInvoice.Image = global::PrivoVik.Finance.Client.Properties.Resources.付款;
            this.btnGeneratePoInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneratePoInvoice.Name = "btnGeneratePoInvoice";
            this.btnGeneratePoInvoice.Size = new System.Drawing.Size(81, 40);
            this.btnGeneratePoInvoice.Tag = "btnGeneratePoInvoice";
            this.btnGeneratePoInvoice.Text = "生成采购发票";
            this.btnGeneratePoInvoice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnGeneratePayPurchase
            // 
            this.btnGeneratePayPurchase.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnGeneratePayPurchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneratePayPurchase.Name = "btnGeneratePayPurchase";
            this.btnGeneratePayPurchase.Size = new System.Drawing.Size(81, 40);
            this.btnGeneratePayPurchase.Tag = "btnGeneratePayPurchase";
            this.btnGeneratePayPurchase.Text = "生成采购付款";
            this.btnGeneratePayPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnGeneratePoAccStatement
            // 
            this.btnGeneratePoAccStatement.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnGeneratePoAccStatement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneratePoAccStatement.Name = "btnGeneratePoAccStatement";
            this.btnGeneratePoAccStatement.Size = new System.Drawing.Size(105, 40);
            this.btnGeneratePoAccStatement.Text = "生成应付款对账单";
            this.btnGeneratePoAccStatement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGeneratePoAccStatement.Visible = false;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Tag = "btnUnselectAll";
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnselectAll.Visible = false;
            // 
            // btnExportGridData
            // 
            this.btnExportGridData.Image = global::PrivoVik.Finance.Client.Properties.Resources.跳转至;
            this.btnExportGridData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportGridData.Name = "btnExportGridData";
            this.btnExportGridData.Size = new System.Drawing.Size(33, 40);
            this.btnExportGridData.Tag = "btnExportGridData";
            this.btnExportGridData.Text = "导出";
            this.btnExportGridData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.Finance.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // btnCostFinish
            // 
            this.btnCostFinish.Image = global::PrivoVik.Finance.Client.Properties.Resources.认领;
            this.btnCostFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCostFinish.Name = "btnCostFinish";
            this.btnCostFinish.Size = new System.Drawing.Size(33, 40);
            this.btnCostFinish.Tag = "btnCostFinish";
            this.btnCostFinish.Text = "结款";
            this.btnCostFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNotCostFinish
            // 
            this.btnNotCostFinish.Image = ((System.Drawing.Image)(resources.GetObject("btnNotCostFinish.Image")));
            this.btnNotCostFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNotCostFinish.Name = "btnNotCostFinish";
            this.btnNotCostFinish.Size = new System.Drawing.Size(57, 40);
            this.btnNotCostFinish.Tag = "btnNotCostFinish";
            this.btnNotCostFinish.Text = "撤销结款";
            this.btnNotCostFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnInvoiceFinish
            // 
            this.btnInvoiceFinish.Image = global::PrivoVik.Finance.Client.Properties.Resources.解除认领;
            this.btnInvoiceFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInvoiceFinish.Name = "btnInvoiceFinish";
            this.btnInvoiceFinish.Size = new System.Drawing.Size(33, 40);
            this.btnInvoiceFinish.Tag = "btnInvoiceFinish";
            this.btnInvoiceFinish.Text = "结票";
            this.btnInvoiceFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNotInvoiceFinish
            // 
            this.btnNotInvoiceFinish.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤销付款;
            this.btnNotInvoiceFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNotInvoiceFinish.Name = "btnNotInvoiceFinish";
            this.btnNotInvoiceFinish.Size = new System.Drawing.Size(57, 40);
            this.btnNotInvoiceFinish.Tag = "btnNotInvoiceFinish";
            this.btnNotInvoiceFinish.Text = "撤销结票";
            this.btnNotInvoiceFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRelateSchedule
            // 
            this.btnRelateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnRelateSchedule.Image")));
            this.btnRelateSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelateSchedule.Name = "btnRelateSchedule";
            this.btnRelateSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnRelateSchedule.Text = "日程提醒";
            this.btnRelateSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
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
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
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
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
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
            this.gpbNO.Controls.Add(this.txtNo);
            this.gpbNO.Controls.Add(this.pnlPoFilter);
            this.gpbNO.Controls.Add(this.label2);
            this.gpbNO.Controls.Add(this.chkOverZero);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Controls.Add(this.cmbIsFinish);
            this.gpbNO.Controls.Add(this.cboRegular);
            this.gpbNO.Controls.Add(this.btnReset);
            this.gpbNO.Controls.Add(this.btnSearch);
            this.gpbNO.Controls.Add(this.lueSupplier);
            this.gpbNO.Controls.Add(this.btnInStock);
            this.gpbNO.Controls.Add(this.btnPoNo);
            this.gpbNO.Controls.Add(this.label14);
            this.gpbNO.Controls.Add(this.label6);
            this.gpbNO.Controls.Add(this.label4);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 43);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(910, 70);
            this.gpbNO.TabIndex = 23;
            this.gpbNO.TabStop = false;
            this.gpbNO.Text = "查询条件";
            // 
            // txtNo
            // 
            this.txtNo.Digits = 0;
            this.txtNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
