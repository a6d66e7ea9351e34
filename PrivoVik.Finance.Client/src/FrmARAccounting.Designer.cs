namespace PrivoVik.Finance.Client
{
    partial class FrmARAccounting
    {


        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tlpPurchase = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnOSOEdit = new System.Windows.Forms.ToolStripButton();
            this.btnGenerateSlip = new System.Windows.Forms.ToolStripButton();
            this.btnaccsostatement = new System.Windows.Forms.ToolStripButton();
            this.btnCostFinish = new System.Windows.Forms.ToolStripButton();
            this.btnNotFinish = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInvoiceFinish = new System.Windows.Forms.ToolStripButton();
            this.btnNotInvoiceFinish = new System.Windows.Forms.ToolStripButton();
            this.btnExoprtGridData = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbpShipDetails = new DevExpress.XtraTab.XtraTabPage();
            this.grdShipDetails = new DevExpress.XtraGrid.GridControl();
            this.grvShipDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colMainUion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpUnit = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSaleOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSkuModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPackagePcsNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverwrapPcsNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverwrapPro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescribe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuDescribleEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuPackageRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colSkuPackageRemarkEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsolidweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossweight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit5 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSkulogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.colMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHq40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colContainerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuNameCn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.speQuantity = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.rbtnPo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rpmeMaterials = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.rpmeSkuName = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.rpmeSkuModel = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.rpmeRemark = new PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit();
            this.rpmeRemarks = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.cRepositoryItemPictureEdit1 = new PrivoVik.Client.Common.Client.CRepositoryItemPictureEdit();
            this.cRepositoryItemLookUpEdit6 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pgcShipDetails = new PrivoVik.Client.Controls.CPageController();
            this.tbpShipNo = new DevExpress.XtraTab.XtraTabPage();
            this.pnlShipFill = new System.Windows.Forms.Panel();
            this.grdShipHeader = new DevExpress.XtraGrid.GridControl();
            this.grvShipHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcost_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clkpReceiveType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colcurrencya = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpCurrency = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn191 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit2 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn190 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn192 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreceive_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colun_receive_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn189 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn194 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamountaa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn182 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFlag1 = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn183 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn152 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colShipHeaderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpCompleteState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.lkpShipState = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpPriceTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.lkpPayTerm = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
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
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.collapsibleSplitter2 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tbcShipRecords = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdShipAccRec = new DevExpress.XtraGrid.GridControl();
            this.grvShipAccRec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ShipAccRecColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit9 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit10 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit5 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit3 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView23 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView24 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView25 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView26 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView27 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdShipHasInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvShipHasInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn151 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn153 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn154 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn155 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit13 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn156 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit14 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn157 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit7 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn158 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit5 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView33 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn159 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn160 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn161 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn162 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn163 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn164 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn165 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn166 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView34 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn167 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn168 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn169 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn170 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn171 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn172 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn173 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn174 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView35 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn175 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn176 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn177 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn178 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn179 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView36 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView37 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcShipHeader = new PrivoVik.Client.Controls.CPageController();
            this.tabSoNo = new DevExpress.XtraTab.XtraTabPage();
            this.pnlSo = new System.Windows.Forms.Panel();
            this.pnlSoFill = new System.Windows.Forms.Panel();
            this.grdSoNo = new DevExpress.XtraGrid.GridControl();
            this.grvSoNo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Selected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colscmcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSoAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit3 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn185 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn186 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn184 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colun_receive_amountq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coplreceive_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colun_receive_amounta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn181 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn193 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn187 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFlag = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.gridColumn188 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTrad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit1 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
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
            this.pgcSoNo = new PrivoVik.Client.Controls.CPageController();
            this.splBottom = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tbcSoRecords = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdSoAccRec = new DevExpress.XtraGrid.GridControl();
            this.grvSoAccRec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit8 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCurrency1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit7 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCurReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit4 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit8 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn195 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn196 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn197 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn198 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.grdSoHasInvoice = new DevExpress.XtraGrid.GridControl();
            this.grvSoHasInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit11 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit12 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn127 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit6 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn128 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridColumn199 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.cRepositoryItemMemoEdit4 = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.gridView28 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn129 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn130 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn131 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn134 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn135 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn136 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView29 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn137 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn138 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn139 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn140 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn141 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn142 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn143 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn144 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView30 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn145 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn146 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn147 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn148 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn149 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn150 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView31 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView32 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splTop = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.tabcust = new DevExpress.XtraTab.XtraTabPage();
            this.grdCust = new DevExpress.XtraGrid.GridControl();
            this.customerArGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCurrency = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colOrderAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spndot3 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colReceivedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcCust = new PrivoVik.Client.Controls.CPageController();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.customerInvoiceState = new System.Windows.Forms.ComboBox();
            this.hideZeroCustomer = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.customerAccountState = new System.Windows.Forms.ComboBox();
            this.btnResetCustomer = new System.Windows.Forms.Button();
            this.btnSearchCustomer = new System.Windows.Forms.Button();
            this.customerName = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.arDataViews = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.tlpPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tbpShipDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeSkuModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmeRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            this.tbpShipNo.SuspendLayout();
            this.pnlShipFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clkpReceiveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpShipState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPriceTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPayTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcShipRecords)).BeginInit();
            this.tbcShipRecords.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipAccRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipAccRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShipHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvShipHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).BeginInit();
            this.tabSoNo.SuspendLayout();
            this.pnlSo.SuspendLayout();
            this.pnlSoFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSoRecords)).BeginInit();
            this.tbcSoRecords.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoAccRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoAccRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit8)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdSoHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSoHasInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).BeginInit();
            this.tabcust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerArGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spndot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHeaderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arDataViews)).BeginInit();
            this.arDataViews.SuspendLayout();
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
            this.btnSelectedAll,
            this.btnUnselectAll,
            this.btnPrint,
            this.btnOSOEdit,
            this.btnGenerateSlip,
            this.btnaccsostatement,
            this.btnCostFinish,
            this.btnNotFinish,
            this.toolStripSeparator3,
            this.btnInvoiceFinish,
            this.btnNotInvoiceFinish,
            this.btnExoprtGridData,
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
            // btnOSOEdit
            // 
            this.btnOSOEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnOSOEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOSOEdit.Name = "btnOSOEdit";
            this.btnOSOEdit.Size = new System.Drawing.Size(69, 40);
            this.btnOSOEdit.Tag = "btnOSOEdit";
            this.btnOSOEdit.Text = "打开销售单";
            this.btnOSOEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnGenerateSlip
            // 
            this.btnGenerateSlip.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnGenerateSlip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerateSlip.Name = "btnGenerateSlip";
            this.btnGenerateSlip.Size = new System.Drawing.Size(69, 40);
            this.btnGenerateSlip.Text = "生成收款单";
            this.btnGenerateSlip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnaccsostatement
            // 
            this.btnaccsostatement.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnaccsostatement.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnaccsostatement.Name = "btnaccsostatement";
            this.btnaccsostatement.Size = new System.Drawing.Size(105, 40);
            this.btnaccsostatement.Text = "生成应收款对账单";
            this.btnaccsostatement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // btnNotFinish
            // 
            this.btnNotFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNotFinish.Name = "btnNotFinish";
            this.btnNotFinish.Size = new System.Drawing.Size(57, 40);
            this.btnNotFinish.Tag = "btnNotFinish";
            this.btnNotFinish.Text = "撤销结款";
            this.btnNotFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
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
            // btnExoprtGridData
            // 
            this.btnExoprtGridData.Image = global::PrivoVik.Finance.Client.Properties.Resources.跳转至;
            this.btnExoprtGridData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExoprtGridData.Name = "btnExoprtGridData";
            this.btnExoprtGridData.Size = new System.Drawing.Size(33, 40);
            this.btnExoprtGridData.Tag = "btnExoprtGridData";
            this.btnExoprtGridData.Text = "导出";
            this.btnExoprtGridData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // tbpShipDetails
            // 
            this.tbpShipDetails.Controls.Add(this.grdShipDetails);
            this.tbpShipDetails.Controls.Add(this.pgcShipDetails);
            this.tbpShipDetails.Name = "tbpShipDetails";
            this.tbpShipDetails.Size = new System.Drawing.Size(901, 575);
            this.tbpShipDetails.Text = "出货单明细";
            // 
            // grdShipDetails
            // 
            this.grdShipDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdShipDetails.EmbeddedNavigator
            // 
            this.grdShipDetails.EmbeddedNavigator.Name = "";
            this.grdShipDetails.FormsUseDefaultLookAndFeel = false;
            this.grdShipDetails.Location = new System.Drawing.Point(0, 25);
            this.grdShipDetails.MainView = this.grvShipDetails;
            this.grdShipDetails.Name = "grdShipDetails";
            this.grdShipDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpUnit,
            this.speQuantity,
            this.rbtnPo,
            this.rpmeMaterials,
            this.rpmeSkuName,
            this.rpmeSkuModel,
            this.cRepositoryItemLookUpEdit2,
            this.rpmeRemark,
            this.rpmeRemarks,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemSpinEdit1,
            this.cRepositoryItemPictureEdit1,
            this.cRepositoryItemLookUpEdit6,
            this.cRepositoryItemLookUpEdit4,
            this.cRepositoryItemLookUpEdit5,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemImageEdit1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoExEdit3});
            this.grdShipDetails.Size = new System.Drawing.Size(901, 550);
            this.grdShipDetails.TabIndex = 27;
            this.grdShipDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvShipDetails});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
