/*
 * Holds the state of the shipping verification edit form: its WinForms and DevExpress controls,
 * one lazily built typed DataSet, and server-side business objects that are created on demand.
 * Each business object property passes a fully qualified server type name to CApp.CreateObject on
 * first read, casts the result to the interface the form needs, and caches it in a backing field
 * so later reads reuse the same instance. The DataSet property merges the detail and SKU cost
 * schemas into the header DataSet on first access, so the tables the form works with share one
 * DataSet. IsEmpty reads that DataSet, and IsPurchaseCheck asks the purchase order service about
 * the order held in poid.
 */
namespace PrivoVik.Shipping.Client {
    using PrivoVik.BaseData.Client;
    using PrivoVik.BaseData.Common;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using PrivoVik.Finance.Common;
    using PrivoVik.Product.Client;

    using PrivoVik.SaleOrder.Client;
    using PrivoVik.SaleOrder.Common;
    using PrivoVik.SCM.Client;
    using PrivoVik.SCM.Common;
    using PrivoVik.Shipping.Common;
    using DevExpress.Accessibility;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using PrivoVik.Client.CollapsiblePanelBar;
    public partial class frmShippingVerifyEdit : frmBase {
        /// <summary>
        /// Backing field for DsSmShipVerifyHeader. It stays null until that property is first read,
        /// so code should go through the property; reading this field directly may find null or a
        /// DataSet without the merged detail and cost tables.
        /// </summary>
        private CDsSmShipVerifyHeader dsSmShipVerifyHeader;
        /// <summary>
        /// Cached header business object, filled on the first read of ObjShipVerify and reused
        /// afterwards.
        /// </summary>
        private IBizShipVerfity objShipVerify;
        /// <summary>
        /// Cached detail business object, filled on the first read of ObjShipVerifyDetail; it is
        /// typed only as IBizBase.
        /// </summary>
        private IBizBase objShipVerifyDetail;
        /// <summary>
        /// Cached SKU cost business object, filled on the first read of ObjVerifySkuCost.
        /// </summary>
        private IBizBase objVerifySkuCost;
        /// <summary>
        /// Starts null and is filled by the bizPoOperator property; IsPurchaseCheck reaches the
        /// purchase order service through it.
        /// </summary>
        private IBizPurchaseOrderOperator m_bizPoOperator = null;
        /// <summary>
        /// Supplier business object reference; it starts null and no accessor in this class creates
        /// it.
        /// </summary>
        private IBizBase m_bizSupplier = null;
        /// <summary>
        /// Dialog and helper fields without initializers, so each is null until assigned; nothing
        /// here creates them.
        /// </summary>
        FrmSelectSo frmSelectSo;
        private IBizBase m_bizSoSku = null;

        FrmSupplierSelect frmSelectSuNo;

        FrmVerifyUserSelect frmVerifyUserSelect;
        /// <summary>
        /// Set to null explicitly, which behaves the same as leaving the field without an
        /// initializer.
        /// </summary>
        private frmSelectPoSku frmSelectPoSku = null;
        FrmRelateSchedule frmRelateSchedule;
        /// <summary>
        /// DataViews without initializers; they are null until assigned, so any use must follow
        /// their creation.
        /// </summary>
        DataView dvProject;
        DataView dvList;
        frmPrintSet frmPrint;
        /// <summary>
        /// Finance operations interface with no initializer and no lazy accessor here, so it is
        /// null until assigned.
        /// </summary>
        IBizFiGeneralOp bizFiGeneralOp;
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Starts false; nothing in this class sets it.
        /// </summary>
        private bool bChanged = false;
        /// <summary>
        /// Component container declared alongside the designer controls; like them, it is filled by
        /// InitializeComponent and not by code in this class.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Top toolbar and its command buttons. The ToolStripSeparator fields between groups only
        /// divide the buttons visually and carry no behavior.
        /// </summary>
        private CToolStrip tlpQuery;
        private ToolStripButton btnNew;
        private ToolStripButton btnCopy;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancle;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnLock;
        private ToolStripButton btnUnlock;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnRelateSchedule;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnClose;
        /// <summary>
        /// Header group box with its labels and the shipment number text box; the mark control
        /// flags fields that require input.
        /// </summary>
        private GroupBox grbHeader;
        private Label lblBillNo;
        private CLableMustInputMark cLableMustInputMark1;
        /// <summary>
        /// Tab control whose XtraTabPage fields (info, verify, document and, further down, state)
        /// each hold one area of the form's detail.
        /// </summary>
        private XtraTabControl tbcDetail;
        private XtraTabPage tpgInfo;
        private XtraTabPage tpgVerify;
        private XtraTabPage tpgDocument;
        private ctlAttachment ctlAttachment;
        private TextBox txtShipmentNo;
        private ToolStripButton btnCheck;
        private ToolStripButton btnUnCheck;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Grid views, columns and repository items for the inspection grid. A GridControl displays
        /// data through a view, and repository items supply the in-cell editors that columns use.
        /// </summary>
        private GridView gridView1;
        private GroupBox grbSkuDetail;
        private GridControl grdInspect;
        private GridView grvInspect;
        private GridColumn colPoNo;
        private GridColumn colInspectCondition;
        private GridColumn colInspectRequairment;
        private GridColumn colInspectState;
        private CRepositoryItemCheckEdit rpeChkState;
        private GridColumn colCompleteDate;
        private GridColumn colInspectDate;
        private GridColumn colBillInspector;
        private GridColumn colCheckInfo;
        private GridColumn colCheckState;
        private CRepositoryItemCheckEdit rpeChkInspect;
        private GridColumn colCheckDate;
        private GridColumn colChecker;
        private GridColumn colBillRemark;
        private GridColumn colMaterials;
        private CRepositoryItemMemoryEdit rpeMaterials;
        /// <summary>
        /// Splitter that lets the user collapse the panel next to it; it does not change any data.
        /// </summary>
        private CollapsibleSplitter clpSpliter1;
        private GroupBox grbInspect;
        /// <summary>
        /// Project grid with its view, columns and editor repository items; the generic column
        /// names give no clue to their fields, so check the bindings before changing them.
        /// </summary>
        private GridControl grdProject;
        private GridView grvProject;
        private GridColumn gridColumn2;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit1;
        private GridColumn gridColumn5;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn gridColumn10;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private GridColumn gridColumn11;
        private CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit3;
        private GridColumn gridColumn12;
        private RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn25;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridView gridView2;
        private GridView gridView3;
        private XtraTabPage tpgState;
        private ctlStatusList ctlStatusList1;
        private Label label2;
        private Label lblBillState;
        private CRepositoryItemLookUpEdit rpeBillInspector;
        private CRepositoryItemMemoButtonEdit rpeRemarks;
        private RepositoryItemMemoExEdit rpeRemark;
        private CRepositoryItemDateEdit cRepositoryItemDateEdit1;
        /// <summary>
        /// Context menus for the grids. The inspection menu items are named after the inspection
        /// and check columns they relate to, but the names alone do not prove what each item sets.
        /// </summary>
        private ContextMenuStrip cmsPopup;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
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
        /// <summary>
        /// Collapsible panel referenced by its full namespace path, so no using directive is needed
        /// for that library.
        /// </summary>
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel1;
        private CMemoButtonEdit btndocmen1;
        private CMemoButtonEdit btnSignerName;
        private CDateEdit cupdatetime5;
        private Label label10;
        private CDateEdit cupdatetime4;
        private Label label9;
        private CDateEdit cupdatetime3;
        private Label label8;
        private CDateEdit cupdatetime2;
        private Label label3;
        private Label lblGrand;
        private CLookUpEdit lueGrand;
        private CLookUpEdit cLubusiness_name;
        private Label label20;
        private Label label19;
        private CLookUpEdit luePurcaser;
        private Label label18;
        private CDateEdit dtecustupdatetime;
        private Label label17;
        private CDateEdit dteshipdate;
        private Label label15;
        private CDateEdit dtereadyshipdate;
        private Label label13;
        private CDateEdit dtereceipt_date;
        private Label label12;
        private CDateEdit dtepurchasedate;
        private Label label11;
        private Label label35;
        private CTextEdit txtbuildusercode;
        private Label label33;
        private ButtonEdit btnSelectSuNo;
        private CTextEdit txtSupplierId;
        private Label label14;
        private Label label16;
        private Label label26;
        private CDateEdit cupdatetime;
        private Label label7;
        private CDateEdit clongtime;
        private Label label6;
        private SpinEdit txtquantity;
        private Label label50;
        private CMemoryEdit cmaterials;
        private Label label5;
        private CMemoryEdit cskumodel;
        private Label label4;
        private CDateEdit dteSaleDate;
        private ButtonEdit txtSoNo;
        private Label label1;
        private Label lblSaleOrderDate;
        private Panel panel1;
        private GroupBox grbBill;
        private CollapsibleSplitter clpSpliter;
        private GroupBox grbProject;
        /// <summary>
        /// SKU grid with its view, columns and editors, placed inside the project group box area.
        /// </summary>
        private GridControl grdSku;
        private GridView grvSku;
        private GridColumn colSkuIndex;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private GridColumn gridColumn16;
        private GridColumn gridColumn1;
        private CRepositoryItemMemoryEdit repMemMaterias;
        private GridColumn colAllSkuNameEn;
        private CRepositoryItemMemoryEdit repMemSkuName;
        private GridColumn gridColumn15;
        private GridColumn gridColumn14;
        private GridColumn gridColumn13;
        private GridColumn colAllSkuSpec;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn24;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEditall;
        private GridColumn colAllSkuModel;
        private CRepositoryItemMemoryEdit repMemSkuModel;
        private GridColumn colAllQuantity;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private GridColumn colAllMainUom;
        private GridColumn colAllPrice;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn colAllAmount;
        private GridColumn colPackageNo;
        private GridColumn colPackageNum;
        private GridColumn colAllRemark;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn colPicNum;
        private GridColumn colActualDate;
        private GridColumn gridColumn40;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        /// <summary>
        /// Small toolbar with add and delete buttons for project rows.
        /// </summary>
        private CToolStrip tlpSkuProject;
        private ToolStripButton btnAddProject;
        private ToolStripButton btnDeleteProject;
        private Panel panel2;
        private Panel panel3;
        /// <summary>
        /// Footer group box with input, modify and lock users and dates plus the locked check box.
        /// </summary>
        private GroupBox grbFoot;
        private CTextEdit txtConfirmUser;
        private CTextEdit txtModifyUser;
        private CTextEdit txtInputUser;
        private CDateEdit dteModify;
        private Label label29;
        private CDateEdit dteLocked;
        private CDateEdit dteInput;
        private CheckEdit chkLocked;
        private Label label32;
        private Label label30;
        private GroupBox groupBox2;
        /// <summary>
        /// Bill grid with its view, columns, lookups and spin editors for dimensions, quantities,
        /// units and fumigation details.
        /// </summary>
        private GridControl grdBill;
        private GridView grvBill;
        private GridColumn colBillPoNo;
        private RepositoryItemButtonEdit rbtnPo;
        private GridColumn colIndex;
        private GridColumn colMaterialsEn;
        private GridColumn colStone;
        private CRepositoryItemMemoryEdit rpmeMaterials;
        private GridColumn colItem;
        private GridColumn colSkuCn;
        private CRepositoryItemMemoryEdit rpmeSkuName;
        private GridColumn colLengthUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private GridColumn colLenght;
        private GridColumn colWidth;
        private GridColumn colHeight;
        private GridColumn colSkuModel;
        private CRepositoryItemMemoryEdit rpmeSkuModelCn;
        private GridColumn colPaintNo;
        private GridColumn colQuantity;
        private CRepositoryItemSpinEdit speQuantity;
        private GridColumn colMainUion;
        private CRepositoryItemLookUpEdit lkpUnit;
        private GridColumn colCompleteState;
        private CRepositoryItemLookUpEdit lkpCompleteState;
        private GridColumn colSaleOrderDate;
        /// <summary>
        /// The only column declared public here, so other classes can reach it directly; every
        /// other control field is private.
        /// </summary>
        public GridColumn colBillCompleteDate;
        private GridColumn colShippingDate;
        private GridColumn colBillDate;
        private GridColumn colInspector;
        private CRepositoryItemLookUpEdit lkpInspector;
        private GridColumn colRemark;
        private RepositoryItemMemoExEdit rpmeRemarks;
        private GridColumn colSupplier;
        private GridColumn colLinkman;
        private GridColumn colTel;
        private GridColumn colActualDateSku;
        private GridColumn colPiece;
        private GridColumn colOneQuantity;
        private GridColumn colPackageNo2;
        private GridColumn colPcs;
        private GridColumn colPcsUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private GridColumn colArea;
        private GridColumn colAreaUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit4;
        private GridColumn colVolume;
        private GridColumn colVolumeUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit5;
        private GridColumn colLengthTotal;
        private GridColumn colLengthTotalUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit6;
        private GridColumn gridColumn41;
        private CRepositoryItemCheckEdit chkisfumigation;
        private GridColumn gridColumn42;
        private RepositoryItemMemoExEdit mmeexlcfumigation;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private CRepositoryItemLookUpEdit lkpCountry;
        private GridColumn gridColumn47;
        private GridColumn gridColumn56;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn colWeight;
        private GridColumn colWeightUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit7;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        /// <summary>
        /// Toolbar for the bill grid with add, delete and update state buttons.
        /// </summary>
        private CToolStrip tlpBill;
        private ToolStripButton btnAddBill;
        private ToolStripButton btnDeleteBill;
        private ToolStripButton btnUpdateState;
        private Label label21;
        private CTextEdit txtresponmen;
        private Label label22;
        private CLookUpEdit luedocmen;
        private CheckEdit chkdiff;
        private Label label23;
        private MemoEdit memremaks;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private CTextEdit txtresponmentel;
        private CTextEdit txtbuildusertel;
        private CMemoryEdit txtproductresult;
        private Label label24;
        private CMemoryEdit txtproductcontent;
        private Label label94;
        private CDateEdit dtefinishtime;
        private Label label25;
        private GridColumn colotherspec;
        private GridColumn coldensity;
        private GridColumn colweight1;
        private GridColumn poids_kg;
        private GridColumn Longueur;
        private GridColumn Epaisseur;
        private GridColumn Hauteur;
        private GridColumn CUSTCLIENT;
        private GridColumn marks;
        private GridColumn bill_qc_bale_name;
        private CMemoButtonEdit txtgroupname;
        private GridColumn colContainernumber;
        private GridColumn colskuContainernumber;
        private GridColumn colskufinishedpiececount;
        private GridColumn colskusurpluspiececount;
        private Label label27;
        private Label lblPurchaseStatus;
        private CLookUpEdit lueDocumentType;
        private Label label124;
        private GridColumn collengths;
        private GridColumn colwidths;
        private GridColumn colheights;
        private GridColumn collengthsunit;
        private GridColumn colheightsunit;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private GridColumn gridColumn61;
        private GridColumn gridColumn62;
        /// <summary>
        /// Supplier telephone and fax text boxes shown next to the supplier selector.
        /// </summary>
        private CTextEdit txtSupplierFax;
        private Label label31;
        private CTextEdit txtSupplierTel;
        private Label label28;
        /// <summary>
        /// Menu items for changing height and exporting, declared with the other context menu
        /// entries.
        /// </summary>
        private ToolStripMenuItem mnuChangeHei;
        private ToolStripMenuItem mnupratoExcel;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit3;
        private GridColumn colmoreuom;
        private GridColumn gridColumn63;
        private CRepositoryItemMemoryEdit repMemSkuModelEn;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private RepositoryItemButtonEdit btnSubjoinAmount;
        private GridColumn gridColumn66;
        private GridColumn colPjtMoreUom;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit9;
        /// <summary>
        /// Fumigation price columns and the spin editors used for price, amount and value cells.
        /// </summary>
        private GridColumn colFumePrice;
        private GridColumn colFumePriceP;
        private CRepositoryItemSpinEdit cSpinPrice;
        private CRepositoryItemSpinEdit cSpinAmount;
        private CRepositoryItemSpinEdit cSpinValue;
        private CRepositoryItemSpinEdit cSpinPrice2;
        private CRepositoryItemSpinEdit cSpinAmount2;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        /// <summary>
        /// The constructor only calls InitializeComponent. It does not create the business objects
        /// or the DataSet; those are created later, on the first read of their properties.
        /// </summary>
        public frmShippingVerifyEdit() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns one DataSet shared by the whole form. On the first read it creates the header
        /// DataSet and merges fresh detail and SKU cost DataSets into it. Later reads return that
        /// same instance, so tables, relations and rows added through it stay in place for the life
        /// of the form.
        /// </summary>
        private CDsSmShipVerifyHeader DsSmShipVerifyHeader {
            get {
                // The null check makes the create and merge steps run once; once the field is set,
                // the merges are never repeated.
                if (this.dsSmShipVerifyHeader == null) {
                    this.dsSmShipVerifyHeader = new CDsSmShipVerifyHeader();
                    // DataSet.Merge adds tables that are missing by default
                    // (MissingSchemaAction.Add). A newly constructed typed DataSet has no rows, so
                    // this step adds only the detail schema.
                    this.dsSmShipVerifyHeader.Merge(new CDsSmShipVerifyDetail());
                    // Named with its full namespace so the cost DataSet type always comes from
                    // PrivoVik.BaseData.Common. Like the detail merge, it adds schema only.
                    this.dsSmShipVerifyHeader.Merge(new PrivoVik.BaseData.Common.CDsBsSkuBizCost());
                }
                return this.dsSmShipVerifyHeader;
            }

        }
        /// <summary>
        /// Creates the header business object from its server type name on the first read and
        /// caches it. If the created object does not implement IBizShipVerfity, the explicit cast
        /// throws InvalidCastException. If CreateObject yields null, the field stays null and the
        /// next read tries to create it again.
        /// </summary>
        public IBizShipVerfity ObjShipVerify {
            get {
                if (this.objShipVerify == null) {
                    this.objShipVerify = (IBizShipVerfity)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader");
                }
                return this.objShipVerify;
            }
        }
        /// <summary>
        /// Same lazy pattern as ObjShipVerify, for the detail server object. It is cast only to
        /// IBizBase, so callers see just the base interface.
        /// </summary>
        public IBizBase ObjShipVerifyDetail {
            get {
                if (this.objShipVerifyDetail == null) {
                    this.objShipVerifyDetail = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyDetail");
                }
                return this.objShipVerifyDetail;
            }
        }
        /// <summary>
        /// Same lazy pattern for the SKU cost server object, also exposed as IBizBase.
        /// </summary>
        public IBizBase ObjVerifySkuCost {
            get {
                if (this.objVerifySkuCost == null) {
                    this.objVerifySkuCost = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifySkuCost");
                }
                return this.objVerifySkuCost;
            }
        }
        /// <summary>
        /// Private lazy accessor for the purchase order operator. It uses the same create, cast and
        /// cache steps as the public properties, but the type name comes from the SCM server
        /// namespace.
        /// </summary>
        private IBizPurchaseOrderOperator bizPoOperator {
            get {
                if (this.m_bizPoOperator == null) {
                    this.m_bizPoOperator = (IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator");
                }
                return this.m_bizPoOperator;
            }
        }
        /// <summary>
        /// Returns one of three kinds of string. It returns an empty string when poid is null or
        /// empty. It returns the fixed message in the code when the lookup returns null or no
        /// header row. Otherwise it returns the confirmed column of the first header row as text.
        /// It calls the service on every read and caches nothing.
        /// </summary>
        protected string IsPurchaseCheck {
            get {
                // Guard clause: with no order id, it returns before any service call. Because poid
                // starts as string.Empty, this is the result until poid is assigned.
                if (string.IsNullOrEmpty(this.poid))
                    return "";
                // One service call on each read of the property, so reading it repeatedly repeats
                // the query.
                DataSet ds = this.bizPoOperator.GetOrderById(this.poid);
                // The || short-circuits, so the table lookup is skipped when ds is null. Both a
                // null result and an empty scm_po_header table lead to the same message.
                if (ds == null || ds.Tables["scm_po_header"].Rows.Count < 1)
                    return "没有查询权限";
                // Reads only row 0. If the confirmed value is DBNull, ToString gives an empty
                // string, which callers cannot tell apart from the empty result for a missing
                // poid.
                return ds.Tables["scm_po_header"].Rows[0]["confirmed"].ToString();
            }
        }
        /// <summary>
        /// Order id used by IsPurchaseCheck. It starts empty, and code in this class only reads it.
        /// </summary>
        private string poid = string.Empty;

        /// <summary>
        /// Reports whether the header table has no rows. Reading it goes through
        /// DsSmShipVerifyHeader, so it creates and merges the DataSet on first use. For example,
        /// right after construction the new header table has zero rows, so this returns true.
        /// </summary>
        private bool IsEmpty {
            get {
                // Looks up the table by name, so the result depends on the typed header DataSet
                // defining a table called sm_ship_verify_header; Count < 1 is the same as Count ==
                // 0.
                return this.DsSmShipVerifyHeader.Tables["sm_ship_verify_header"].Rows.Count < 1;
            }

        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        private bool m_CanEdit = true;
        /// <summary>
        /// 上一次的销售单号
        /// </summary>
        private string oldSoNo = "";


        /// <summary>
        /// 是否能操作
        /// </summary>
        private bool isEnableChange = true;
    }
}
