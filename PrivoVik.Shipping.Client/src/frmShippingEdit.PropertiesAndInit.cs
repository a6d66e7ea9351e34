/*
 * Keeps the state of a shipment edit form and sets it up when it opens. A single lazily built
 * dataset holds the header, detail, shipment SKU and PO SKU tables. Grid views, filtered data
 * views and the state properties all read from that dataset. The properties treat the first header
 * row as the current shipment, and fall back to null or a "locked"/"checked" state when there is
 * none. Server business objects and child selection dialogs are each created on first use and
 * cached in their own field. Init runs after construction: it does permissions, wiring, binding
 * and grid setup, then sets the title from the form arguments and repositions the dimension unit
 * columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Client.Common;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Common.Client;
using System.Data;
using PrivoVik.Shipping.Client;
using PrivoVik.BaseData.Client;
using PrivoVik.SCM.Client;
using PrivoVik.Client.Controls;
namespace PrivoVik.Shipping.Client {
    public partial class frmShippingEdit : frmBase {
        bool IsNew = true;
        /// <summary>
        /// Backing flag for CanEdit; setting it true does not by itself make the form editable,
        /// because CanEdit also needs a header row.
        /// </summary>
        bool m_CanEdit = true;
        private bool InnerTable_ColumnChangedEnable = true;
        private bool headerColumnChangedEnable = true;
        private bool Header_ColumnChangedEnable = true;
        private bool SkuList_ColumnChangedEnable = true;
        public frmShippingEdit() {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Set after InitializeComponent, so both panels open expanded whatever the designer
            // recorded.
            this.collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.collapsiblePanel2.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
        }

        /// <summary>
        /// Built on first access, so every caller shares one dataset; later reads return the same
        /// instance.
        /// </summary>
        private PrivoVik.Shipping.Common.CDsSmShipHeader DsSmShipHeader {
            get {
                if (this.dsSmShipHeader == null) {
                    this.dsSmShipHeader = new PrivoVik.Shipping.Common.CDsSmShipHeader();
                    // Merging empty typed datasets adds their tables to this one, which is how
                    // sm_ship_detail, sm_ship_sku and sm_po_sku become available by name beside
                    // sm_ship_header.
                    this.dsSmShipHeader.Merge(new PrivoVik.Shipping.Common.CDsSmShipDetail());
                    this.dsSmShipHeader.Merge(new PrivoVik.Shipping.Common.CDsSmShipSku());
                    this.dsSmShipHeader.Merge(new PrivoVik.Shipping.Common.CDsSmPoSku());
                }

                return this.dsSmShipHeader;
            }
        }

        /// <summary>
        /// Cached separately from bizHeader, so although both are created from the same server type
        /// name, each property holds its own instance.
        /// </summary>
        public PrivoVik.Shipping.Common.IBizShip ObjShipVerify {
            get {
                if (this.objShipVerify == null) {
                    // The explicit cast throws InvalidCastException if the created object does not
                    // implement the interface, unlike the `as` casts in bizCompany and bizDoc,
                    // which yield null instead.
                    this.objShipVerify = (PrivoVik.Shipping.Common.IBizShip)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizSmShipHeader");
                }

                return this.objShipVerify;
            }
        }
        /// <summary>
        /// Null when no header row is loaded; a DBNull id becomes an empty string through ToString,
        /// so callers must tell "no row" apart from "row without id".
        /// </summary>
        string currentShipHeaderID {
            get {
                if (drwCurrentShip == null)
                    return null;
                else
                    return drwCurrentShip["ship_header_id"].ToString();
            }
        }
        /// <summary>
        /// BizType is assigned only when the dialog is first created; the cached instance keeps it
        /// for every later use.
        /// </summary>
        PrivoVik.BaseData.Client.FrmRelateSchedule FrmRelateSchedule {
            get {
                if (frmRelateSchedule == null) {
                    frmRelateSchedule = new FrmRelateSchedule();
                    frmRelateSchedule.BizType = "sm.Shipped";

                }
                return frmRelateSchedule;
            }
        }
        /// <summary>
        /// The same dialog instance is returned on every call, so whatever state it holds after one
        /// use is still there on the next.
        /// </summary>
        private FrmSelectSo FrmSoSelect {
            get {
                if (frmSoSelect == null) {
                    frmSoSelect = new FrmSelectSo();
                }
                return frmSoSelect;
            }
        }
        private FrmAllocationSelect FrmAllocationSelect {
            get {
                if (frmAllocationSelect == null) {
                    frmAllocationSelect = new FrmAllocationSelect();
                }
                return frmAllocationSelect;
            }
        }
        private FrmOtherCustSelect FrmOtherCustSelect {
            get {
                if (frmOtherCustSelect == null) {
                    frmOtherCustSelect = new FrmOtherCustSelect();
                }
                return frmOtherCustSelect;
            }
        }
        private PrivoVik.Common.IBizBase bizWONoOp {
            get {
                if (m_bizWONoOp == null) {
                    m_bizWONoOp = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizRpAllocationEvent");
                }

                return m_bizWONoOp;
            }
        }

        private PrivoVik.Common.IBizBase bizSmShipVerifyDetail {
            get {
                if (m_bizSmShipVerifyDetail == null) {
                    m_bizSmShipVerifyDetail = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizSmShipVerifyDetail");
                }

                return m_bizSmShipVerifyDetail;
            }
        }
        private PrivoVik.CRM.Common.IBizOtherCustOperator bizCustOp {
            get {
                if (m_bizCustOp == null) {
                    m_bizCustOp = (PrivoVik.CRM.Common.IBizOtherCustOperator)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.CRM.Server.CBizOtherCustOperator");
                }

                return m_bizCustOp;
            }
        }
        /// <summary>
        /// Reading this forces the dataset to be built, so it is never null here; a freshly built
        /// dataset counts as empty.
        /// </summary>
        private bool IsEmpty {
            get {
                return this.DsSmShipHeader.Tables["sm_ship_header"].Rows.Count == 0;
            }
        }
        /// <summary>
        /// With no header row the shipment counts as locked, which blocks locked-state work until
        /// data is loaded; otherwise only a lock_state of "T" or "t" counts as locked, and null or
        /// any other value does not.
        /// </summary>
        private bool IsLocked {
            get {
                if (drwCurrentShip == null)
                    return true;
                else
                    return drwCurrentShip["lock_state"].ToString().ToUpper() == "T" ? true : false;
            }
        }
        /// <summary>
        /// The getter and setter differ: setting true still reads false while the header table is
        /// empty, so a caller cannot read back what it just set.
        /// </summary>
        public bool CanEdit {
            get {
                return m_CanEdit && !IsEmpty;
            }
            set {
                m_CanEdit = value;
            }
        }
        /// <summary>
        /// Like IsLocked: no header row reads as checked, and only an audit_state of "T" in either
        /// case counts as checked.
        /// </summary>
        private bool IsCheck {
            get {
                if (drwCurrentShip == null)
                    return true;
                else
                    return drwCurrentShip["audit_state"].ToString().ToUpper() == "T" ? true : false;
            }
        }
        /// <summary>
        /// The form works on one shipment at a time: only row 0 of the header table is used, even
        /// if more rows were loaded.
        /// </summary>
        private DataRow drwCurrentShip {
            get {
                if (IsEmpty)
                    return null;

                return this.DsSmShipHeader.Tables["sm_ship_header"].Rows[0];
            }
        }
        /// <summary>
        /// The guard checks only the header table, so callers must make sure sm_ship_detail has a
        /// row whenever a header row exists; otherwise Rows[0] throws.
        /// </summary>
        private DataRow drwCurrentShipDetail {
            get {
                if (IsEmpty)
                    return null;
                return this.DsSmShipHeader.Tables["sm_ship_detail"].Rows[0];
            }
        }

        /// <summary>
        /// Returns the data row under the focused handle of the bill grid, or null before the grid
        /// exists.
        /// </summary>
        private DataRow RowCurrentItem {
            get {
                if (grvBill == null)
                    return null;
                return grvBill.GetDataRow(grvBill.FocusedRowHandle);
            }
        }
        private DataRow RowCurrentProject {
            get {
                if (grvProject == null)
                    return null;
                return grvProject.GetDataRow(grvProject.FocusedRowHandle);
            }
        }
        private DataRow CurrentPoItem {
            get {
                if (this.grvposku == null)
                    return null;

                return this.grvposku.GetDataRow(this.grvposku.FocusedRowHandle);
            }
        }

        private PrivoVik.Common.IBizBase bizForward {
            get {
                if (m_bizForward == null) {
                    m_bizForward = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmForwarder");
                }

                return m_bizForward;
            }
        }
        private PrivoVik.Common.IBizBase bizCustInfo {
            get {
                if (m_bizCustInfo == null) {
                    m_bizCustInfo = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustInfo");
                }

                return m_bizCustInfo;
            }
        }
        private PrivoVik.Common.IBizBase bizLinkman {
            get {
                if (m_bizLinkman == null) {
                    m_bizLinkman = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmLinkman");
                }

                return m_bizLinkman;
            }
        }
        private PrivoVik.Common.IBizBase bizSo {

            get {
                if (m_bizSo == null) {
                    m_bizSo = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader");
                }

                return m_bizSo;
            }

        }
        private PrivoVik.Common.IBizBase bizSoSku {

            get {
                if (m_bizSoSku == null) {
                    m_bizSoSku = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoSku");
                }

                return m_bizSoSku;
            }

        }

        private PrivoVik.Shipping.Common.IBizShip bizHeader {
            get {
                if (m_bizHeader == null) {
                    m_bizHeader = (PrivoVik.Shipping.Common.IBizShip)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizSmShipHeader");
                }

                return m_bizHeader;
            }
        }
        private PrivoVik.Common.IBizBase bizDetail {
            get {
                if (m_bizDetail == null) {
                    m_bizDetail = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizSmShipDetail");
                }

                return m_bizDetail;
            }
        }
        private PrivoVik.Common.IBizBase bizSku {
            get {
                if (m_bizSku == null) {
                    m_bizSku = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizSmShipSku");
                }

                return m_bizSku;
            }
        }
        private PrivoVik.Common.IBizBase bizPoSku {
            get {
                if (m_bizPoSku == null) {
                    m_bizPoSku = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizSmPoSku");
                }

                return m_bizPoSku;
            }
        }
        /// <summary>
        /// Uses `as`, so a created object that does not implement IBizBase gives null here rather
        /// than an exception, and callers must check for it.
        /// </summary>
        private PrivoVik.Common.IBizBase bizCompany {
            get {
                if (m_bizCompany == null) {
                    m_bizCompany = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as IBizBase;
                }

                return m_bizCompany;
            }
        }
        private PrivoVik.Common.IBizBase bizDoc {
            get {
                if (m_bizDoc == null) {
                    m_bizDoc = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSmDocHeader") as IBizBase;
                }

                return m_bizDoc;
            }
        }

        /// <summary>
        /// Both this view and DvList are views over the same sm_ship_sku table, so edits through
        /// either land in one table. A row with a project_type other than 'P', 'S' or null shows in
        /// neither view.
        /// </summary>
        private DataView DvProject {
            get {
                if (this.dvProject == null) {
                    this.dvProject = new DataView(this.DsSmShipHeader.Tables["sm_ship_sku"]);
                    this.dvProject.RowFilter = "project_type='P'";
                }
                return dvProject;
            }
        }
        private DataView DvList {
            get {
                if (this.dvList == null) {
                    this.dvList = new DataView(this.DsSmShipHeader.Tables["sm_ship_sku"]);
                    // Rows with no project_type are treated as list rows, so new rows whose type
                    // is still unset appear here.
                    this.dvList.RowFilter = "project_type='S' or project_type is null ";
                }
                return dvList;
            }
        }
        /// <summary>
        /// No filter is applied: every sm_po_sku row is visible.
        /// </summary>
        private DataView DvPoList {
            get {
                if (this.dvPoList == null) {
                    this.dvPoList = new DataView(this.DsSmShipHeader.Tables["sm_po_sku"]);

                }
                return dvPoList;
            }
        }
        private PrivoVik.Shipping.Client.frmSelectSvSku FrmSelectSvSku {
            get {
                if (this.frmSelectSvSku == null) {
                    this.frmSelectSvSku = new PrivoVik.Shipping.Client.frmSelectSvSku();
                }
                return this.frmSelectSvSku;
            }
        }
        private PrivoVik.Common.IBizBase bizCust {
            get {
                if (m_bizCust == null) {
                    m_bizCust = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.CRM.Server.CBizVwCrmCust");
                }

                return m_bizCust;
            }
        }

        /// <summary>
        /// 初始化界面 
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args) {
            base.Init(args);
            // Tag must be set before Init is called, since ToString on a null Tag throws.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpOperator);

            // Events, bindings and grid setup all run before the arguments are read, so the column
            // reordering below sees the grid as InitGrid left it.
            InitEvent();
            SetDataBinding();
            InitGrid();
            // Missing "action" or "ship_header_no" keys leave empty strings, so the switch falls
            // to default and the title stays unchanged.
            Hashtable argsTable = CUtil.ParseFormArgs(args);
            string strAction = string.Empty;
            if (argsTable.Contains("action")) {
                strAction = argsTable["action"].ToString();
            }
            string shipno = "";
            if (argsTable.Contains("ship_header_no")) {
                shipno = argsTable["ship_header_no"].ToString();
            }

            // ToUpper makes the action match case-insensitive; EDIT is the only action that
            // changes the title.
            switch (strAction.ToUpper()) {
                case "EDIT": {
                        // Long numbers are cut to keep the caption short: "ABCDEFGHIJ" shows as
                        // its first eight characters "ABCDEFGH" followed by "...", while an
                        // eight-character number is shown whole.
                        if (shipno.Length <= 8) {
                            this.Text = "出货单号-" + shipno;

                        }
                        else {
                            this.Text = "出货单号-" + shipno.Substring(0, 8) + "...";
                        }
                        break;
                    }

                default: {
                        break;
                    }
            }
            // The two branches handle two separate sets of dimension columns. This one has
            // separate length/width and height unit columns; the else branch has a single unit
            // column.
            if (lueDocumentType.Text == "美国单") {
                // Takes the rightmost visible index of length, width and height: with 4, 6 and 5
                // Max is 6. If all three are hidden (-1), Max stays -1.
                int Max = this.collengths.VisibleIndex > this.colwidths.VisibleIndex ? this.collengths.VisibleIndex : this.colwidths.VisibleIndex;
                Max = Max > this.colheights.VisibleIndex ? Max : this.colheights.VisibleIndex;
                // The unit columns go just right of the rightmost dimension. Max 6 puts them at 7
                // and 8; Max -1 puts them at 0 and 1, at the front of the grid.
                this.collengthwidthuom.VisibleIndex = Max + 1;
                this.colheightuom.VisibleIndex = Max + 2;
            }
            else {
                // Here a single unit column goes just before the leftmost visible one of length,
                // width and height. With indices 4, 5 and 6 it becomes 3, or 4 when it is hidden or
                // stands right of them. Hidden ones (-1) are skipped, and it never gets below 0.
                int Min = (this.colWidth.VisibleIndex < 0 || (this.colLenght.VisibleIndex >= 0 && this.colLenght.VisibleIndex < this.colWidth.VisibleIndex)) ? this.colLenght.VisibleIndex : this.colWidth.VisibleIndex;
                Min = (this.colHeight.VisibleIndex < 0 || (Min >= 0 && Min < this.colHeight.VisibleIndex)) ? Min : this.colHeight.VisibleIndex;
                this.colLengthUom.VisibleIndex = this.colLengthUom.VisibleIndex >= 0 && this.colLengthUom.VisibleIndex < Min ? Min - 1 : Math.Max(Min, 0);
            }


        }
    }
}
