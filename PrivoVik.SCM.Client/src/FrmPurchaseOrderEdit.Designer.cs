using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Common;
using PrivoVik.SCM.Client;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Client;
namespace PrivoVik.SCM.Client
{
    public partial class FrmPurchaseOrderEdit : PrivoVik.Client.Common.Client.frmBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbcPucharse = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.lueUserFor = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lueSignerCompany = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueSignerOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtSignerCorporation = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSignerZip = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSignerEmail = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSignerFax = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSignerTel = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSignerAddr = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gpbCourier = new System.Windows.Forms.GroupBox();
            this.dteScmShipDate = new PrivoVik.Client.Controls.CDateEdit();
            this.luePodCn = new PrivoVik.Client.Controls.CLookUpEdit();
            this.luePod = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.mmtClearingWay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.spnpre_pay_rate = new DevExpress.XtraEditors.SpinEdit();
            this.spndiscount_amount = new DevExpress.XtraEditors.SpinEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.spnpre_pay_amount = new DevExpress.XtraEditors.SpinEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.spndiscount_rate = new DevExpress.XtraEditors.SpinEdit();
            this.txtYard = new PrivoVik.Client.Controls.CTextEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.mmtPackingSay = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.txtspecial_requair = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtQualityRequirements = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.lueDesignatedReviewer = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label113 = new System.Windows.Forms.Label();
            this.txtremarks = new DevExpress.XtraEditors.MemoExEdit();
            this.edtoutdock = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblGrand = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.mmtSideMark = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.txtAcceptanceMeans = new DevExpress.XtraEditors.MemoEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSign_address = new PrivoVik.Client.Controls.CTextEdit();
            this.mmtMark = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.lueCountry = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.mmtSignAddress = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtTrafficType = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.mmtDeliveryAddress = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.dteSignDate = new PrivoVik.Client.Controls.CDateEdit();
            this.dteReceipt = new PrivoVik.Client.Controls.CDateEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.spnAmount = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.txtSupplierAddress = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierCorporation = new PrivoVik.Client.Controls.CTextEdit();
            this.txtbuildusertel = new PrivoVik.Client.Controls.CTextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.txtbuildusercode = new PrivoVik.Client.Controls.CTextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.btnSelectSuNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSupplierId = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpSku = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdSkuList = new DevExpress.XtraGrid.GridControl();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHei = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupratoExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSkuList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnValue1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialsEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit2 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colskunameen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit4 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colLengthUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemMemoryEdit3 = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnPrice1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdital = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskulogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgSku = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcpricesum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colotherspec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmoreuom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcaiprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colvolumeprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubjoinamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSubjoinAmount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.collengths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwidths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colheights = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collengthunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit7 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colheightunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdheightedge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cToolStrip2 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnSkuAddList = new System.Windows.Forms.ToolStripButton();
            this.btnNewSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnViewSkuPriceList = new System.Windows.Forms.ToolStripButton();
            this.btnsumsdprice = new System.Windows.Forms.ToolStripButton();
            this.btnSpecModel = new System.Windows.Forms.ToolStripButton();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.cmsMenuP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeHeiP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupratoExcelP = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnValue = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemMaterias = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colAllSkuNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colAllSkuSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEditall = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAllSkuModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemSkuModel = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.colAllQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnPrice = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colAllMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colPackageNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_logo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.coldensitys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colweightuom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfumigationcost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPjtMoreUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddSku = new System.Windows.Forms.ToolStripButton();
            this.btnSkuAdd = new System.Windows.Forms.ToolStripButton();
            this.btnNewSku = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSku = new System.Windows.Forms.ToolStripButton();
            this.btnImportProject = new System.Windows.Forms.ToolStripButton();
            this.tbpOther = new DevExpress.XtraTab.XtraTabPage();
            this.cmeTermsContent = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.btnRevocationTerms = new System.Windows.Forms.Button();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.tbpHistory = new DevExpress.XtraTab.XtraTabPage();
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
            this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label124 = new System.Windows.Forms.Label();
            this.chkReturn = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsProject = new DevExpress.XtraEditors.CheckEdit();
            this.lklSoNO = new System.Windows.Forms.LinkLabel();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPoNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtConfirmUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.dteConfirm = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.chkConfrimed = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tlpPurchase = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSubmittedForReview = new System.Windows.Forms.ToolStripButton();
            this.btnSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPucharse)).BeginInit();
            this.tbcPucharse.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            this.gpbCourier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteScmShipDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePodCn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtClearingWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnpre_pay_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndiscount_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnpre_pay_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndiscount_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtPackingSay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtspecial_requair.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDesignatedReviewer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtoutdock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtSideMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptanceMeans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSign_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtSignAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtTrafficType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmtDeliveryAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusertel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbuildusercode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSuNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).BeginInit();
            this.tbpSku.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).BeginInit();
            this.cmsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubjoinAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            this.cToolStrip2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            this.cmsMenuP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemMaterias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.tbpOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmeTermsContent.Properties)).BeginInit();
            this.tbpAttachment.SuspendLayout();
            this.tbpStatus.SuspendLayout();
            this.tbpHistory.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.tlpPurchase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tbcPucharse);
            this.panel1.Controls.Add(this.gpbNO);
            this.panel1.Controls.Add(this.gpbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(893, 608);
            this.panel1.TabIndex = 4;
            // 
            // tbcPucharse
            // 
            this.tbcPucharse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPucharse.Location = new System.Drawing.Point(0, 36);
            this.tbcPucharse.Name = "tbcPucharse";
            this.tbcPucharse.SelectedTabPage = this.tbpBase;
            this.tbcPucharse.Size = new System.Drawing.Size(893, 535);
            this.tbcPucharse.TabIndex = 1;
            this.tbcPucharse.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpSku,
            this.tbpOther,
            this.tbpAttachment,
            this.tbpStatus,
            this.tbpHistory});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCourier);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(884, 503);
            this.tbpBase.Text = "基本信息";
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.lueUserFor);
            this.gpbSender.Controls.Add(this.label11);
            this.gpbSender.Controls.Add(this.lueSignerCompany);
            this.gpbSender.Controls.Add(this.lueSignerOffice);
            this.gpbSender.Controls.Add(this.txtSignerCorporation);
            this.gpbSender.Controls.Add(this.label27);
            this.gpbSender.Controls.Add(this.txtSignerZip);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.txtSignerEmail);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.txtSignerFax);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.txtSignerTel);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.txtSignerAddr);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.lueSigner);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSender.Location = new System.Drawing.Point(0, 379);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(884, 124);
            this.gpbSender.TabIndex = 2;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // lueUserFor
            // 
            this.lueUserFor.CodeTableName = "bs_user";
            this.lueUserFor.EditValue = "";
            this.lueUserFor.KeyValue = "";
            this.lueUserFor.LastSelectRows = null;
            this.lueUserFor.Location = new System.Drawing.Point(666, 37);
            this.lueUserFor.Name = "lueUserFor";
            this.lueUserFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUserFor.Properties.CodeTableName = "bs_user";
            this.lueUserFor.ReadOnly = false;
            this.lueUserFor.RemoteFilters = null;
            this.lueUserFor.Size = new System.Drawing.Size(183, 21);
            this.lueUserFor.TabIndex = 45;
            this.lueUserFor.TextValue = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(592, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 44;
            this.label11.Text = "所属人";
            // 
            // lueSignerCompany
            // 
            this.lueSignerCompany.CodeTableName = "bs_company_cn";
            this.lueSignerCompany.EditValue = "";
            this.lueSignerCompany.KeyValue = "";
            this.lueSignerCompany.LastSelectRows = null;
            this.lueSignerCompany.Location = new System.Drawing.Point(100, 13);
            this.lueSignerCompany.Name = "lueSignerCompany";
            this.lueSignerCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSignerCompany.Properties.CodeTableName = "bs_company_cn";
            this.lueSignerCompany.ReadOnly = false;
            this.lueSignerCompany.RemoteFilters = null;
            this.lueSignerCompany.Size = new System.Drawing.Size(484, 21);
            this.lueSignerCompany.TabIndex = 43;
            this.lueSignerCompany.TextValue = "";
            // 
            // lueSignerOffice
            // 
            this.lueSignerOffice.CodeTableName = "bs_office";
            this.lueSignerOffice.EditValue = "";
            this.lueSignerOffice.KeyValue = "";
            this.lueSignerOffice.LastSelectRows = null;
            this.lueSignerOffice.Location = new System.Drawing.Point(758, 12);
            this.lueSignerOffice.Name = "lueSignerOffice";
            this.lueSignerOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueSignerOffice.Properties.CodeTableName = "bs_office";
            this.lueSignerOffice.Properties.ReadOnly = true;
            this.lueSignerOffice.ReadOnly = true;
            this.lueSignerOffice.RemoteFilters = null;
            this.lueSignerOffice.Size = new System.Drawing.Size(91, 21);
            this.lueSignerOffice.TabIndex = 40;
            this.lueSignerOffice.TabStop = false;
            this.lueSignerOffice.TextValue = "";
            // 
            // txtSignerCorporation
            // 
            this.txtSignerCorporation.Location = new System.Drawing.Point(100, 37);
            this.txtSignerCorporation.Name = "txtSignerCorporation";
            this.txtSignerCorporation.Properties.MaxLength = 100;
            this.txtSignerCorporation.Size = new System.Drawing.Size(183, 21);
            this.txtSignerCorporation.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 39;
            this.label27.Text = "企业法人";
            // 
            // txtSignerZip
            // 
            this.txtSignerZip.Location = new System.Drawing.Point(100, 86);
            this.txtSignerZip.Name = "txtSignerZip";
            this.txtSignerZip.Properties.MaxLength = 10;
            this.txtSignerZip.Size = new System.Drawing.Size(183, 21);
            this.txtSignerZip.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 91);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            // 
            // txtSignerEmail
            // 
            this.txtSignerEmail.Location = new System.Drawing.Point(401, 62);
            this.txtSignerEmail.Name = "txtSignerEmail";
            this.txtSignerEmail.Properties.MaxLength = 50;
            this.txtSignerEmail.Size = new System.Drawing.Size(448, 21);
            this.txtSignerEmail.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(295, 67);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "电子邮箱";
            // 
            // txtSignerFax
            // 
            this.txtSignerFax.Location = new System.Drawing.Point(401, 37);
            this.txtSignerFax.Name = "txtSignerFax";
            this.txtSignerFax.Properties.MaxLength = 50;
            this.txtSignerFax.Size = new System.Drawing.Size(183, 21);
            this.txtSignerFax.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(295, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            // 
            // txtSignerTel
            // 
            this.txtSignerTel.Location = new System.Drawing.Point(100, 62);
            this.txtSignerTel.Name = "txtSignerTel";
            this.txtSignerTel.Properties.MaxLength = 150;
            this.txtSignerTel.Size = new System.Drawing.Size(183, 21);
            this.txtSignerTel.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            // 
            // txtSignerAddr
            // 
            this.txtSignerAddr.Location = new System.Drawing.Point(401, 86);
            this.txtSignerAddr.Name = "txtSignerAddr";
            this.txtSignerAddr.Properties.MaxLength = 200;
            this.txtSignerAddr.Size = new System.Drawing.Size(448, 21);
            this.txtSignerAddr.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(295, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "地址";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_user";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(666, 12);
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_user";
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(91, 21);
            this.lueSigner.TabIndex = 2;
            this.lueSigner.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(592, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "签约人/部门";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            // 
            // gpbCourier
            // 
            this.gpbCourier.Controls.Add(this.dteScmShipDate);
            this.gpbCourier.Controls.Add(this.luePodCn);
            this.gpbCourier.Controls.Add(this.luePod);
            this.gpbCourier.Controls.Add(this.label41);
            this.gpbCourier.Controls.Add(this.mmtClearingWay);
            this.gpbCourier.Controls.Add(this.label17);
            this.gpbCourier.Controls.Add(this.spnpre_pay_rate);
            this.gpbCourier.Controls.Add(this.spndiscount_amount);
            this.gpbCourier.Controls.Add(this.label40);
            this.gpbCourier.Controls.Add(this.spnpre_pay_amount);
            this.gpbCourier.Controls.Add(this.label39);
            this.gpbCourier.Controls.Add(this.spndiscount_rate);
            this.gpbCourier.Controls.Add(this.txtYard);
            this.gpbCourier.Controls.Add(this.label38);
            this.gpbCourier.Controls.Add(this.mmtPackingSay);
            this.gpbCourier.Controls.Add(this.txtspecial_requair);
            this.gpbCourier.Controls.Add(this.mmtQualityRequirements);
            this.gpbCourier.Controls.Add(this.lueDesignatedReviewer);
            this.gpbCourier.Controls.Add(this.label113);
            this.gpbCourier.Controls.Add(this.txtremarks);
            this.gpbCourier.Controls.Add(this.edtoutdock);
            this.gpbCourier.Controls.Add(this.label37);
            this.gpbCourier.Controls.Add(this.label36);
            this.gpbCourier.Controls.Add(this.lblGrand);
            this.gpbCourier.Controls.Add(this.lueGrand);
            this.gpbCourier.Controls.Add(this.label31);
            this.gpbCourier.Controls.Add(this.mmtSideMark);
            this.gpbCourier.Controls.Add(this.label28);
            this.gpbCourier.Controls.Add(this.txtAcceptanceMeans);
            this.gpbCourier.Controls.Add(this.label12);
            this.gpbCourier.Controls.Add(this.label10);
            this.gpbCourier.Controls.Add(this.txtSign_address);
            this.gpbCourier.Controls.Add(this.mmtMark);
            this.gpbCourier.Controls.Add(this.label8);
            this.gpbCourier.Controls.Add(this.lueCountry);
            this.gpbCourier.Controls.Add(this.label47);
            this.gpbCourier.Controls.Add(this.mmtSignAddress);
            this.gpbCourier.Controls.Add(this.mmtTrafficType);
            this.gpbCourier.Controls.Add(this.mmtDeliveryAddress);
            this.gpbCourier.Controls.Add(this.label34);
            this.gpbCourier.Controls.Add(this.dteSignDate);
            this.gpbCourier.Controls.Add(this.dteReceipt);
            this.gpbCourier.Controls.Add(this.label26);
            this.gpbCourier.Controls.Add(this.label7);
            this.gpbCourier.Controls.Add(this.label6);
            this.gpbCourier.Controls.Add(this.label3);
            this.gpbCourier.Controls.Add(this.lueCurrency);
            this.gpbCourier.Controls.Add(this.label9);
            this.gpbCourier.Controls.Add(this.spnAmount);
            this.gpbCourier.Controls.Add(this.label4);
            this.gpbCourier.Controls.Add(this.label2);
            this.gpbCourier.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCourier.Location = new System.Drawing.Point(0, 101);
            this.gpbCourier.Name = "gpbCourier";
            this.gpbCourier.Size = new System.Drawing.Size(884, 278);
            this.gpbCourier.TabIndex = 1;
            this.gpbCourier.TabStop = false;
            this.gpbCourier.Text = "订单信息";
            // 
            // dteScmShipDate
            // 
            this.dteScmShipDate.CustomFormat = "MM/dd/yy";
            this.dteScmShipDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteScmShipDate.EditValue = "____-__-__";
            this.dteScmShipDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.DataLabelFormat;
            this.dteScmShipDate.IsNull = true;
            this.dteScmShipDate.Location = new System.Drawing.Point(467, 13);
            this.dteScmShipDate.Name = "dteScmShipDate";
            this.dteScmShipDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteScmShipDate.ReadOnly = false;
            this.dteScmShipDate.Size = new System.Drawing.Size(91, 21);
            this.dteScmShipDate.TabIndex = 143;
            this.dteScmShipDate.Value = null;
            // 
            // luePodCn
            // 
            this.luePodCn.CodeTableName = "bs_city_cn";
            this.luePodCn.EditValue = "";
            this.luePodCn.KeyValue = "";
            this.luePodCn.LastSelectRows = null;
            this.luePodCn.Location = new System.Drawing.Point(467, 107);
            this.luePodCn.Name = "luePodCn";
            this.luePodCn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.luePodCn.Properties.CodeTableName = "bs_city_cn";
            this.luePodCn.Properties.ReadOnly = true;
            this.luePodCn.ReadOnly = true;
            this.luePodCn.RemoteFilters = null;
            this.luePodCn.Size = new System.Drawing.Size(92, 21);
            this.luePodCn.TabIndex = 142;
            this.luePodCn.TextValue = "";
            // 
            // luePod
            // 
            this.luePod.CodeTableName = "bs_city";
            this.luePod.EditValue = "";
            this.luePod.KeyValue = "";
            this.luePod.LastSelectRows = null;
            this.luePod.Location = new System.Drawing.Point(376, 107);
            this.luePod.Name = "luePod";
            this.luePod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePod.Properties.CodeTableName = "bs_city";
            this.luePod.ReadOnly = false;
            this.luePod.RemoteFilters = null;
            this.luePod.Size = new System.Drawing.Size(91, 21);
            this.luePod.TabIndex = 141;
            this.luePod.TextValue = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(295, 111);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 140;
            this.label41.Text = "目的港";
            // 
            // mmtClearingWay
            // 
            this.mmtClearingWay.Location = new System.Drawing.Point(100, 105);
            this.mmtClearingWay.MultiSelected = true;
            this.mmtClearingWay.Name = "mmtClearingWay";
            this.mmtClearingWay.Properties.AutoHeight = false;
            this.mmtClearingWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.mmtClearingWay.Properties.MaxLength = 400;
            this.mmtClearingWay.Properties.MemoryType = "ClearingWay";
            this.mmtClearingWay.Properties.MultiLine = true;
            this.mmtClearingWay.Size = new System.Drawing.Size(183, 25);
            this.mmtClearingWay.TabIndex = 138;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 139;
            this.label17.Text = "结算方式";
            // 
            // spnpre_pay_rate
            // 
            this.spnpre_pay_rate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnpre_pay_rate.Location = new System.Drawing.Point(666, 36);
            this.spnpre_pay_rate.Name = "spnpre_pay_rate";
            this.spnpre_pay_rate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnpre_pay_rate.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnpre_pay_rate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnpre_pay_rate.Properties.EditFormat.FormatString = "0.###";
            this.spnpre_pay_rate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnpre_pay_rate.Size = new System.Drawing.Size(75, 21);
            this.spnpre_pay_rate.TabIndex = 137;
            // 
            // spndiscount_amount
            // 
            this.spndiscount_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spndiscount_amount.Location = new System.Drawing.Point(453, 37);
            this.spndiscount_amount.Name = "spndiscount_amount";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
