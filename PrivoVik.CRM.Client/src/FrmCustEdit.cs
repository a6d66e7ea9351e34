/*
 * Holds the state of a customer edit form. The constructors either start a new customer or load an
 * existing one by id or by email address. The dataset, a filtered view, the child forms and the
 * server services are reached through properties that build their object on first read and reuse
 * it afterwards. One merged typed dataset, dsCust, holds the customer in row 0 of its inner table,
 * together with the contact and log tables. The dv and dvLinkman views, the contact-record child
 * form and the IsEmpty, IsNew and drwCurrentCust checks all read that same instance. Services are
 * created from type-name strings through CApp.CreateObject and cast to the interface each property
 * returns, and the long run of fields at the end declares the form's controls: tab pages, grids
 * with their views and columns, tool strips and editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.CRM.Common;
using PrivoVik.Common;
using DevExpress.XtraTab;

namespace PrivoVik.CRM.Client { //客户详细信息
    public partial class FrmCustEdit : frmBase {

        /// <summary>
        /// Set only on the "new" path of the dictionary constructor. When the customer is looked up
        /// by id or by email, the email goes straight to SearchData and this field stays the empty
        /// string.
        /// </summary>
        private string theEmailAddress = "";
        /// <summary>
        /// Paired with theEmailAddress and filled at the same moment from the "emailContain" entry.
        /// On the lookup paths it keeps its empty initial value.
        /// </summary>
        private string theEmailContain = "";

        /// <summary>
        /// Starts false, so the form is treated as not yet loaded until code elsewhere sets it.
        /// </summary>
        private bool isloaded = false;

        /// <summary>
        /// Starts as the empty string. The dictionary constructor reads the action straight from
        /// its parameters and does not copy it into this field.
        /// </summary>
        private string action = "";


        /// <summary>
        /// Every new instance starts with "1", and neither constructor changes it.
        /// </summary>
        private string custType = "1";

        /// <summary>
        /// Starts empty. The constructors pass the id to SearchData as an argument rather than
        /// through this field, so it holds nothing right after construction.
        /// </summary>
        private string CurrentCustId = "";

        /// <summary>
        /// Child forms and server objects below are built on first access and then reused, so state
        /// left in a child form carries over to its next use from this form.
        /// </summary>
        private PrivoVik.BaseData.Client.FrmRelateSchedule m_frmRelateSchedule;
        private PrivoVik.BaseData.Client.FrmRelateSchedule frmRelateSchedule {
            get {
                // The null test is the only guard, so the child form and its BizType setting are
                // made once per FrmCustEdit. Nothing here clears the field, so the same schedule
                // form comes back for this form's whole life.
                if (m_frmRelateSchedule == null) {
                    m_frmRelateSchedule = new PrivoVik.BaseData.Client.FrmRelateSchedule();
                    // BizType is set only when the schedule form is first built, so every later
                    // use shares the "crm.custshow" setting.
                    m_frmRelateSchedule.BizType = "crm.custshow";
                }
                return m_frmRelateSchedule;
            }
        }

        public FrmCustEdit() {
            // This must come before the next statement, because the panel set there has to exist
            // before its state can be written.
            InitializeComponent();
            // The panel starts collapsed on every construction, before either parameterised path
            // loads data.
            collapsiblePanel1.PanelState = Salamander.Windows.Forms.PanelState.Collapsed;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so every control exists before
        /// NewCust or SearchData fills it.
        /// </summary>
        public FrmCustEdit(System.Collections.Generic.Dictionary<string, string> parameters)
            : this() {

            // Every caller must supply "action", or the indexer throws KeyNotFoundException. When
            // it is "new", "emailaddress" and "emailContain" must also be present; they are stored
            // before NewCust runs so NewCust can read them.
            if (parameters["action"].ToString() == "new") {
                // ToString on a string returns the same value, but a null stored under this key
                // would throw NullReferenceException. The test above is an ordinal, case-sensitive
                // comparison, so "New" or "NEW" skips this branch and falls through to the
                // lookups.
                theEmailAddress = parameters["emailaddress"].ToString();
                theEmailContain = parameters["emailContain"].ToString();
                // Example: {action: "new", emailaddress: E, emailContain: C} stores E and C, then
                // calls NewCust, and SearchData is never reached.
                NewCust();
                // Returning here stops a new customer from also being overwritten by one of the
                // lookup calls below.
                return;
            }

            // An existing customer is looked up by id when "custid" is given, and otherwise by
            // "emailaddress", which must then be present or the indexer throws.
            if (parameters.ContainsKey("custid")) {
                // Example: {action: "open", custid: "42"} calls SearchData("42", null). The id
                // wins even when "emailaddress" is also present, because it is tested first and
                // the constructor returns.
                SearchData(parameters["custid"].ToString(), null);
                return;
            }
            // Reached only without "custid". Example: {action: "view", emailaddress: E} calls
            // SearchData(null, E). Across the two calls, one argument is always null, so
            // SearchData is given a single key each time.
            SearchData(null, parameters["emailaddress"].ToString());
        }

        private bool headerColumnChangedEnable = true;

        private CDsVwCrmCust m_dsCust;
        private CDsVwCrmCust dsCust {
            get {
                // Reading the property builds the dataset once, and every later reader, including
                // dv, dvLinkman, frmRecord and IsEmpty, gets the same instance. Tables therefore
                // have to be reached through this property and never through a fresh dataset.
                if (m_dsCust == null) {
                    // Merging the empty typed datasets adds their tables to this one dataset.
                    // Later code then reaches them by name, for example "crm_linkman", and one
                    // dataset holds the customer and all child logs.
                    m_dsCust = new CDsVwCrmCust();
                    m_dsCust.Merge(new CDsCrmLinkman());
                    m_dsCust.Merge(new CDsCrmContactRecord());
                    m_dsCust.Merge(new CDsCrmCustCallIn());
                    m_dsCust.Merge(new CDsCrmCustCallOff());
                    m_dsCust.Merge(new CDsCrmCustBusiness());
                    // Merge with the default schema action adds any table it has not seen. If two
                    // of these sources defined a table with the same name, Merge would fold them
                    // into one table instead of adding a second.
                    m_dsCust.Merge(new CDsCrmCustBring());
                }
                return m_dsCust;
            }
        }
        private IBizBase m_bizUser;
        private IBizBase bizUser {
            get {
                // A throw from CreateObject leaves m_bizUser null, and so does a null result,
                // since casting null succeeds. Either way the next read simply tries again; once a
                // proxy is stored, it is reused for the life of the form.
                if (m_bizUser == null) {
                    // Server objects are created from type-name strings and cast at run time. A
                    // renamed or missing type only fails when the property is first read, not at
                    // compile time.
                    m_bizUser =(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }
                return m_bizUser;
            }
        }
        private IBizBase m_bizCon;
        private IBizBase bizCon {
            get {
                if (m_bizCon == null) {
                    // Same lazy pattern as bizUser, here for the CBizBsCountry service.
                    m_bizCon =(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
                }
                return m_bizCon;
            }
        }

        private DataView m_dv;
        private System.Data.DataView dv {
            get {
                if (m_dv == null) {
                    // This view filters crm_linkman to the rows flagged is_chief='T', so it stays
                    // separate from the table's DefaultView used by dvLinkman.
                    m_dv = new System.Data.DataView(dsCust.Tables["crm_linkman"]);
                    // Example: three contacts with is_chief 'T', 'F' and DBNull give a view of one
                    // row. A DataView follows later edits to its table, so a contact switched to
                    // 'T' appears here without the view being rebuilt.
                    m_dv.RowFilter = "is_chief='T'";
                }
                return m_dv;
            }
        }

        /// <summary>
        /// Reading this forces dsCust to be built first, so the check never runs against a null
        /// dataset.
        /// </summary>
        private bool IsEmpty {
            get {
                // The form holds at most one customer, and it is row 0 of InnerTable. An empty
                // table means nothing is loaded yet.
                return dsCust.InnerTable.Rows.Count < 1;
            }
        }
        /// <summary>
        /// Only row 0 is ever returned, and any further rows in InnerTable are ignored by this
        /// property and by IsNew.
        /// </summary>
        private DataRow drwCurrentCust {
            get {
                // Returns null when nothing is loaded, so callers must check IsEmpty or test for
                // null before reading columns.
                if (IsEmpty) return null;
                return dsCust.InnerTable.Rows[0];
            }
        }

        /// <summary>
        /// Example: a row just added reads true; a loaded row that was then edited is Modified and
        /// reads false, and so does a Deleted one. Deleting a row that is still Added removes it
        /// from Rows altogether, so IsEmpty turns true and this returns false.
        /// </summary>
        private bool IsNew {
            get {
                // An empty table counts as not new rather than throwing. A row stays Added until
                // its changes are accepted after a save, so this is what tells inserting apart
                // from updating.
                if (IsEmpty) return false;
                return drwCurrentCust.RowState == DataRowState.Added;
            }
        }

        private IBizCustOperator m_bizCustOp;
        private IBizCustOperator bizCustOp {
            get {
                if (m_bizCustOp == null) {
                    // The cast to IBizCustOperator throws InvalidCastException if the named type
                    // does not implement it.
                    m_bizCustOp = (IBizCustOperator)(CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator"));
                }
                return m_bizCustOp;
            }
        }

        private IBizBase m_bizCust;
        private IBizBase bizCust {
            get {
                // Unlike bizCustOp, this service is held only as the general IBizBase interface,
                // so nothing beyond that interface is reachable through it without a further cast.
                if (m_bizCust == null) {
                    m_bizCust = (IBizBase)(CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust"));
                }
                return m_bizCust;
            }
        }
        /// <summary>
        /// Both this and dv sit over the same crm_linkman table, but dv is its own view carrying
        /// the is_chief filter. This one is the shared DefaultView, so rows added or edited through
        /// either view show in both.
        /// </summary>
        private System.Data.DataView dvLinkman {
            get {
                // This returns the table's shared DefaultView. A RowFilter or Sort set here also
                // changes every control bound to that default view.
                return dsCust.Tables["crm_linkman"].DefaultView;
            }
        }


        private FrmContactRecord m_frmRecord;
        private FrmContactRecord frmRecord {
            get {
                if (m_frmRecord == null) {
                    m_frmRecord = new FrmContactRecord();
                    // The contact-record form gets the same crm_linkman table instance, so
                    // contacts edited here appear in its lookup without reloading.
                    m_frmRecord.linkmanDataSource = dsCust.Tables["crm_linkman"];
                }
                return m_frmRecord;
            }
        }
        private FrmLinkmanEdit m_frmLinkman;
        private FrmLinkmanEdit frmLinkman {
            get {
                // Unlike frmRecord and frmVerify, this child form gets no setting at creation and
                // is just built with its default constructor and kept.
                if (m_frmLinkman == null) {
                    m_frmLinkman = new FrmLinkmanEdit();
                }
                return m_frmLinkman;
            }
        }
        private FrmReasonEdit m_frmReasonEdit;
        private FrmReasonEdit frmReasonEdit {
            get {
                if (m_frmReasonEdit == null) {
                    m_frmReasonEdit = new FrmReasonEdit();
                }
                return m_frmReasonEdit;
            }
        }
        /// <summary>
        /// Like frmReasonEdit above, this form is built bare on first read and the same instance is
        /// returned on each later read.
        /// </summary>
        private FrmCustCat m_frmCustCat;
        private FrmCustCat frmCustCat {
            get {
                if (m_frmCustCat == null) {
                    m_frmCustCat = new FrmCustCat();
                }
                return m_frmCustCat;
            }
        }
        private FrmCustVerify m_frmVerify;
        private FrmCustVerify frmVerify {
            get {
                if (m_frmVerify == null) {
                    m_frmVerify = new FrmCustVerify();
                    // The "Cust" verify type is set once, on first creation, and kept for the life
                    // of this form.
                    m_frmVerify.VerifyType = "Cust";
                }
                return m_frmVerify;
            }
        }

        /// <summary>
        /// Cast to IHistory rather than IBizBase. The dsHistorylist field below is separate, and
        /// this property does not fill it.
        /// </summary>
        private IHistory m_bizHistory;
        private IHistory bizHistory {
            get {
                if (m_bizHistory == null) {                    
                    // The history service is cast to IHistory, not IBizBase, so the named type
                    // must implement that interface.
                    m_bizHistory = (IHistory)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsHistoryList"));
                }
                return m_bizHistory;
            }
        }

        /// <summary>
        /// The CBizBsCodedict service, followed by CBizBsCodetype, both built lazily. Neither
        /// constructor reads them, so no server object for them exists until their first use.
        /// </summary>
        private IBizBase m_bizCodedict;
        private IBizBase bizCodedict {
            get {
                if (m_bizCodedict == null) {                    
                    m_bizCodedict = (IBizBase)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict"));
                }
                return m_bizCodedict;
            }
        }
        private IBizBase m_bizCodetype;
        private IBizBase bizCodetype {
            get {
                if (m_bizCodetype == null) {
                    m_bizCodetype = (IBizBase)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodetype"));
                }
                return m_bizCodetype;
            }
        }
        /// <summary>
        /// The three services from here down are lazy IBizBase properties too. The crm-side ones
        /// (CBizCrmGroup, CBizCrmCustInfo) come from PrivoVik.CRM.Server, and CBizBsMemory comes
        /// from PrivoVik.BaseData.Server.
        /// </summary>
        private IBizBase m_bizCrmGroup;
        private IBizBase bizCrmGroup {
            get {
                if (m_bizCrmGroup == null) {
                    m_bizCrmGroup = (IBizBase)(CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmGroup"));
                }
                return m_bizCrmGroup;
            }
        }
        private IBizBase m_bizCrmCustInfo;
        private IBizBase bizCrmCustInfo {
            get {
                if (m_bizCrmCustInfo == null) {
                    m_bizCrmCustInfo = (IBizBase)(CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustInfo"));
                }
                return m_bizCrmCustInfo;
            }
        }
        /// <summary>
        /// Same once-only creation as the services above; nothing here resets m_bizBsMemory.
        /// </summary>
        private IBizBase m_bizBsMemory;
        private IBizBase bizBsMemory {
            get {
                if (m_bizBsMemory == null) {
                    m_bizBsMemory = (IBizBase)(CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsMemory"));
                }
                return m_bizBsMemory;
            }
        }

        /// <summary>
        /// No initializer, so it is null until assigned.
        /// </summary>
        private CGridDBClick grdDBContact;

        /// <summary>
        /// Null until assigned. It is a separate DataSet that is not merged into dsCust, so the
        /// customer tables and these rows never share one dataset.
        /// </summary>
        private DataSet dsHistorylist;

        /// <summary>
        /// Null rather than empty until something assigns it.
        /// </summary>
        private string m_filter;

        /// <summary>
        /// Starts false for every new form instance.
        /// </summary>
        private bool EmailErr = false;

        /// <summary>
        /// Starts empty and is a separate field from CurrentCustId, which neither constructor sets
        /// either.
        /// </summary>
        private string Custno = "";

        /// <summary>
        /// Component container; the fields from here down are the controls, columns and repository
        /// items of the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gpbHeader;
        /// <summary>
        /// The tab control is declared with its first four XtraTabPage fields. More page fields
        /// follow further down, for attachments, operator records, arrivals, business, ts, leave,
        /// email and history.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcCust;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private DevExpress.XtraTab.XtraTabPage tbpAppend;
        private DevExpress.XtraTab.XtraTabPage tbpLinkman;
        private DevExpress.XtraTab.XtraTabPage tbpContactRecord;
        private CLookUpEdit lueCountry;
        private CLookUpEdit lueSource;
        private CLookUpEdit lueGrand;
        /// <summary>
        /// Contact grid and its view, followed by GridColumn fields named for contact details.
        /// colIsChief shares its name with the is_chief flag that dv filters on.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdLinkman;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLinkman;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl grdContact;
        private DevExpress.XtraGrid.Views.Grid.GridView grvContact;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// The first of several tool strips of type CToolStrip, each holding plain ToolStripButton
        /// items; this one carries add, edit, delete and group buttons with a separator.
        /// </summary>
        private CToolStrip tlpContactRecord;
        private System.Windows.Forms.ToolStripButton btnAddContactRecord;
        private System.Windows.Forms.ToolStripButton btnEditContactRecord;
        private System.Windows.Forms.ToolStripButton btnDeleteContactRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnGroupContactRecord;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkmanName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colMsn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkepy;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChief;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dteBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colContactLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTime;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private CLookUpEdit lueCustTrades;
        private CLookUpEdit lueCustProperty;
        private DevExpress.XtraGrid.Columns.GridColumn colInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeakLanguage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        /// <summary>
        /// Contact tool strip; besides add, edit and delete, its button fields are named for
        /// showing deleted or normal rows, reverting data and setting the chief contact.
        /// </summary>
        private CToolStrip tlpLinkman;
        private System.Windows.Forms.ToolStripButton btnAddLinkman;
        private System.Windows.Forms.ToolStripButton btnEditLinkman;
        private System.Windows.Forms.ToolStripButton btnDeleteLinkman;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnVisibalDeleted;
        private System.Windows.Forms.ToolStripButton btnRevertData;
        private System.Windows.Forms.ToolStripButton btnVisibleNormal;
        private System.Windows.Forms.ToolStripButton btnSetChiefLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colYahoo;
        private CTextEdit txtTel;
        private CTextEdit txtFax;
        private CTextEdit txtAddr;
        private CTextEdit txtWebsite;
        private CTextEdit txtZip;
        private System.Windows.Forms.ToolStripButton btnSendEmail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private ctlAttachment ctlAttachment1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuNewContact;
        private CLookUpEdit lueCourier;
        private CLookUpEdit lueCompanySize;
        private System.Windows.Forms.GroupBox groupBox2;
        private CLookUpEdit lueType;
        private CLookUpEdit lueUser;
        private CLookUpEdit lueOffice;
        private CRepositoryItemTextEdit CTextEditEmail;
        private CTextEdit txtCourierAccount;
        private CMemoEdit txtRemark;
        private CTextEdit txtYearTradeAmount;
        private CTextEdit txtCurrency;
        private CTextEdit txtBank;
        private CTextEdit txtCredit;
        private CTextEdit txtAccount;
        /// <summary>
        /// Four more tab pages. The grids declared after them (grdCallIn, grdBusiness, grdBring)
        /// each come with a GridView, numbered gridColumn fields and a CToolStrip with add and
        /// delete buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbpOperatorRecord;
        private DevExpress.XtraTab.XtraTabPage tbpArrive;
        private DevExpress.XtraTab.XtraTabPage tbpBusiness;
        private DevExpress.XtraTab.XtraTabPage tbpTs;
        private DevExpress.XtraGrid.GridControl grdCallIn;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCallIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddCallLog;
        private System.Windows.Forms.ToolStripButton btnDelCallLog;
        private DevExpress.XtraGrid.GridControl grdBusiness;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBusiness;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private CToolStrip cToolStrip2;
        private System.Windows.Forms.ToolStripButton btnAddBusinessLog;
        private System.Windows.Forms.ToolStripButton btnDelBusinessLog;
        private DevExpress.XtraGrid.GridControl grdBring;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBring;
        private DevExpress.XtraGrid.Columns.GridColumn colbring_theme;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colbring_date;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private CToolStrip cToolStrip3;
        private System.Windows.Forms.ToolStripButton btnAddBringLog;
        private System.Windows.Forms.ToolStripButton btnDelBringLog;
        /// <summary>
        /// Spin-edit repository item. A second one, cRepositoryItemSpinEdit2, is declared later
        /// with the grdCallOff grid.
        /// </summary>
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private System.Windows.Forms.GroupBox grbOperator;
        private CTextEdit txtModifyUser;
        private CTextEdit txtCooperatorApprover;
        private CTextEdit txtCooperatorAppler;
        private CTextEdit txtInputUser;
        private CDateEdit dteModify;
        private CDateEdit dteCooperatorApple;
        private CDateEdit dteCooperatorApprove;
        private CDateEdit dteInput;
        private CMemoEdit txtBlackReason;
        private CMemoEdit txtDeletedReason;
        private CCheckEdit chkBlack;
        private CCheckEdit chkDeleted;
        private CMemoEdit txtSpecial;
        private CMemoEdit txtConventional;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnOrderInfo;
        private System.Windows.Forms.Button btnPriceInfo;
        private System.Windows.Forms.Button btnSampleInfo;
        private System.Windows.Forms.GroupBox groupBox4;
        private CTextEdit txtMobile;
        private CTextEdit txtName;
        private CTextEdit txtnumber;
        private CTextEdit txtAlias;
        private CTextEdit txtLinkName;
        /// <summary>
        /// CLableMustInputMark is a separate type from the plain Label fields; lblMarkGroup is one
        /// of several such marks declared in this list.
        /// </summary>
        private CLableMustInputMark lblMarkGroup;
        private CLookUpEdit lueUserFor;
        private CLookUpEdit luePod;
        private DevExpress.XtraTab.XtraTabPage tpcEmail;
        /// <summary>
        /// Declared as the base UserControl type, so any member of its concrete class needs a cast
        /// when reached through this field.
        /// </summary>
        private System.Windows.Forms.UserControl uclEmailListAndShow1;
        private CDateEdit dteAllotDate;
        private DevExpress.XtraEditors.CheckEdit chkIsAllot;
        private DevExpress.XtraEditors.CheckEdit chkIsNew;
        private CTextEdit txtAllotUser;
        private DevExpress.XtraGrid.Columns.GridColumn colQQ;
        private CMemoEdit txtOrder;
        private DevExpress.XtraEditors.CheckEdit chkPivot;
        private CLookUpEdit lueFirstYear;
        private CTextEdit txtQuality;
        private CMemoryEdit mmtPackagingRequirements;
        private CMemoryEdit mmtQualityRequirements;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.CheckEdit chkbigCust;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private DevExpress.XtraTab.XtraTabPage tbpLeave;
        /// <summary>
        /// The call-off grid follows the same layout as the other log grids: a view, numbered
        /// columns, repository items and cToolStrip4 with its add and delete buttons.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdCallOff;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCallOff;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private CToolStrip cToolStrip4;
        private System.Windows.Forms.ToolStripButton btnAddCallOff;
        private System.Windows.Forms.ToolStripButton btnDelCallOff;
        /// <summary>
        /// Columns named after sales order, ship date, invoice and claim details. Their field names
        /// do not say which of the grid views above they belong to.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colsono;
        private DevExpress.XtraGrid.Columns.GridColumn colshipdate;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoiceno;
        private DevExpress.XtraGrid.Columns.GridColumn colbring_part_value;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_require;
        private DevExpress.XtraGrid.Columns.GridColumn colcoordinate_department;
        private DevExpress.XtraGrid.Columns.GridColumn colto_cust_replenish;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Indemnity_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colother_indemnity_way;
        private DevExpress.XtraGrid.Columns.GridColumn colclaim_execute_department;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit6;
        private CTextEdit txtEmail;
        private CMemoEdit txtCustDynamic;
        private System.Windows.Forms.Label label29;
        private CMemoEdit txtBreakReason;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CMemoEdit txtForwarderInfo;
        private CMemoryEdit mmtPaymentHabit;
        private System.Windows.Forms.Label label33;
        private CMemoryEdit mmtPaymentType;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private CMemoEdit txtSailingDate;
        private CMemoryEdit mmtReceiveLCDate;
        private CMemoryEdit mmtReceivePayDate;
        /// <summary>
        /// History page fields: a grid whose columns are named for field, original value, current
        /// value, modifier and modify time, a CPageController, and editors with btnSearch in
        /// panel2.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbpHistory;
        private System.Windows.Forms.GroupBox grbHistory;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentValue;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private CPageController pgcHistory;
        private System.Windows.Forms.Panel panel2;
        private CDateEdit dteModifieTime;
        private CLookUpEdit lkpmodifier;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private CTextEdit txtCurrent;
        private CTextEdit txtOriginal;
        private CTextEdit txtFieldName;
        /// <summary>
        /// Main tool strip and its buttons, kept apart from the per-tab strips tlpLinkman,
        /// tlpContactRecord and cToolStrip1 to cToolStrip4.
        /// </summary>
        private CToolStrip tlpCust;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDeleted;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRemind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblAlias;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// More CLableMustInputMark fields are mixed in among the plain Label fields that follow.
        /// </summary>
        private CLableMustInputMark cLableMustInputMark2;
        private CLableMustInputMark lblMarkNum;
        private System.Windows.Forms.Label lblName;
        private CLableMustInputMark cLableMustInputMark6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private CLableMustInputMark cLableMustInputMark5;
        private System.Windows.Forms.Label lblYearTradeAmount;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private CLableMustInputMark lblMarkSource;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label24;
        private CLableMustInputMark lblMarkGrand;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblGrand;
        private System.Windows.Forms.LinkLabel lblWebSite1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblCountry;
        private CLableMustInputMark cLableMustInputMark1;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private CMemoryEdit mmtProduct;
        /// <summary>
        /// The only control field that either constructor writes directly: the parameterless
        /// constructor sets its PanelState to Collapsed.
        /// </summary>
        private Salamander.Windows.Forms.CollapsiblePanel collapsiblePanel1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private CTextEdit txtLinkmanFax;
        private CTextEdit txtLinkmanTel;
        private System.Windows.Forms.ToolStripButton btnCustCat;
        private CTextEdit txt_en_name;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private CTextEdit txtDeclareAddr;
        private CMemoryEdit mmtMarks;
        private System.Windows.Forms.Label label45;
        private CMemoryEdit mmtSideMarks;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// A ToolStripButton declared after the main strip's buttons, next to btnCustCat; its field
        /// name alone does not say which strip holds it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnRefreshCustEmail;
        private System.Windows.Forms.Label lblGroup;
        private CLookUpEdit lueGroup;
    }
}
