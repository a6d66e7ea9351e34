/*
 * Declares the controls, grids, editors, datasets and server or form objects that the rest of
 * FrmAccountPaySummary reads and writes. The search methods build "key|value;" request strings
 * from the filter controls, send them through BizFiGeneralOp, bind table 0 of the reply to a grid
 * and take the pager count from table 1. The server objects, datasets, dialog and child forms are
 * held here but created lazily by properties on first read, so each field stays null until its
 * property runs.
 */
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Finance.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.Finance.Client
{
    // The controls and backing fields that the pieces of this form create and use but never declare,
    // declared from their `new` lines (and, for backing fields, from what is assigned to them).
    public partial class FrmAccountPaySummary
    {
        /// <summary>
        /// Backing field for BizFiPayPrucharse, filled on first read through an as-cast and reused
        /// after that.
        /// </summary>
        private IBizFiPay bizFiPayPrucharse;
        /// <summary>
        /// bizFiPayPurcharseDetail and m_bizScmPoHeader are filled through as-casts, while
        /// m_bizSupplier uses a direct cast, so a wrong returned type throws there instead of
        /// leaving the field null.
        /// </summary>
        private IBizBase bizFiPayPurcharseDetail, m_bizScmPoHeader, m_bizSupplier;
        /// <summary>
        /// Backing field for BizFiPoInvoice, created through an as-cast on first read.
        /// </summary>
        private IBizFiCom bizFiPoInvoice;
        /// <summary>
        /// Init disables the four finish buttons and the four generate buttons and hides
        /// btnOPOEdit, and the strip's permissions are checked against the form Tag through
        /// tlpPurchase.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnClose, btnCostFinish, btnExportGridData, btnGenerateApplyPay,
            btnGeneratePayPurchase, btnGeneratePoAccStatement, btnGeneratePoInvoice, btnInvoiceFinish,
            btnNotCostFinish, btnNotInvoiceFinish, btnOPOEdit, btnPrint, btnRefresh, btnRelateSchedule, btnSelectedAll,
            btnUnselectAll;
        /// <summary>
        /// Both start hidden. When their text is not empty it adds a stockin_no or po_no pair to
        /// the receipt or order request.
        /// </summary>
        private PrivoVik.Client.Controls.CMemoButtonEdit btnInStock, btnPoNo;
        private System.Windows.Forms.Button btnReset, btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnRetrunPo;
        /// <summary>
        /// Non-empty text adds an so_no pair to both order searches.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnSoNo;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1,
            cRepositoryItemLookUpEdit10, cRepositoryItemLookUpEdit11, cRepositoryItemLookUpEdit12,
            cRepositoryItemLookUpEdit13, cRepositoryItemLookUpEdit2, cRepositoryItemLookUpEdit3,
            cRepositoryItemLookUpEdit4, cRepositoryItemLookUpEdit5, cRepositoryItemLookUpEdit6,
            cRepositoryItemLookUpEdit7, cRepositoryItemLookUpEdit8, cRepositoryItemLookUpEdit9, lkpCompleteState,
            lkpCurrency, lkpPayTerm, lkpPriceTerm, lkpShipState, lueCurrency;
        private PrivoVik.Client.Controls.CRepositoryItemMemoEdit cRepositoryItemMemoEdit1, cRepositoryItemMemoEdit2,
            cRepositoryItemMemoEdit3, cRepositoryItemMemoEdit4, cRepositoryItemMemoEdit5;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1, cRepositoryItemSpinEdit2,
            cRepositoryItemSpinEdit3, cRepositoryItemSpinEdit4, cRepositoryItemSpinEdit5, cRepositoryItemSpinEdit6,
            cRepositoryItemSpinEdit7, cRepositoryItemSpinEdit8, cRepositoryItemSpinEdit9, speprice, spndot3;
        /// <summary>
        /// cboRegular and txtNo add a suffix pair only when a prefix is chosen and the number text
        /// is not empty. cmbIsFinish is read by every search builder and also switches two supplier
        /// captions.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRegular, cmbIsFinish;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkFlag, chkFlag2, chkSelected;
        /// <summary>
        /// Read only by the supplier search, and only under the unfinished option.
        /// </summary>
        private PrivoVik.Client.Controls.CCheckEdit chkOverZero;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkState, repositoryItemCheckEdit1,
            repositoryItemCheckEdit2, repositoryItemCheckEdit3, repositoryItemCheckEdit4, repositoryItemCheckEdit5,
            repositoryItemCheckEdit6, rpCheckselect;
        /// <summary>
        /// SearchData finds colAccountAmount and colInvoiceAmount by name string, so those strings
        /// must match the columns' Name values or the caption switch fails.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAccountAmount, colAllAmount, colAllInvoiceFinishFlag,
            colAllMainUom, colAllPrice, colAllSkuCode, colAllSkuModel, colAllSkuOriginalName, colAllSkuSpec, colAmount,
            colAmountRmb, colAmountUsd, colCurReceiveAmount, colCurrency, colCurrency1, colCust, colCustname,
            colDetailPoNo, colDetailQuantity, colDetailSkuName, colDetailSupplierName, colHasInvoiceAmount1,
            colInvoiceAmount, colInvoiceAmount1, colInvoiceDate, colIsTrad, colMainUom, colPayFinishFlag,
            colPayPurcharseNo, colPayType1, colPoAmount1, colPoNo, colPoNo1, colPrePayedAmount, colPrePayedRate,
            colPreStockInAmount, colQuantity, colRemark1, colRemarks, colShipState, colSkuCode, colSkuIndex,
            colSkuModel, colSkuNameEn, colSkuSpec, colStockInAmount, colUnInvoiceAmount1, colactualquantity,
            colcust_address, coldate, colemail, colfax, colinstkqt, colissuequantity, collinkman_name, collocation,
            colnoarrivalqt, colnote, colpayed_amounta, colpoamount, colpoconfirmed, colpoconfirmed_date, colpocurrency,
            colposigndate, colposignername, colqt, colscmcurrency, colselect, colsigner, colstockin_no, coltel,
            colun_payed_amounta, gridColumn1, gridColumn10, gridColumn100, gridColumn101, gridColumn102, gridColumn103,
            gridColumn104, gridColumn105, gridColumn106, gridColumn107, gridColumn108, gridColumn109, gridColumn11,
            gridColumn110, gridColumn111, gridColumn112, gridColumn113, gridColumn114, gridColumn115, gridColumn116,
            gridColumn117, gridColumn118, gridColumn119, gridColumn12, gridColumn120, gridColumn121, gridColumn122,
            gridColumn123, gridColumn124, gridColumn125, gridColumn126, gridColumn127, gridColumn128, gridColumn129,
            gridColumn13, gridColumn130, gridColumn131, gridColumn132, gridColumn133, gridColumn134, gridColumn135,
            gridColumn136, gridColumn137, gridColumn138, gridColumn139, gridColumn14, gridColumn140, gridColumn141,
            gridColumn142, gridColumn143, gridColumn144, gridColumn145, gridColumn146, gridColumn147, gridColumn148,
            gridColumn149, gridColumn15, gridColumn150, gridColumn151, gridColumn152, gridColumn153, gridColumn154,
            gridColumn155, gridColumn156, gridColumn157, gridColumn158, gridColumn159, gridColumn16, gridColumn160,
            gridColumn161, gridColumn162, gridColumn163, gridColumn164, gridColumn165, gridColumn166, gridColumn167,
            gridColumn168, gridColumn169, gridColumn17, gridColumn170, gridColumn171, gridColumn172, gridColumn173,
            gridColumn174, gridColumn175, gridColumn176, gridColumn177, gridColumn178, gridColumn179, gridColumn18,
            gridColumn180, gridColumn181, gridColumn182, gridColumn183, gridColumn184, gridColumn185, gridColumn186,
            gridColumn187, gridColumn188, gridColumn189, gridColumn19, gridColumn190, gridColumn191, gridColumn192,
            gridColumn193, gridColumn194, gridColumn195, gridColumn196, gridColumn197, gridColumn198, gridColumn199,
            gridColumn2, gridColumn20, gridColumn200, gridColumn21, gridColumn22, gridColumn23, gridColumn24,
            gridColumn25, gridColumn26, gridColumn27, gridColumn28, gridColumn29, gridColumn3, gridColumn30,
            gridColumn31, gridColumn32, gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37,
            gridColumn38, gridColumn39, gridColumn4, gridColumn40, gridColumn41, gridColumn42, gridColumn43,
            gridColumn44, gridColumn45, gridColumn46, gridColumn47, gridColumn48, gridColumn49, gridColumn5,
            gridColumn50, gridColumn51, gridColumn52, gridColumn53, gridColumn54, gridColumn55, gridColumn56,
            gridColumn57, gridColumn58, gridColumn59, gridColumn6, gridColumn60, gridColumn61, gridColumn62,
            gridColumn63, gridColumn64, gridColumn65, gridColumn66, gridColumn67, gridColumn68, gridColumn69,
            gridColumn7, gridColumn70, gridColumn71, gridColumn72, gridColumn73, gridColumn74, gridColumn75,
            gridColumn76, gridColumn77, gridColumn78, gridColumn79, gridColumn8, gridColumn80, gridColumn81,
            gridColumn82, gridColumn83, gridColumn84, gridColumn85, gridColumn86, gridColumn87, gridColumn88,
            gridColumn89, gridColumn9, gridColumn90, gridColumn91, gridColumn92, gridColumn93, gridColumn94,
            gridColumn95, gridColumn96, gridColumn97, gridColumn98, gridColumn99;
        /// <summary>
        /// LoadData hides splTop. The Click events of splBottom and splTop are wired in InitEvent.
        /// </summary>
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter2, splBottom, splTop;
        /// <summary>
        /// Created on first read with the detail schema merged in, so one dataset holds payment
        /// header and detail tables.
        /// </summary>
        private CDsFiPayPurcharse dsFiPayPurcharse;
        /// <summary>
        /// Built the same way as the payment dataset, with invoice detail merged into the header
        /// dataset.
        /// </summary>
        private CDsFiPoInvoice dsPoInvoice;
        /// <summary>
        /// A bound is sent only when Text differs from the empty mask, and then EditValue is the
        /// value written into the request.
        /// </summary>
        private PrivoVik.Client.Controls.CDateEdit dteBegin, dteEnd;
        private System.Windows.Forms.GroupBox gpbNO;
        /// <summary>
        /// The payment-history reply binds its tables 0, 1 and 2 to grdPoApplyPay, grdPoAccPay and
        /// grdPoHasInvoice. Six of these grids are styled twice in Init.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdInStock, grdInStockDetails, grdPoAccPay, grdPoApplyPay,
            grdPoHasInvoice, grdPoNo, grdStockAccPay, grdStockHasInvoice, grdSupplier;
        /// <summary>
        /// grvPoNo's focused row supplies po_no and currency for the history request, and
        /// grvInStock's focused row supplies stockin_no, po_no and supplier_name for the
        /// receipt-line request.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1, gridView10, gridView11, gridView12, gridView13,
            gridView14, gridView15, gridView16, gridView17, gridView18, gridView19, gridView2, gridView20, gridView21,
            gridView22, gridView23, gridView24, gridView25, gridView26, gridView27, gridView28, gridView29, gridView3,
            gridView30, gridView31, gridView33, gridView34, gridView35, gridView36, gridView37, gridView38, gridView39,
            gridView4, gridView40, gridView41, gridView42, gridView5, gridView6, gridView7, gridView8, gridView9,
            grvHeaderDetail, grvInStock, grvInStockDetails, grvPoAccPay, grvPoApplyPay, grvPoHasInvoice, grvPoNo,
            grvSku, grvStockAccPay, grvStockHasInvoice, grvSupplier;
        /// <summary>
        /// Init hides label4 and label14 and shows label6.
        /// </summary>
        private System.Windows.Forms.Label label1, label12, label14, label2, label3, label4, label5, label6;
        /// <summary>
        /// EditValue is turned into a string and, when that string is not empty, sent as
        /// supplier_id.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        /// <summary>
        /// Both fields hold the same server class but are filled by separate properties. Every
        /// search goes through the one behind BizFiGeneralOp.
        /// </summary>
        private IBizFiGeneralOp m_BizFiGeneralOp, m_bizFiGeneralOp;
        /// <summary>
        /// Created on first read and reused for the life of the form.
        /// </summary>
        private FrmAccountCancel m_FrmAccountCancel;
        private IBizSupplierOperator m_bizSupplierOp;
        /// <summary>
        /// The filter string fixes FilterIndex order: 1 is xls, 2 is rtf and 3 is htm.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog m_dlgSave;
        /// <summary>
        /// Created on first read and reused.
        /// </summary>
        private FrmScheduleEdit m_frmScheduleEdit;
        /// <summary>
        /// Each pager's PageIndex and PageSize go into its request, so index 2 with size 50 gives
        /// "pageindex|2;pagesize|50;". RecordCount comes from the first cell of reply table 1.
        /// </summary>
        private PrivoVik.Client.Controls.CPageController pgcInStock, pgcInStockDetails, pgcPoNo, pgcSupplier;
        /// <summary>
        /// Init disables pnlPoFilter.
        /// </summary>
        private System.Windows.Forms.Panel pnlPoFill, pnlPoFilter, pnlStockFill;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1,
            repositoryItemMemoExEdit2, repositoryItemMemoExEdit3, repositoryItemMemoExEdit4, repositoryItemMemoExEdit5,
            repositoryItemMemoExEdit6, repositoryItemMemoExEdit7, repositoryItemMemoExEdit8, repremarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1,
            repositoryItemPopupContainerEdit2, repositoryItemPopupContainerEdit3, repositoryItemPopupContainerEdit4,
            repositoryItemPopupContainerEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1,
            repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1,
            repositoryItemTextEdit2;
        /// <summary>
        /// LoadData hides tbcPoRecords and tbcStockRecords until an order or receipt is chosen.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPoNo, tabSupplier, tbpShipVerify, tbpVerifyDetails, xtraTabPage1,
            xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5;
        /// <summary>
        /// The search and refresh code reads tbcPurchase page index 0 as suppliers, 1 as orders and
        /// 2 as receipts, so reordering its pages changes which search runs.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcPoRecords, tbcPurchase, tbcStockRecords;
        private PrivoVik.Client.Controls.CToolStrip tlpPurchase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// The spin editor's Value, not its Text, is appended straight after the prefix text.
        /// </summary>
        private PrivoVik.Client.Controls.CSpinEdit txtNo;
        /// <summary>
        /// dsPoNo is cleared before each order fetch and then gains an unticked Selected column.
        /// dsShipHeader keeps the last receipt-header reply.
        /// </summary>
        private System.Data.DataSet dsPoNo, dsShipHeader;
    }
}
