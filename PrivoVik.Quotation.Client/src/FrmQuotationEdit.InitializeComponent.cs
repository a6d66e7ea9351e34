/*
 * Creates and lays out the quotation entry form's controls, with its tabs and grids, then finishes
 * setup by calling the later part methods in order.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// 报价单录入窗口
    /// </summary>
    public partial class FrmQuotationEdit : frmBase
    {
        #region Designer generated code

        /// <summary>
        /// Layout stays suspended until the part methods run, and setup of lueOperationOffice
        /// continues in InitializeComponentPart2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbcQuotation = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.mmtShippingRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label56 = new System.Windows.Forms.Label();
            this.mmtRemark = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtQualityRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtPackingSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtInsureSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.lueQpStatus = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.lueDesignatedReviewer = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label113 = new System.Windows.Forms.Label();
            this.lueOperationOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueOperation = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.lueQuoterOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueQuoter = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lueQuoterCompany = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueUserFor = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtQuoterAddr = new PrivoVik.Client.Controls.CTextEdit();
            this.txtQuoterZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtQuoterFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtQuoterTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtQuoterEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gpbCourier = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.spnAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.cmeCustMarks = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.spnFastnessPrice = new DevExpress.XtraEditors.SpinEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.spnSlip = new DevExpress.XtraEditors.SpinEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.spnDrip = new DevExpress.XtraEditors.SpinEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.spnAttrition = new DevExpress.XtraEditors.SpinEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.spnDensity = new DevExpress.XtraEditors.SpinEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.spnProfit = new DevExpress.XtraEditors.SpinEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.spnFOBYT = new DevExpress.XtraEditors.SpinEdit();
            this.label43 = new System.Windows.Forms.Label();
            this.spnFreightHeft = new DevExpress.XtraEditors.SpinEdit();
            this.label42 = new System.Windows.Forms.Label();
            this.spnWorkCharge = new DevExpress.XtraEditors.SpinEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.spnOceanShipping = new DevExpress.XtraEditors.SpinEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.lueTrafficTypecn = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePodcn = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePolcn = new PrivoVik.Client.Controls.CLookUpEdit();
            this.mmtPayTermSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtPriceTermSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtDeadLine = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.dteQuoteDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.spnRateToRMB = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.luePod = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.luePol = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.spnActiveTerm = new DevExpress.XtraEditors.SpinEdit();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePriceTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lueTrafficType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.txt_payment_type = new PrivoVik.Client.Controls.CTextEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.cLableMustInputMark3 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.chkbigCust = new DevExpress.XtraEditors.CheckEdit();
            this.lblGrand = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lue_cust_from = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.lueCountry = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.txtCustFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCustTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCustEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lueLinkman = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpSku1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdSkuList = new DevExpress.XtraGrid.GridControl();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHei = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnupratoExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSkuList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit2 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit3 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit8 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit4 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit5 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdital = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnValue1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEditfactory = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinEdit3 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit7 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit9 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcpricesum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmoremain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexpres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExpres = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colcaiprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvolumeprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprofitrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfactorymount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collengthuint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colheightuint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colotherspeccn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit7 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colfacorprc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit9 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpackage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSubjoinAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSkuBySelectList = new System.Windows.Forms.ToolStripButton();
            this.btnAddSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnCopySkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnImportSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnOutputSkuList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuoteHistoryList = new System.Windows.Forms.ToolStripButton();
            this.btnQueryPriceList = new System.Windows.Forms.ToolStripButton();
            this.btnViewSkuPriceList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGenerateSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnPrice = new System.Windows.Forms.ToolStripSplitButton();
            this.btnLastPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExpresPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSpecModel = new System.Windows.Forms.ToolStripButton();
            this.btnaddtosku = new System.Windows.Forms.ToolStripButton();
            this.btnGenerateCostInfo = new System.Windows.Forms.ToolStripButton();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.cmsMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHei2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnupratoExcel2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SkuView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinValue2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemoExEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.col_project_title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pic_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit6 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuNameEn = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colSkuNameCn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit11 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnValue = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSpinValue3 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.col_rate_to_rmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_project_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_project_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_picture_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpicture_con = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.colvolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldensitys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnetweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweight_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit10 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.collengthtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcquantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpSkuOp = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSku = new System.Windows.Forms.ToolStripButton();
            this.btnCopySku = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSku = new System.Windows.Forms.ToolStripButton();
            this.btnImportSku = new System.Windows.Forms.ToolStripButton();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.tbcHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grbHistory = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdHistory = new DevExpress.XtraGrid.GridControl();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgcHistory = new PrivoVik.Client.Controls.CPageController();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dteModifieTime = new PrivoVik.Client.Controls.CDateEdit();
            this.lkpmodifier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtCurrent = new PrivoVik.Client.Controls.CTextEdit();
            this.txtOriginal = new PrivoVik.Client.Controls.CTextEdit();
            this.txtFieldName = new PrivoVik.Client.Controls.CTextEdit();
            this.gpbNO = new System.Windows.Forms.GroupBox();
            this.chkKeepQuoteState = new DevExpress.XtraEditors.CheckEdit();
            this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label57 = new System.Windows.Forms.Label();
            this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.chk_IsRes = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddQueryPrice = new System.Windows.Forms.Button();
            this.lblstatus = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtQtNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsProject = new DevExpress.XtraEditors.CheckEdit();
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtConfirmUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.dteConfirm = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.chkConfrimed = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tlpQuotation = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnChangeStatus = new System.Windows.Forms.ToolStripButton();
            this.btnchangeQtStatus = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.btnUnLock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSendEmail = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSchedule = new System.Windows.Forms.ToolStripButton();
            this.btnautoyw = new System.Windows.Forms.ToolStripButton();
            this.btnautocg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcQuotation)).BeginInit();
            this.tbcQuotation.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.gpbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmtShippingRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackingSay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtInsureSay.Properties)).BeginInit();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueQpStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDesignatedReviewer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoterOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoterCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoterEmail.Properties)).BeginInit();
            this.gpbCourier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmeCustMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFastnessPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSlip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAttrition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDensity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFOBYT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFreightHeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnWorkCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOceanShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficTypecn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePodcn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePolcn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPayTermSay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPriceTermSay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtDeadLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRateToRMB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnActiveTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTrafficType.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payment_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkbigCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_cust_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLinkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.tbpSku1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).BeginInit();
            this.cmsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditfactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubjoinAmount)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            this.cmsMenu2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkuView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemoExEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuNameEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cSpinValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).BeginInit();
            this.tlpSkuOp.SuspendLayout();
            this.tbpAttachment.SuspendLayout();
            this.tbpStatus.SuspendLayout();
            this.tbcHistory.SuspendLayout();
            this.grbHistory.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteModifieTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpmodifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).BeginInit();
            this.gpbNO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepQuoteState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsRes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.tlpQuotation.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tbcQuotation);
            this.panel1.Controls.Add(this.gpbNO);
            this.panel1.Controls.Add(this.gpbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 641);
            this.panel1.TabIndex = 4;
            // 
            // tbcQuotation
            // 
            this.tbcQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcQuotation.Location = new System.Drawing.Point(0, 36);
            this.tbcQuotation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbcQuotation.Name = "tbcQuotation";
            this.tbcQuotation.SelectedTabPage = this.tbpBase;
            this.tbcQuotation.Size = new System.Drawing.Size(962, 556);
            this.tbcQuotation.TabIndex = 12;
            this.tbcQuotation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpSku1,
            this.tbpAttachment,
            this.tbpStatus,
            this.tbcHistory});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.gpbOther);
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCourier);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(953, 524);
            this.tbpBase.Text = "报价信息";
            // 
            // gpbOther
            // 
            this.gpbOther.Controls.Add(this.mmtShippingRequirements);
            this.gpbOther.Controls.Add(this.label56);
            this.gpbOther.Controls.Add(this.mmtRemark);
            this.gpbOther.Controls.Add(this.mmtQualityRequirements);
            this.gpbOther.Controls.Add(this.mmtPackingSay);
            this.gpbOther.Controls.Add(this.mmtInsureSay);
            this.gpbOther.Controls.Add(this.label34);
            this.gpbOther.Controls.Add(this.label26);
            this.gpbOther.Controls.Add(this.label35);
            this.gpbOther.Controls.Add(this.label28);
            this.gpbOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbOther.Location = new System.Drawing.Point(0, 334);
            this.gpbOther.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbOther.Size = new System.Drawing.Size(953, 190);
            this.gpbOther.TabIndex = 15;
            this.gpbOther.TabStop = false;
            this.gpbOther.Text = "其它信息";
            // 
            // mmtShippingRequirements
            // 
            this.mmtShippingRequirements.Location = new System.Drawing.Point(100, 101);
            this.mmtShippingRequirements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mmtShippingRequirements.MultiSelected = true;
            this.mmtShippingRequirements.Name = "mmtShippingRequirements";
            this.mmtShippingRequirements.Properties.AutoHeight = false;
            this.mmtShippingRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.mmtShippingRequirements.Properties.MaxLength = 1000;
            this.mmtShippingRequirements.Properties.MemoryType = "ShippingRequirements";
            this.mmtShippingRequirements.Properties.MultiLine = true;
            this.mmtShippingRequirements.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Web;
            this.mmtShippingRequirements.Size = new System.Drawing.Size(759, 28);
            this.mmtShippingRequirements.TabIndex = 50;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(14, 110);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 49;
            this.label56.Text = "出货要求";
            // 
            // mmtRemark
            // 
            this.mmtRemark.Location = new System.Drawing.Point(100, 132);
            this.mmtRemark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mmtRemark.MultiSelected = true;
            this.mmtRemark.Name = "mmtRemark";
            this.mmtRemark.Properties.AutoHeight = false;
            this.mmtRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.mmtRemark.Properties.MaxLength = 4000;
            this.mmtRemark.Properties.MemoryType = "remark";
            this.mmtRemark.Properties.MultiLine = true;
            this.mmtRemark.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Web;
            this.mmtRemark.Size = new System.Drawing.Size(759, 28);
            this.mmtRemark.TabIndex = 48;
            // 
            // mmtQualityRequirements
            // 
            this.mmtQualityRequirements.Location = new System.Drawing.Point(100, 70);
            this.mmtQualityRequirements.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mmtQualityRequirements.MultiSelected = true;
            this.mmtQualityRequirements.Name = "mmtQualityRequirements";
            this.mmtQualityRequirements.Properties.AutoHeight = false;
            this.mmtQualityRequirements.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.mmtQualityRequirements.Properties.MaxLength = 4000;
            this.mmtQualityRequirements.Properties.MemoryType = "QualityRequirements";
            this.mmtQualityRequirements.Properties.MultiLine = true;
            this.mmtQualityRequirements.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Web;
            this.mmtQualityRequirements.Size = new System.Drawing.Size(759, 28);
            this.mmtQualityRequirements.TabIndex = 47;
            // 
            // mmtPackingSay
            // 
            this.mmtPackingSay.Location = new System.Drawing.Point(100, 42);
            this.mmtPackingSay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mmtPackingSay.MultiSelected = true;
            this.mmtPackingSay.Name = "mmtPackingSay";
            this.mmtPackingSay.Properties.AutoHeight = false;
            this.mmtPackingSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.mmtPackingSay.Properties.MaxLength = 400;
            this.mmtPackingSay.Properties.MemoryType = "PackingSay";
            this.mmtPackingSay.Properties.MultiLine = true;
            this.mmtPackingSay.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Web;
            this.mmtPackingSay.Size = new System.Drawing.Size(759, 26);
            this.mmtPackingSay.TabIndex = 29;
            // 
            // mmtInsureSay
            // 
            this.mmtInsureSay.Location = new System.Drawing.Point(100, 13);
            this.mmtInsureSay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mmtInsureSay.MultiSelected = true;
            this.mmtInsureSay.Name = "mmtInsureSay";
            this.mmtInsureSay.Properties.AutoHeight = false;
            this.mmtInsureSay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.mmtInsureSay.Properties.MaxLength = 1000;
            this.mmtInsureSay.Properties.MemoryType = "InsureSay";
            this.mmtInsureSay.Properties.MultiLine = true;
            this.mmtInsureSay.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Web;
            this.mmtInsureSay.Size = new System.Drawing.Size(759, 26);
            this.mmtInsureSay.TabIndex = 28;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(14, 49);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 46;
            this.label34.Text = "包装说明";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 38;
            this.label26.Text = "质量要求";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(14, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 45;
            this.label35.Text = "保险说明";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 142);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 40;
            this.label28.Text = "备注";
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.lueQpStatus);
            this.gpbSender.Controls.Add(this.label29);
            this.gpbSender.Controls.Add(this.lueDesignatedReviewer);
            this.gpbSender.Controls.Add(this.label113);
            this.gpbSender.Controls.Add(this.lueOperationOffice);
            this.gpbSender.Controls.Add(this.lueOperation);
            this.gpbSender.Controls.Add(this.label31);
            this.gpbSender.Controls.Add(this.lueQuoterOffice);
            this.gpbSender.Controls.Add(this.lueQuoter);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Controls.Add(this.label54);
            this.gpbSender.Controls.Add(this.lueQuoterCompany);
            this.gpbSender.Controls.Add(this.lueUserFor);
            this.gpbSender.Controls.Add(this.txtQuoterAddr);
            this.gpbSender.Controls.Add(this.txtQuoterZip);
            this.gpbSender.Controls.Add(this.txtQuoterFax);
            this.gpbSender.Controls.Add(this.txtQuoterTel);
            this.gpbSender.Controls.Add(this.txtQuoterEmail);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSender.Location = new System.Drawing.Point(0, 218);
            this.gpbSender.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gpbSender.Size = new System.Drawing.Size(953, 116);
            this.gpbSender.TabIndex = 14;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // lueQpStatus
            // 
            this.lueQpStatus.CodeTableName = "qt_sku_pq_status";
            this.lueQpStatus.EditValue = "";
            this.lueQpStatus.KeyValue = "";
            this.lueQpStatus.LastSelectRows = null;
            this.lueQpStatus.Location = new System.Drawing.Point(674, 37);
            this.lueQpStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueQpStatus.Name = "lueQpStatus";
            this.lueQpStatus.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lueQpStatus.Properties.Appearance.Options.UseForeColor = true;
            this.lueQpStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQpStatus.Properties.CodeTableName = "qt_sku_pq_status";
            this.lueQpStatus.ReadOnly = false;
            this.lueQpStatus.RemoteFilters = null;
            this.lueQpStatus.Size = new System.Drawing.Size(182, 21);
            this.lueQpStatus.TabIndex = 136;
            this.lueQpStatus.TextValue = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(579, 41);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 134;
            this.label29.Text = "询价状态";
            // 
            // lueDesignatedReviewer
            // 
            this.lueDesignatedReviewer.CodeTableName = "bs_user";
            this.lueDesignatedReviewer.EditValue = "";
            this.lueDesignatedReviewer.KeyValue = "";
            this.lueDesignatedReviewer.LastSelectRows = null;
            this.lueDesignatedReviewer.Location = new System.Drawing.Point(674, 62);
            this.lueDesignatedReviewer.MultiSelect = true;
            this.lueDesignatedReviewer.Name = "lueDesignatedReviewer";
            this.lueDesignatedReviewer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDesignatedReviewer.Properties.CodeTableName = "bs_user";
            this.lueDesignatedReviewer.Properties.MultiSelect = true;
            this.lueDesignatedReviewer.ReadOnly = false;
            this.lueDesignatedReviewer.RemoteFilters = null;
            this.lueDesignatedReviewer.Size = new System.Drawing.Size(182, 21);
            this.lueDesignatedReviewer.TabIndex = 133;
            this.lueDesignatedReviewer.TextValue = "";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(579, 68);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(65, 12);
            this.label113.TabIndex = 132;
            this.label113.Text = "指定审核人";
            // 
            // lueOperationOffice
            // 
            this.lueOperationOffice.CodeTableName = "bs_office";
            this.lueOperationOffice.EditValue = "";
            this.lueOperationOffice.KeyValue = "";
            this.lueOperationOffice.LastSelectRows = null;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
