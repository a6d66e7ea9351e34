// Written for this project: the fields of FrmSaleOrderEdit that its pieces use but none declares (the backing
// fields of its lazy properties, its state, and the 21 controls whose `new` lines are in its designer parts),
// and the menu items of the purchasing manager's step.
using System.Collections;
using System.Data;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit
    {
        private IBizSaleOrderOperator m_bizSoOperator;
        private IBizBase m_bizSoHeader, m_bizCust, m_bizLinkman, m_bizOffice, m_bizUser, m_bizAttachFile, m_bizAttachFolder,
            m_bizCon, m_bizCodetype, m_bizCodedict, m_bizSchedule, m_bizCompany, m_bizBsSku, m_bizSkuCost, _bizQt, mBizPic;
        private IHistory m_bizHistory;
        private IBizAttachmentOp m_bizAttach;
        private PrivoVik.Shipping.Common.IBizShip m_bizShipHeader;
        private PrivoVik.Product.Common.IBizSkuManage _BizSku;
        private DataSet mDSPic, _SkuSet, m_dsUser, m_dsMainUom, dsAttach, dsHistorylist;
        private CDsSoHeader m_dsSaleOrder;
        private CDsBsSchedule m_dsSchedule;
        private PrivoVik.BaseData.Client.FrmRelateSchedule m_frmRelateSchedule;
        private PrivoVik.SCM.Client.FrmSelectAttach m_FrmAttachment;
        private ArrayList m_arNo;
        private DataView _dvSku, _dvProject;
        private FrmAssessmentAutoRemind _frmRemind;
        private FrmSaleOrderConfirm _frmConfirm;
        private FrmSaleOrderSalesConfirm _frmSalesConfirm;
        private FrmSaleOrderConfirmBook _frmSaleOrderConfirmBook;
        private FrmPurchaserConfirm _frmPurchaserConfirm;
        private FrmSaleOrderViceManagerConfirm _frmViceMgrConfirm;
        private FrmSaleOrderBookingConfirm _frmBookingConfirm;
        private PrivoVik.Quotation.Client.FrmSelectSpecModel _frmSelectSpecModel;
        private FrmSelectQt _frmSelectQt;
        private PrivoVik.SCM.Client.FrmSelectQtSku _frmSelectQtSku;
        /// <summary>Set when the user changed the order since it was loaded or saved.</summary>
        private bool bChanged;
        /// <summary>"1" FOB or "2" CNF pricing, asked once per order ("" = not asked yet).</summary>
        private string PriceStatus = "";
        private string custNumber = "", custTel = "", custFax = "";
        private string m_filter = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tbcSaleOrder;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtMarks, mmtInsureSay, mmtPackingSay, mmtPayTermSay, mmtPriceTermSay;
        private PrivoVik.Client.Controls.CTextEdit txtOriginalArea;
        private PrivoVik.Client.Controls.CLookUpEdit luePolCn, luePodCn;
        private DevExpress.XtraEditors.SpinEdit cspnSeaFreight;
        private PrivoVik.Client.Controls.CSpinEdit cspnFumigateFreight;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1, cLableMustInputMark2, cLableMustInputMark3;
        private System.Windows.Forms.Label label73, label126, label127, label129;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaserMgrConfirm, mnuCancelPurchaserMgrConfirm;

        /// <summary>
        /// The purchasing manager's step, whose handlers (UiEvents) no menu item reached: its two items after the
        /// purchaser's in the assessment menu, and its group on the status page.
        /// </summary>
        private void AddPurchaserMgrMenu()
        {
            mnuPurchaserMgrConfirm = new System.Windows.Forms.ToolStripMenuItem("采购部主管审核");
            mnuCancelPurchaserMgrConfirm = new System.Windows.Forms.ToolStripMenuItem("撤销采购部主管审核");
            mnuPurchaserMgrConfirm.Name = (string)(mnuPurchaserMgrConfirm.Tag = "mnuPurchaserMgrConfirm");
            mnuCancelPurchaserMgrConfirm.Name = (string)(mnuCancelPurchaserMgrConfirm.Tag = "mnuCancelPurchaserMgrConfirm");
            int i = btnBizOperator.DropDownItems.IndexOf(mnuCancelPurchaserConfirm) + 1;
            btnBizOperator.DropDownItems.Insert(i, mnuCancelPurchaserMgrConfirm);
            btnBizOperator.DropDownItems.Insert(i, mnuPurchaserMgrConfirm);
            mnuPurchaserMgrConfirm.Click += new System.EventHandler(mnuPurchaserMgrConfirm_Click);
            mnuCancelPurchaserMgrConfirm.Click += new System.EventHandler(mnuCancelPurchaserMgrConfirm_Click);
            groupBox3.Visible = true;
        }
    }
}
