/*
 * Holds the typed fields for the receivables summary form: tab controls and grids for customers,
 * sales orders, shipments and shipment details, the filter editors and toolbar buttons that the
 * tab-change handler shows, hides, enables or disables, and the datasets and business-operation
 * objects the handlers read. The sales-order grid and its dataset carry the row selection that the
 * force-close and reopen actions act on. Nothing here runs; every field starts as null until it is
 * assigned.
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
    public partial class FrmAccountRecSummary
    {
        /// <summary>
        /// Columns of the banded sales-order view. The one named Selected is a column object; the
        /// close and reopen handlers filter dsSoNo on a data column of that name, not on this
        /// field.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Selected, bandedGridColumn1, bandedGridColumn2,
            colCustname, colSoAmount, colSono, coldate, colnote, colscmcurrency, colsigner, colun_receive_amounta,
            coplreceive_amount, drawback_amount, gridColumn181, gridColumn184, gridColumn186, gridColumn187,
            gridColumn26, po_payed_amount_rmb, receive_amount_rmb, relative_cost, so_profit_rmb;
        private IBizBase bizSlipDetail, m_bizCust, m_bizSoHeader;
        /// <summary>
        /// Toolbar buttons. Close, reopen, both invoice-finish buttons, voucher generation and the
        /// statement button are enabled only on the sales-order tab. btnOSOEdit is hidden on the
        /// customer and detail tabs, and its caption changes between the sales-order and shipment
        /// tabs.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnClose, btnCostFinish, btnExportGridData, btnGenerateSlip,
            btnInvoiceFinish, btnNotFinish, btnNotInvoiceFinish, btnOSOEdit, btnPrint, btnRefresh, btnRelateSchedule,
            btnSelectedAll, btnUnselectAll, btnaccsostatement;
        /// <summary>
        /// btnReset clears the order, shipment and customer filters and reloads only tabs 0 to 2.
        /// </summary>
        private System.Windows.Forms.Button btnReset, btnSearch;
        /// <summary>
        /// Their EditValue holds the picked shipment or order number. It is filled from the
        /// selection dialogs and reset to an empty string on reset or when a tab change hides the
        /// editor.
        /// </summary>
        private PrivoVik.Client.Controls.CMemoButtonEdit btnShipNo, btnSoNo;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1,
            cRepositoryItemLookUpEdit10, cRepositoryItemLookUpEdit11, cRepositoryItemLookUpEdit12,
            cRepositoryItemLookUpEdit13, cRepositoryItemLookUpEdit14, cRepositoryItemLookUpEdit15,
            cRepositoryItemLookUpEdit2, cRepositoryItemLookUpEdit3, cRepositoryItemLookUpEdit4,
            cRepositoryItemLookUpEdit5, cRepositoryItemLookUpEdit6, cRepositoryItemLookUpEdit7,
            cRepositoryItemLookUpEdit8, cRepositoryItemLookUpEdit9, clkpReceiveType, lkpCompleteState, lkpCurrency,
            lkpPayTerm, lkpPriceTerm, lkpShipState, lkpUnit, lueCurrency;
        private PrivoVik.Client.Controls.CRepositoryItemMemoEdit cRepositoryItemMemoEdit1, cRepositoryItemMemoEdit2,
            cRepositoryItemMemoEdit3, cRepositoryItemMemoEdit4, cRepositoryItemMemoEdit5;
        private PrivoVik.Client.Common.Client.CRepositoryItemPictureEdit cRepositoryItemPictureEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1, cRepositoryItemSpinEdit2,
            cRepositoryItemSpinEdit4, cRepositoryItemSpinEdit5, cRepositoryItemSpinEdit6, cRepositoryItemSpinEdit7,
            cRepositoryItemSpinEdit8, cspnAmount, cspnRate, speQuantity, spndot3;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkFlag, chkFlag1, chkSelected;
        /// <summary>
        /// Unchecked by reset and enabled only on the customer tab.
        /// </summary>
        private PrivoVik.Client.Controls.CCheckEdit chkOverZero;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkState, repositoryItemCheckEdit1,
            repositoryItemCheckEdit2, repositoryItemCheckEdit3, repositoryItemCheckEdit4, repositoryItemCheckEdit5;
        private System.Windows.Forms.ComboBox cmbIsFinish;
        /// <summary>
        /// The field grv is a GridColumn. The export handler declares a local GridView of the same
        /// name that shadows it, so that handler never touches this field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAccountAmount, colAmount, colBankNo, colBillCompleteDate,
            colBillDate, colCompleteState, colContainerNo, colCurReceiveAmount, colCurrency, colCurrency1, colCust,
            colDescribe, colDetailAmount, colDetailPoNo, colDetailQuantity, colDetailSkuName, colDetailSupplierName,
            colGrossweight, colHq40, colInspector, colInvoiceNo, colLinkman, colLogo, colMainUion, colMainUom,
            colMaterials, colNetweight, colOriginalName, colOverwrapPcsNum, colOverwrapPro, colPackageNum,
            colPackagePcsNum, colPackageSize, colPrice, colQuantity, colReceiveType1, colRemark, colRemark1,
            colRemark3, colSaleOrderDate, colShipDate, colShipHeaderID, colShipNo, colShipState, colSize20, colSize40,
            colSkuCode, colSkuDescribleEn, colSkuModel, colSkuModule, colSkuNameCn, colSkuNameEn, colSkuPackageRemark,
            colSkuPackageRemarkEn, colSkuSpec, colSkulogo, colSlipDate, colSlipNo, colSoNo1, colSpec, colSupplier,
            colVolumeUom, colWeightUom, colcurrencya, colcust_address, colemail, colfax, collinkman_name, colpoamount,
            colpoconfirmed, colpoconfirmed_date, colpocurrency, colposigndate, colposignername, colsolidweight, coltel,
            gridColumn1, gridColumn10, gridColumn100, gridColumn101, gridColumn102, gridColumn103, gridColumn104,
            gridColumn105, gridColumn106, gridColumn107, gridColumn108, gridColumn109, gridColumn11, gridColumn110,
            gridColumn111, gridColumn112, gridColumn113, gridColumn12, gridColumn120, gridColumn121, gridColumn122,
            gridColumn124, gridColumn125, gridColumn126, gridColumn127, gridColumn128, gridColumn129, gridColumn13,
            gridColumn130, gridColumn131, gridColumn132, gridColumn133, gridColumn134, gridColumn135, gridColumn136,
            gridColumn137, gridColumn138, gridColumn139, gridColumn140, gridColumn141, gridColumn142, gridColumn143,
            gridColumn144, gridColumn145, gridColumn146, gridColumn147, gridColumn148, gridColumn149, gridColumn150,
            gridColumn151, gridColumn153, gridColumn154, gridColumn155, gridColumn156, gridColumn157, gridColumn158,
            gridColumn159, gridColumn160, gridColumn161, gridColumn162, gridColumn163, gridColumn164, gridColumn165,
            gridColumn166, gridColumn167, gridColumn168, gridColumn169, gridColumn17, gridColumn170, gridColumn171,
            gridColumn172, gridColumn173, gridColumn174, gridColumn175, gridColumn176, gridColumn177, gridColumn178,
            gridColumn179, gridColumn18, gridColumn180, gridColumn19, gridColumn192, gridColumn195, gridColumn196,
            gridColumn197, gridColumn198, gridColumn199, gridColumn2, gridColumn20, gridColumn21, gridColumn22,
            gridColumn23, gridColumn24, gridColumn25, gridColumn27, gridColumn28, gridColumn29, gridColumn3,
            gridColumn31, gridColumn32, gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37,
            gridColumn38, gridColumn39, gridColumn4, gridColumn40, gridColumn41, gridColumn42, gridColumn43,
            gridColumn44, gridColumn45, gridColumn46, gridColumn47, gridColumn48, gridColumn49, gridColumn5,
            gridColumn50, gridColumn51, gridColumn52, gridColumn53, gridColumn54, gridColumn55, gridColumn6,
            gridColumn61, gridColumn62, gridColumn63, gridColumn64, gridColumn65, gridColumn66, gridColumn67,
            gridColumn68, gridColumn69, gridColumn7, gridColumn70, gridColumn71, gridColumn72, gridColumn73,
            gridColumn74, gridColumn75, gridColumn76, gridColumn77, gridColumn78, gridColumn79, gridColumn8,
            gridColumn80, gridColumn81, gridColumn82, gridColumn83, gridColumn84, gridColumn85, gridColumn86,
            gridColumn87, gridColumn88, gridColumn89, gridColumn9, gridColumn90, gridColumn91, gridColumn92,
            gridColumn93, gridColumn94, gridColumn95, gridColumn96, gridColumn97, gridColumn98, gridColumn99, grv;
        /// <summary>
        /// splTop toggles tbcSoRecords between Fill and Bottom docking, and splBottom is visible
        /// only while the record tabs dock at the bottom.
        /// </summary>
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter2, splBottom, splTop;
        private FrmSelectShipNo frmSelectShipNo;
        /// <summary>
        /// Filter group, visible on every tab except the shipment detail tab.
        /// </summary>
        private System.Windows.Forms.GroupBox gpbNO;
        private DevExpress.XtraGrid.GridControl grdCust, grdShipAccRec, grdShipDetails, grdShipHasInvoice,
            grdShipHeader, grdSoAccRec, grdSoFreight, grdSoNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1, gridBand2, gridBand3;
        /// <summary>
        /// Export picks grvCust, grvSoNo, grvShipHeader or grvShipDetails for tab index 0, 1, 2 or
        /// 3. Any other index leaves the local view null, and the resulting exception is shown as a
        /// message.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1, gridView10, gridView11, gridView12, gridView13,
            gridView14, gridView15, gridView16, gridView18, gridView19, gridView2, gridView20, gridView21, gridView22,
            gridView23, gridView24, gridView25, gridView26, gridView27, gridView28, gridView29, gridView3, gridView30,
            gridView31, gridView32, gridView33, gridView34, gridView35, gridView36, gridView37, gridView4, gridView5,
            gridView6, gridView7, gridView8, gridView9, grvCust, grvHeaderDetail, grvShipAccRec, grvShipDetails,
            grvShipHasInvoice, grvShipHeader, grvSku, grvSoAccRec, grvSoFreight;
        /// <summary>
        /// Handlers read so_id, so_no, cust_name and receive_finish_flag from its focused row after
        /// checking that the row handle is not negative.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvSoNo;
        /// <summary>
        /// label6 goes with the customer lookup, label14 with the order number and label4 with the
        /// shipment number. Each is shown only on its own tab.
        /// </summary>
        private System.Windows.Forms.Label label1, label14, label4, label6;
        /// <summary>
        /// Shown only on the customer tab, and cleared when the sales-order or shipment tab is
        /// selected.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private IBizOrderCostOp mBizOrderInfo, m_BizAccountRec, m_BizOrderCostList;
        private CDsFiSlip mDsSlip;
        private FrmAccountCancel m_FrmAccountCancel;
        private IBizFiGeneralOp m_bizFiGeneralOp;
        private IBizPurchaseOrderOperator m_bizPoOperator;
        private IBizSlipOp m_bizspOP;
        private SaveFileDialog m_dlgSave;
        private FrmScheduleEdit m_frmScheduleEdit;
        private PrivoVik.Client.Controls.CPageController pgcCust, pgcShipDetails, pgcShipHeader, pgcSoNo;
        private System.Windows.Forms.Panel pnlShipFill, pnlSo, pnlSoFill;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnPo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1,
            repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1,
            repositoryItemMemoExEdit2, repositoryItemMemoExEdit3, repositoryItemMemoExEdit4, repositoryItemMemoExEdit5,
            repositoryItemMemoExEdit6, repositoryItemMemoExEdit7, repositoryItemMemoExEdit8, rpmeRemarks;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1,
            repositoryItemPopupContainerEdit2, repositoryItemPopupContainerEdit3, repositoryItemPopupContainerEdit4,
            repositoryItemPopupContainerEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1,
            repositoryItemSpinEdit2, repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit rpmeMaterials, rpmeRemark, rpmeSkuModel,
            rpmeSkuName;
        /// <summary>
        /// The tab-change handler tells pages apart by caption text, so a page's Text must match
        /// the literal it compares against.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabSoNo, tabcust, tbpShipDetails, tbpShipNo, xtraTabPage1, xtraTabPage2,
            xtraTabPage3, xtraTabPage4;
        /// <summary>
        /// tbcPurchase's SelectedTabPageIndex drives reload, open, close, reopen and export: 0 is
        /// customers, 1 sales orders, 2 shipments and 3 shipment details. Reordering its pages
        /// changes what every one of those handlers does.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcPurchase, tbcShipRecords, tbcSoRecords;
        private PrivoVik.Client.Controls.CToolStrip tlpPurchase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Disposed by the Dispose override only when disposing is true and the container is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Data.DataSet dsShipHeader, dsSoNo;
    }
}
