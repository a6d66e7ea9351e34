/*
 * Edits one sales claim in a single dataset: a header row bound field by field to text, date,
 * lookup and spin editors, and detail rows split between two grids by project_type. Init must run
 * before LoadData. Init checks toolbar permissions, wires events, adds the data bindings and hands
 * the grids their filtered views. LoadData parses the argument string, starts a new claim or loads
 * one by id, and then subscribes Table_Changed to column changes on both tables. Server-side
 * business objects are created on first use with CApp.CreateObject from a type name and cached in
 * fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using PrivoVik.SCM.Client;
using PrivoVik.SCM.Common;
using PrivoVik.SaleOrder.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.BaseData.Client;

namespace PrivoVik.Shipping.Client
{
    public partial class frmSaleClaimEdit : frmBase
    {
        /// <summary>
        /// LoadData sets this to true for the NEW action and any unrecognised action, and to false
        /// for EDIT.
        /// </summary>
        private bool IsNew = true;
        /// <summary>
        /// Backing value for CanEdit. The getter also requires a header row, so this flag alone
        /// does not make the form editable.
        /// </summary>
        private bool m_CanEdit = true;
        private bool SkuList_ColumnChangedEnable = true;
        private bool ClaimColumnChangedEnable = true;
        private bool bChanged;

        #region 控件
        private System.ComponentModel.IContainer components;
        private CToolStrip tlpQuery;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnClose;
        private GroupBox grbHeader;
        private Label lblBillNo;
        private CLableMustInputMark cLableMustInputMark1;
        private XtraTabControl tbcDetail;
        private XtraTabPage tpgInfo;
        private XtraTabPage tpgVerify;
        private XtraTabPage tpgDocument;
        private ctlAttachment ctlAttachment;
        private TextBox txtClaimNo;
        private ToolStripButton btnCheck;
        private ToolStripButton btnUnCheck;
        private GridView gridView1;
        private GridView gridView3;
        private XtraTabPage tpgState;
        private ctlStatusList ctlStatusList1;
        private ContextMenuStrip cmsPopup;
        private ToolStripMenuItem mmuChangeCompleteState;
        private ToolStripMenuItem mmuChangeSaledate;
        private ToolStripMenuItem mmuChangeDeliverdate;
        private ToolStripMenuItem mmuActualconsignmentdate;
        private ToolStripMenuItem mmuShippingdate;
        private ToolStripMenuItem mmuBilldate;
        private ToolStripMenuItem mmuQcname;
        private ToolStripMenuItem mmuisfumigation;
        private ContextMenuStrip cmsInspectionPopup;
        private ToolStripMenuItem mmuInspectDate;
        private ToolStripMenuItem mmuInspectState;
        private ToolStripMenuItem mmuInspectName;
        private ToolStripMenuItem mmuCompleteDate;
        private ToolStripMenuItem mmuCheckedDate;
        private ToolStripMenuItem mmuCheckedState;
        private ToolStripMenuItem mmuCheckerName;
        private BindingSource bsuserBindingSource;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit8;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private Panel panel1;
        private CDateEdit dteClaimDate;
        private Label label25;
        private GridControl grdSku;
        private GridView grvSku;
        private GridColumn colSkuIndex;
        private GridColumn gridColumn16;
        private GridColumn gridColumn1;
        private GridColumn colAllSkuName;
        private GridColumn gridColumn15;
        private GridColumn gridColumn14;
        private GridColumn gridColumn13;
        private GridColumn colAllSkuModel;
        private GridColumn colAllQuantity;
        private GridColumn colAllMainUom;
        private GridColumn colAllPrice;
        private GridColumn colAllAmount;
        private GridColumn colPackageNo;
        private GridColumn colAllRemark;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private CToolStrip tlpSkuProject;
        private ToolStripButton btnAddSku;
        private ToolStripButton btnDeleteSku;
        private ToolStripButton btnLock;
        private ToolStripButton btnUnlock;
        private GridColumn gridColumn2;
        private GroupBox gpbSender;
        private CLookUpEdit lkpCompany;
        private CLookUpEdit lkpSingerOffice;
        private CLookUpEdit lkpSinger;
        private Label label11;
        private CTextEdit txtCompanyAddress;
        private CTextEdit txtCompanyZip;
        private CTextEdit txtFax;
        private CTextEdit txtTel;
        private CTextEdit txtCompanyEmail;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label12;
        private Label label19;
        private GroupBox groupBox1;
        private CSpinEdit speTotalAmount;
        private CLookUpEdit lkpPayCurrency;
        private Label label7;
        private CSpinEdit speClaimAmount;
        private CLookUpEdit lkpClaimCurrency;
        private Label label6;
        private CTextEdit txtCust;
        private Label label14;
        private CSpinEdit speShippingAmount;
        private CLookUpEdit lkpShippingCurrency;
        private Label label34;
        private CSpinEdit spnAmountRmb;
        private CSpinEdit spnRateToRmb;
        private CSpinEdit spnAmountUsd;
        private Label label10;
        private CSpinEdit spnRateToUsd;
        private Label label8;
        private CTextEdit txtCustZip;
        private Label label5;
        private Label label4;
        private CTextEdit txtAddress;
        private Label label3;
        private CTextEdit txtEmail;
        private Label label2;
        private MemoEdit txtRemraks;
        private Label label9;
        private Label label20;
        private CTextEdit txtTelephone;
        private Label label33;
        private ButtonEdit txtInvoiceNo;
        private CDateEdit dteShipDate;
        private Label label1;
        private Label lblSaleOrderDate;
        private GridColumn colPoNo;
        private GridColumn colSupplierName;
        private GridColumn colLinkmanName;
        private GridColumn colInspector;
        private GridColumn colSkuNameEn;
        private GridColumn colSkuModel;
        private GridColumn colClaimQuantity;
        private GridColumn colClaimPrice;
        private GridColumn colClaimAmount;
        private GridColumn colTotalAmount;
        private GridColumn colClaimReason;
        private GridColumn colConsoleResult;
        private CLookUpEdit lueCountry;
        private CTextEdit txtCustFax;
        private GridColumn colLengthUom;
        private GroupBox grbInspect;
        private GridControl grdProject;
        private GridView grvProject;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit11;
        private GridColumn gridColumn6;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit12;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit14;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private RepositoryItemMemoEdit repositoryItemMemoEdit12;
        private GridColumn gridColumn12;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit12;
        private GridColumn gridColumn17;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit13;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn25;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit13;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn36;
        private GridColumn gridColumn38;
        private GridColumn gridColumn69;
        private GridColumn colpjlengthtotal;
        private GridColumn gridColumn24;
        private GridColumn colpjcsunit;
        private GridColumn gridColumn306;
        private GridView gridView2;
        private GridView gridView4;
        private GroupBox groupBox2;
        private CToolStrip tlpSku;
        private ToolStripButton btnAddProject;
        private ToolStripButton btnDeleteProject;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private CRepositoryItemMemoryEdit repMemMaterias;
        private CRepositoryItemMemoryEdit repMemSkuName;
        private CRepositoryItemMemoryEdit repMemSkuModel;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEditall;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private CRepositoryItemSpinEdit cspnAmount;
        private GridColumn gridColumn11;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn35;
        private GridColumn gridColumn37;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private RepositoryItemHyperLinkEdit linkship;
        private CLookUpEdit lueClaimStatus;
        private Label label13;
        #endregion

        /// <summary>
        /// Only builds the controls. Bindings, grid sources and data come later, from Init and
        /// LoadData.
        /// </summary>
        public frmSaleClaimEdit()
        {
            InitializeComponent();
        }

        #region 字段属性
        /// <summary>
        /// Backing field for DsSmClaimHeader. It stays null until the property is first read.
        /// </summary>
        private CDsSmClaimHeader dsSmClaimHeader;
        /// <summary>
        /// On first read, creates the header dataset and merges CDsSmClaimDetail into it, so
        /// sm_claim_header and sm_claim_detail sit in one instance. The editor bindings, both
        /// DataViews and IsEmpty all refer to this instance. If the field were replaced after
        /// SetDataBinding, the editors would still point at the old dataset.
        /// </summary>
        private CDsSmClaimHeader DsSmClaimHeader
        {
            get
            {
                if (dsSmClaimHeader == null)
                {
                    dsSmClaimHeader = new CDsSmClaimHeader();
                    dsSmClaimHeader.Merge(new CDsSmClaimDetail());
                }
                return dsSmClaimHeader;
            }
        }

        private IBizClaim objSmClaim;
        /// <summary>
        /// Created on first read by server type name and cached. The explicit cast throws
        /// InvalidCastException if the created object is not an IBizClaim. bizCompany uses "as"
        /// instead and would just give null.
        /// </summary>
        public IBizClaim ObjSmClaim
        {
            get
            {
                if (objSmClaim == null)
                {
                    objSmClaim = (IBizClaim)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmClaimHeader");
                }
                return objSmClaim;
            }
        }

        private IBizBase objSmClaimDetail;
        /// <summary>
        /// Same create-once pattern as ObjSmClaim, here for the claim detail business object.
        /// </summary>
        public IBizBase ObjSmClaimDetail
        {
            get
            {
                if (objSmClaimDetail == null)
                {
                    objSmClaimDetail = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmClaimDetail");
                }
                return objSmClaimDetail;
            }
        }

        /// <summary>
        /// True when the header table has no rows. drwCurrentSmClaim, currentSmClaimID and CanEdit
        /// all depend on this check.
        /// </summary>
        private bool IsEmpty
        {
            get { return DsSmClaimHeader.Tables["sm_claim_header"].Rows.Count < 1; }
        }

        /// <summary>
        /// Reads the audit_state of the current header, ignoring case. "T" or "t" gives true, while
        /// "F" or a DBNull (which ToString turns into an empty string) gives false. When no header
        /// row exists at all, it also returns true.
        /// </summary>
        private bool IsCheck
        {
            get
            {
                if (drwCurrentSmClaim != null)
                {
                    if (drwCurrentSmClaim["audit_state"].ToString().ToUpper() != "T")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// The getter ANDs the stored flag with a non-empty header table. So in the EDIT branch of
        /// LoadData, setting true before SearchData only counts once a header row is present.
        /// </summary>
        public bool CanEdit
        {
            get { return m_CanEdit && (!IsEmpty); }
            set { m_CanEdit = value; }
        }

        /// <summary>
        /// Returns null when IsEmpty holds; otherwise row 0 of InnerTable. Only that first row is
        /// ever treated as the current claim, so the form edits one claim at a time.
        /// </summary>
        private DataRow drwCurrentSmClaim
        {
            get
            {
                if (IsEmpty) return null;
                return this.DsSmClaimHeader.InnerTable.Rows[0];
            }
        }

        private IBizBase m_bizSupplier;
        /// <summary>
        /// Supplier business object, created by type name on first use and cached with a direct
        /// cast.
        /// </summary>
        private IBizBase bizSupplier
        {
            get
            {
                if (m_bizSupplier == null)
                {
                    m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier");
                }
                return m_bizSupplier;
            }
        }

        /// <summary>
        /// Null when there is no header row; otherwise claim_header_id as a string. A DBNull id
        /// gives an empty string rather than null.
        /// </summary>
        private string currentSmClaimID
        {
            get
            {
                if (drwCurrentSmClaim == null) return null;
                return drwCurrentSmClaim["claim_header_id"].ToString();
            }
        }

        private FrmSelectSo frmSelectSo;
        /// <summary>
        /// Each selection dialog below is created on first use and kept. Later openings reuse the
        /// same instance, and whatever state it holds.
        /// </summary>
        private FrmSelectSo FrmSelect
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

        private FrmSupplierSelect frmSelectSuNo;
        /// <summary>
        /// Same cached-dialog pattern, for the supplier picker.
        /// </summary>
        private FrmSupplierSelect FrmSelectSuNo
        {
            get
            {
                if (frmSelectSuNo == null)
                {
                    frmSelectSuNo = new FrmSupplierSelect();
                }
                return frmSelectSuNo;
            }
        }

        private FrmVerifyUserSelect frmVerifyUserSelect;
        /// <summary>
        /// Same cached-dialog pattern, for the verify-user picker.
        /// </summary>
        private FrmVerifyUserSelect FrmVerifyUserSelect
        {
            get
            {
                if (frmVerifyUserSelect == null)
                {
                    frmVerifyUserSelect = new FrmVerifyUserSelect();
                }
                return frmVerifyUserSelect;
            }
        }

        private frmSelectPoSku frmSelectPoSku;
        /// <summary>
        /// Same cached-dialog pattern, for PO item selection.
        /// </summary>
        private frmSelectPoSku FrmSelectPoSku
        {
            get
            {
                if (this.frmSelectPoSku == null)
                {
                    this.frmSelectPoSku = new frmSelectPoSku();
                }
                return this.frmSelectPoSku;
            }
        }

        private FrmRelateSchedule frmRelateSchedule;
        /// <summary>
        /// BizType is set only when the dialog is first created. Any later change to it on the
        /// instance stays in place.
        /// </summary>
        private FrmRelateSchedule FrmRelateSchedule
        {
            get
            {
                if (frmRelateSchedule == null)
                {
                    frmRelateSchedule = new FrmRelateSchedule();
                    frmRelateSchedule.BizType = "sm.Shipping";
                }
                return frmRelateSchedule;
            }
        }

        private DataView dvProject;
        /// <summary>
        /// View over sm_claim_detail limited to project_type 'P', used as the grdProject source. A
        /// detail row whose project_type is neither 'P' nor 'S', or is null, shows in neither grid.
        /// </summary>
        private DataView DvProject
        {
            get
            {
                if (dvProject == null)
                {
                    dvProject = new DataView(DsSmClaimHeader.Tables["sm_claim_detail"]);
                    dvProject.RowFilter = "project_type='P'";
                }
                return dvProject;
            }
        }

        private DataView dvList;
        /// <summary>
        /// View over the same sm_claim_detail table limited to project_type 'S', used as the grdSku
        /// source. Both views share the table, so deleting a row through one removes it from the
        /// dataset as a whole.
        /// </summary>
        private DataView DvList
        {
            get
            {

                if (dvList == null)
                {
                    dvList = new DataView(DsSmClaimHeader.Tables["sm_claim_detail"]);
                    dvList.RowFilter = "project_type='S'";
                }
                return dvList;
            }
        }

        private frmPrintSet frmPrint;
        /// <summary>
        /// Print settings dialog, created once and reused.
        /// </summary>
        private frmPrintSet FrmPrint
        {
            get
            {
                if (frmPrint == null)
                {
                    frmPrint = new frmPrintSet();
                }
                return frmPrint;
            }
        }

        private IBizShip m_bizShipHeader;
        /// <summary>
        /// Ship header business object, cast to IBizShip on first creation and cached.
        /// </summary>
        private IBizShip bizShipHeader
        {
            get
            {
                if (m_bizShipHeader == null)
                {
                    m_bizShipHeader = (IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew");
                }
                return m_bizShipHeader;
            }
        }

        private IBizBase m_bizShipDetail;
        /// <summary>
        /// Ship detail business object, created and cached the same way.
        /// </summary>
        private IBizBase bizShipDetail
        {
            get
            {
                if (m_bizShipDetail == null)
                {
                    m_bizShipDetail = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipDetailNew");
                }
                return m_bizShipDetail;
            }
        }

        private IBizBase m_bizCompany;
        /// <summary>
        /// Created with "as", so a type that is not an IBizBase leaves this null instead of
        /// throwing.
        /// </summary>
        private IBizBase bizCompany
        {
            get
            {
                if (m_bizCompany == null)
                {
                    m_bizCompany = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as IBizBase;
                }
                return m_bizCompany;
            }
        }

        /// <summary>
        /// Unwraps the focused grvSku row into its DataRow. Gives null if the grid is not created
        /// or the focused handle yields no DataRowView, for example when nothing is focused.
        /// </summary>
        private DataRow RowCurrentItem
        {
            get
            {
                if (grvSku == null) return null;
                DataRowView drvCurrentItem = grvSku.GetRow(grvSku.FocusedRowHandle) as DataRowView;
                if (drvCurrentItem == null) return null;
                return drvCurrentItem.Row;
            }
        }

        /// <summary>
        /// Same unwrapping as RowCurrentItem, for the focused grvProject row.
        /// </summary>
        private DataRow RowCurrentProject
        {
            get
            {
                if (grvProject == null) return null;
                DataRowView drvCurrentItem = grvProject.GetRow(grvProject.FocusedRowHandle) as DataRowView;
                if (drvCurrentItem == null) return null;
                return drvCurrentItem.Row;
            }
        }

        private IBizBase m_bizUser;
        /// <summary>
        /// User business object, created by type name on first use and cached.
        /// </summary>
        private IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }
                return m_bizUser;
            }
        }
        #endregion


        #region 初始化

        /// <summary>
        /// The order matters. The permission check reads this.Tag.ToString(), so a null Tag throws
        /// here. InitGrid then reads DvList and DvProject, which build their views over the same
        /// dataset the bindings were just attached to.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            // Applies permissions for this form's Tag to the main toolbar before any events or
            // data are wired.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpQuery);
            InitEvent();
            SetDataBinding();
            InitGrid();
        }

        /// <summary>
        /// Binds each editor through "sm_claim_header.&lt;column&gt;" paths, so all editors follow
        /// the same current row of the header table. Running this twice would add a second binding
        /// to the same property, which WinForms rejects with an ArgumentException, so it runs once
        /// from Init.
        /// </summary>
        private void SetDataBinding()
        {
            txtClaimNo.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.claim_header_no");
            dteClaimDate.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.claim_date");
            txtInvoiceNo.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.invoice_no");
            // Unlike dteClaimDate, the ship date is bound through Text rather than EditValue, so
            // the value round-trips as text.
            dteShipDate.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.ship_date");
            txtCust.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.cust_name");
            lueCountry.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.cust_country");
            txtCustFax.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.cust_fax");
            txtEmail.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.cust_email");
            txtTelephone.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.cust_tel");
            txtCustZip.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.cust_zip");
            txtAddress.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.cust_address");

            speShippingAmount.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.ship_amount");
            lkpShippingCurrency.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.ship_currency");
            spnAmountUsd.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.sm_amount_usd");
            spnRateToUsd.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.sm_rate_to_usd");
            spnAmountRmb.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.sm_amount_rmb");
            spnRateToRmb.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.sm_rate_to_rmb");

            speClaimAmount.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.claim_amount");
            // Both lkpClaimCurrency and lkpPayCurrency (below) bind KeyValue to claim_currency.
            // Picking a value in one writes the same column the other shows.
            lkpClaimCurrency.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.claim_currency");
            speTotalAmount.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.total_amount");
            lkpPayCurrency.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.claim_currency");
            lueClaimStatus.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.claim_status"); 
            txtRemraks.DataBindings.Add("EditValue", DsSmClaimHeader, "sm_claim_header.remarks");


            // lkpCompany binds both KeyValue and Text to signer_company_name, so the key and the
            // displayed text are the same column.
            lkpCompany.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.signer_company_name");
            lkpCompany.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.signer_company_name");


            txtTel.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.signer_tel");
            txtFax.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.signer_fax");

            // The signer and signer office lookups each bind the id to KeyValue and the name to
            // TextValue. Both columns are written when a selection is made.
            lkpSinger.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.signer_id");
            lkpSinger.DataBindings.Add("TextValue", DsSmClaimHeader, "sm_claim_header.signer_name");

            lkpSingerOffice.DataBindings.Add("KeyValue", DsSmClaimHeader, "sm_claim_header.signer_office_id");
            lkpSingerOffice.DataBindings.Add("TextValue", DsSmClaimHeader, "sm_claim_header.signer_office_name");

            txtCompanyEmail.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.signer_email");
            txtCompanyZip.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.signer_zip");
            txtCompanyAddress.DataBindings.Add("Text", DsSmClaimHeader, "sm_claim_header.signer_address");
        }

        /// <summary>
        /// Each grid gets its filtered view first, then the two style calls, which run only after
        /// the data sources are set.
        /// </summary>
        private void InitGrid()
        {

            grdSku.DataSource = DvList;
            grdProject.DataSource = DvProject;
            SetGridStyle(grdProject, true);
            SetGridStyle(grdSku, true);
            CGridLayoutManager.SetGridStyle(grdProject);
            CGridLayoutManager.SetGridStyle(grdSku);
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// If CanClose returns false, nothing is loaded and the current data and handlers stay as
        /// they are.
        /// </summary>
        public override void LoadData(string args)
        {
            if (!CanClose())
            {
                return;
            }
            base.LoadData(args);

            // Args become a key/value table. Both keys are optional and default to an empty string
            // when absent.
            Hashtable htTmp = CUtil.ParseFormArgs(args);

            string strAction = string.Empty;
            if (htTmp.Contains("action")) strAction = htTmp["action"].ToString();

            string strClaimHeaderID = "";
            if (htTmp.Contains("claim_header_id")) strClaimHeaderID = htTmp["claim_header_id"].ToString();

            // The action is upper-cased, so "edit" and "Edit" both take the EDIT branch. A missing
            // or unknown action falls to default, which starts a new claim just like NEW.
            switch (strAction.ToUpper())
            {
                case "NEW":
                    IsNew = true;
                    NewData();
                    break;
                case "EDIT":
                    CanEdit = true;
                    IsNew = false;
                    // An EDIT call without claim_header_id passes an empty string to SearchData.
                    SearchData(strClaimHeaderID);
                    break;
                default:
                    IsNew = true;
                    NewData();
                    break;
            }

            // Attached after the branch above has created or loaded the rows. Both tables share
            // one handler, which gets the changed table, row and column from its event args.
            DsSmClaimHeader.Tables["sm_claim_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            DsSmClaimHeader.Tables["sm_claim_header"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
        }
        #endregion


    }
}
