/*
 * Hosts the editor for one supplier record. All its data lives in one typed dataset: the supplier
 * view table, plus the tables of the linkman, contact-record and claim-bring datasets merged into
 * it. Server business objects and child dialogs are created on first use and cached in fields, so
 * each is built at most once per form while it stays non-null. Init loads the lookup lists, binds
 * controls, wires events, applies grid styles and sets the title from its argument string. The
 * parameterised constructor starts a new supplier when its action is "new". The current supplier
 * is always the first row of the inner table.
 */
namespace PrivoVik.CRM.Client
{
    using PrivoVik.BaseData.Common;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using PrivoVik.CRM.Common;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmSupplierEdit : frmBase
    {
        private IBizBase m_bizCodedict;
        private IBizSupplierOperator m_bizSupplierOp;
        private IBizBase m_bizSupGroup;
        private IBizCustOperator m_bizCustOp;
        private IBizCustOperator m_bizOtherCustOp;
        private IBizBase m_bizCodetype;
        private ctlAttachment ctlAttachment1;
        /// <summary>
        /// Defaults to an empty string. It is read when the email detail control is first built, so
        /// it should hold the right id before that control is requested.
        /// </summary>
        private string CurrentSupplierId = "";
        private CCheckEdit chkBlack;
        private CCheckEdit chkDeleted;
        private IContainer components;
        private CDateEdit dteCooperatorApple;
        private CDateEdit dteCooperatorApprove;
        private CDateEdit dteInput;
        private CDateEdit dteModifieTime;
        private CDateEdit dteModify;
        private RepositoryItemDateEdit dteBirthday;
        /// <summary>
        /// Cache behind the bizSupplier property; read it through that property so the object gets
        /// created on first use.
        /// </summary>
        private IBizBase m_bizSupplier;
        private IHistory m_bizHistory;
        /// <summary>
        /// Starts false for every new form instance.
        /// </summary>
        private bool bChanged = false;
        /// <summary>
        /// Backing field for dsSupplier, which builds and merges the combined dataset on first
        /// access.
        /// </summary>
        private CDsVwCrmSupplier m_dsSupplier;
        private DataSet dsHistorylist;
        /// <summary>
        /// Created with the linkman schema, so chief linkman rows merged in by DsMainLinkman land
        /// in a matching table.
        /// </summary>
        private DataSet dsMainLinkman = new CDsCrmLinkman();
        private string m_filter;
        private FrmVerifyCust m_frmVerify;
        private FrmContactRecord m_frmRecord;
        private FrmLinkmanEdit m_frmLinkman;
        private FrmReasonEdit m_frmReasonEdit;
        private UserControl mEmailDetailControl;
        private GroupBox gpbHeader;
        private Label label1;
        private Label lblName;
        private Label lblGroup;
        private CLookUpEdit lueGroup;
        private CToolStrip tlpSupplier;
        private ToolStripButton btnNew;
        private ToolStripButton btnDeleted;
        private ToolStripButton btnCancel;
        private ToolStripButton btnSave;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClose;
        private CLookUpEdit lueUser;
        private Label lblUser;
        private CLookUpEdit lueOffice;
        private CLableMustInputMark cLableMustInputMark6;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnVerify;
        private CTextEdit txtAlias;
        private CTextEdit txtName;
        private CLookUpEdit lueType;
        private Label lblType;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripDropDownButton btnNavigate;
        private Button btnPurInfo;
        private Button btnQueInfo;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox gpbMainLinkman;
        private CTextEdit txtEmail;
        private CTextEdit txtFax2;
        private CTextEdit txtMobile;
        private CTextEdit txtTel2;
        private CTextEdit txtLinkman;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private CLookUpEdit lueUserFor;
        private Label label32;
        private XtraTabControl tbcSupplier;
        private XtraTabPage tpgInfo;
        private GroupBox grbInfo;
        private CLookUpEdit luecztype;
        private Label label26;
        private CLookUpEdit lueProductType;
        private Label label25;
        private CTextEdit txtTaxRegistration;
        private CTextEdit txtAccount;
        private CTextEdit txtAccountName;
        private CTextEdit txtAccountBank;
        private CTextEdit txtAddress;
        private CTextEdit txtWebsite;
        private CTextEdit txtZip;
        private CTextEdit txtFax;
        private CTextEdit txtTel;
        private CLableMustInputMark cLableMustInputMark1;
        private Label label7;
        private CTextEdit txtCorporation;
        private LinkLabel lblWebSite1;
        private Label label2;
        private CMemoEdit txtRemark;
        private Label label18;
        private Label label4;
        private CMemoEdit txtProduct;
        private Label label17;
        private Label label6;
        private Label label13;
        private Label label8;
        private Label label14;
        private Label label9;
        private CLookUpEdit lueCompanyType;
        private Label label15;
        private Label label10;
        private CLookUpEdit lueAuthenticationSystem;
        private Label label16;
        private Label label11;
        private CLookUpEdit lueGrand;
        private ToolStripSeparator toolStripSeparator6;
        private CLookUpEdit lueCompanySize;
        private Label label12;
        private XtraTabPage tpgRecord;
        private GridControl grdLinkman;
        private GridView grvLinkman;
        private GridColumn colLinkmanName;
        private GridColumn colLinkman;
        private GridColumn colIsChief;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colEmail;
        private GridColumn colMobile;
        private GridColumn colTel;
        private GridColumn colFax;
        private GridColumn colSex;
        private RepositoryItemLookUpEdit lueSex;
        private GridColumn colPosition;
        private GridColumn colMsn;
        private GridColumn colSkepy;
        private GridColumn colQq;
        private GridColumn colRemark;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private RepositoryItemLookUpEdit lueAppellation;
        private GridView gridView2;
        private CToolStrip tlpLinkman;
        private ToolStripButton btnAddLinkman;
        private ToolStripButton btnEditLinkman;
        private ToolStripButton btnSetChiefLinkman;
        private ToolStripButton btnDeleteLinkman;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSendEmail;
        private ToolStripButton btnVisibalDeleted;
        private ToolStripButton btnRevertData;
        private ToolStripButton btnVisibleNormal;
        private XtraTabPage tpgContact;
        private GridControl grdContact;
        private GridView grvContact;
        private GridColumn colTitle;
        private GridColumn colUser;
        private GridColumn colContactLinkman;
        private GridColumn colContactType;
        private RepositoryItemLookUpEdit lueContactType;
        private GridColumn colContactTime;
        private GridColumn colContent;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridView gridView3;
        private CToolStrip tlpContactRecord;
        private ToolStripButton btnAddContactRecord;
        private ToolStripButton btnEditContactRecord;
        private ToolStripButton btnDeleteContactRecord;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnGroupContactRecord;
        private XtraTabPage tpgDocument;
        private XtraTabPage tpgOperator;
        private GroupBox grbOperator;
        private CTextEdit txtModifyUser;
        private CTextEdit txtCooperatorApprover;
        private CTextEdit txtCooperatorAppler;
        private CTextEdit txtInputUser;
        private Label label23;
        private Label label24;
        private CMemoEdit txtBlackReason;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private CMemoEdit txtDeletedReason;
        private Label label3;
        private Label label5;
        private CTextEdit txtbuildusercode;
        private CTextEdit txtbuildusertel;
        private Label label33;
        private Label label34;
        private XtraTabPage tpgEmail;
        private Panel pnlEmail;
        private XtraTabPage tpgHistory;
        private GroupBox grbHistory;
        private Panel panel3;
        private GridControl grdHistory;
        private GridView grvHistory;
        private GridColumn colFieldName;
        private GridColumn colOriginalValue;
        private GridColumn colCurrentValue;
        private GridColumn colModifier;
        private GridColumn colModifyTime;
        private CPageController pgcHistory;
        private Panel panel2;
        private Button btnSearch;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        /// <summary>
        /// Together with theEmailContain, this is filled only by the "new" branch of the
        /// parameterised constructor; otherwise both stay empty strings.
        /// </summary>
        private string theEmailAddress = "";
        private string theEmailContain = "";
        private XtraTabPage tbgclaim;
        private CToolStrip cToolStrip3;
        private ToolStripButton btnAddBringLog;
        private ToolStripButton btnDelBringLog;
        private GridControl grdBring;
        private GridView grvBring;
        private GridColumn colsono;
        private GridColumn colshipdate;
        private GridColumn colinvoiceno;
        private GridColumn colbring_theme;
        private GridColumn colbring_part_value;
        private GridColumn colbring_date;
        private GridColumn colcust_require;
        private GridColumn colcoordinate_department;
        private GridColumn colto_cust_replenish;
        private GridColumn colcust_Indemnity_amount;
        private GridColumn colother_indemnity_way;
        private GridColumn colclaim_execute_department;
        private GridColumn gridColumn18;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit5;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn14;
        private GridView gridView7;
        private CTextEdit txtCurrent;
        private CTextEdit txtOriginal;
        private CTextEdit txtFieldName;
        private ToolStripButton btnRefreshCustEmail;
        private CLookUpEdit lkpmodifier;

        public FrmSupplierEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor first, so all designer controls exist before any are
        /// touched. The dictionary indexer throws KeyNotFoundException when "action" is missing.
        /// For "new", the keys "emailaddress" and "emailContain" must also be present.
        /// </summary>
        public FrmSupplierEdit(Dictionary<string, string> parameters) : this()
        {
            // The test is an exact, case-sensitive match, whereas Init upper-cases its action
            // before comparing. So "New" passes Init's test but not this one.
            if (parameters["action"].ToString() == "new")
            {
                // A record that has not been saved yet has nothing to reload or navigate from, so
                // both buttons are hidden.
                this.btnRefresh.Visible = false;
                this.btnNavigate.Visible = false;
                // The address and content are stored before NewSupplier and AddLinkman run, so
                // those calls can already read them.
                this.theEmailAddress = parameters["emailaddress"].ToString();
                this.theEmailContain = parameters["emailContain"].ToString();
                this.NewSupplier();
                this.AddLinkman();
            }
        }

        /// <summary>
        /// Every handler is added with +=, so calling this more than once would attach each handler
        /// again and make it fire repeatedly. Init calls it once, after SetDataBinding.
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnDeleted.Click += new EventHandler(this.btnDeleted_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnPurInfo.Click += new EventHandler(this.btnPurInfo_Click);
            this.btnQueInfo.Click += new EventHandler(this.btnQueInfo_Click);
            this.lblWebSite1.Click += new EventHandler(this.lblWebSite1_Click);
            this.btnVerify.Click += new EventHandler(this.btnVerify_Click);
            this.btnAddLinkman.Click += new EventHandler(this.btnAddLinkman_Click);
            this.btnDeleteLinkman.Click += new EventHandler(this.btnDeleteLinkman_Click);
            this.btnVisibalDeleted.Click += new EventHandler(this.btnVisibalDeleted_Click);
            this.btnRevertData.Click += new EventHandler(this.btnRevertData_Click);
            this.btnVisibleNormal.Click += new EventHandler(this.btnVisibleNormal_Click);
            this.btnEditLinkman.Click += new EventHandler(this.btnEditLinkman_Click);
            this.btnSetChiefLinkman.Click += new EventHandler(this.btnSetChiefLinkman_Click);
            this.btnSendEmail.Click += new EventHandler(this.btnSendEmail_Click);
            this.btnAddContactRecord.Click += new EventHandler(this.btnAddContactRecord_Click);
            this.btnGroupContactRecord.Click += new EventHandler(this.btnGroupContactRecord_Click);
            this.btnEditContactRecord.Click += new EventHandler(this.btnEditContactRecord_Click);
            this.btnDeleteContactRecord.Click += new EventHandler(this.btnDeleteContactRecord_Click);
            this.tbcSupplier.SelectedPageChanged += new TabPageChangedEventHandler(this.tbcSupplier_SelectedPageChanged);
            ((CDataSetBase)this.dsSupplier).InnerTable.ColumnChanged += new DataColumnChangeEventHandler(this.Table_Changed);
            // The tables are looked up by name in the merged dataset. The string indexer returns
            // null for an unknown name, and adding the handler would then throw
            // NullReferenceException, so these names must match tables brought in by the merges in
            // dsSupplier.
            this.dsSupplier.Tables["crm_linkman"].ColumnChanged += new DataColumnChangeEventHandler(this.Table_Changed);
            this.dsSupplier.Tables["crm_contact_record"].ColumnChanged += new DataColumnChangeEventHandler(this.Table_Changed);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.pgcHistory.PageClick += new PageClickDelegate(this.pgcHistory_PageClick);
            this.btnAddBringLog.Click += new EventHandler(this.btnAddBringLog_Click);
            this.btnDelBringLog.Click += new EventHandler(this.btnDelBringLog_Click);
            this.btnRefreshCustEmail.Click += new EventHandler(this.btnRefreshCustEmail_Click);
        }

        /// <summary>
        /// Order matters here: the lookup sources are loaded before binding, binding happens before
        /// events are wired, and grid styles and control state come after. The title is handled
        /// last, and only for non-new forms.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            // The chained assignment gives both the contact-record and linkman toolstrips the
            // current style colour in one statement.
            this.tlpContactRecord.BackColor = this.tlpLinkman.BackColor = CStyleUtil.CurrentStyle.ToolStripColor;
            // Parses the argument string into a Hashtable. Every later key test uses Contains, so
            // absent keys fall back to defaults instead of throwing.
            Hashtable hashtable = PrivoVik.Common.CUtil.ParseFormArgs(args);
            // Calls base.Tag.ToString(), so the form's Tag must be set before Init runs.
            CPermissionUtil.CheckToolStripPermission(base.Tag.ToString(), this.tlpSupplier);
            // Builds a local code-dictionary object for the three lookup loads below; it is a
            // separate instance from the one cached by bizCodedict.
            IBizBase base2 = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            // Each SelectByField call fetches the dictionary rows for one type id, and only the
            // first table of the returned DataSet is bound.
            DataSet set = base2.SelectByField("type_id", "sex");
            this.lueSex.DataSource = set.Tables[0];
            set = base2.SelectByField("type_id", "Appellation");
            this.lueAppellation.DataSource = set.Tables[0];
            set = base2.SelectByField("type_id", "Contact Type");
            this.lueContactType.DataSource = set.Tables[0];
            this.SetDataBinding();
            this.InitEvent();
            base.SetGridStyle(this.grdContact, true);
            base.SetGridStyle(this.grdLinkman, true);
            base.SetGridStyle(this.grdBring, true);
            this.RefreshControlState();
            if (hashtable.Contains("navigatefile"))
            {
                CNavigateMenuItem[] strip = CNavigateMenus.InitNavigateMenu(hashtable["navigatefile"].ToString(), this);
                // Menu items are added only when a non-null, non-empty array comes back, so a
                // navigate file that yields nothing leaves the dropdown as it is.
                if ((strip != null) && (strip.Length > 0))
                {
                    this.btnNavigate.DropDownItems.AddRange(strip);
                }
            }
            // The contact and linkman grids get a second layout style on top of base.SetGridStyle;
            // the claim-bring grid gets only the base style.
            CGridLayoutManager.SetGridStyle(this.grdContact);
            CGridLayoutManager.SetGridStyle(this.grdLinkman);
            // Defaults to "edit" when the arguments carry no action.
            string action = "edit";
            if (hashtable.Contains("action"))
            {
                action = hashtable["action"].ToString();
            }
            // New records return here, before the title code, so they keep the designer's default
            // caption.
            if (action.ToUpper() == "NEW")
            {
                return;
            }
            if (hashtable.Contains("custname"))
            {
                // Names of up to 8 characters are shown whole after the fixed prefix. Longer names
                // are cut to their first 8 characters plus "...". For example, a 10-character
                // "ABCDEFGHIJ" becomes the prefix followed by "ABCDEFGH...".
                if (hashtable["custname"].ToString().Length <= 8)
                {
                    this.Text = "供应商-" + hashtable["custname"].ToString();
                    return;
                }
                this.Text = "供应商-" + hashtable["custname"].ToString().Substring(0, 8) + "...";
            }
        }

        /// <summary>
        /// Each service property below follows one pattern: create the server object by class name
        /// on first read, cache it in its field, and return the cached object after that. A
        /// creation that yields null is retried on the next read.
        /// </summary>
        private IHistory bizHistory
        {
            get
            {
                if (this.m_bizHistory == null)
                {
                    this.m_bizHistory = (IHistory) CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsHistoryList");
                }
                return this.m_bizHistory;
            }
        }

        private IBizBase bizCodedict
        {
            get
            {
                if (this.m_bizCodedict == null)
                {
                    this.m_bizCodedict = (IBizBase) CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                }
                return this.m_bizCodedict;
            }
        }

        private IBizBase bizCodetype
        {
            get
            {
                if (this.m_bizCodetype == null)
                {
                    this.m_bizCodetype = (IBizBase) CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodetype");
                }
                return this.m_bizCodetype;
            }
        }

        private IBizBase bizSupGroup
        {
            get
            {
                if (this.m_bizSupGroup == null)
                {
                    this.m_bizSupGroup = (IBizBase) CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmSupplierGroup");
                }
                return this.m_bizSupGroup;
            }
        }

        private IBizCustOperator bizCustOp
        {
            get
            {
                if (this.m_bizCustOp == null)
                {
                    this.m_bizCustOp = (IBizCustOperator) CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return this.m_bizCustOp;
            }
        }

        /// <summary>
        /// It creates the same server class as bizCustOp but keeps its own cached instance, so the
        /// two never share one object.
        /// </summary>
        private IBizCustOperator bizOtherCustOp
        {
            get
            {
                if (this.m_bizOtherCustOp == null)
                {
                    this.m_bizOtherCustOp = (IBizCustOperator) CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return this.m_bizOtherCustOp;
            }
        }

        private IBizSupplierOperator bizSupplierOp
        {
            get
            {
                if (this.m_bizSupplierOp == null)
                {
                    this.m_bizSupplierOp = (IBizSupplierOperator) CApp.CreateObject("PrivoVik.CRM.Server.CBizSupplierOperator");
                }
                return this.m_bizSupplierOp;
            }
        }

        private IBizBase bizSupplier
        {
            get
            {
                if (this.m_bizSupplier == null)
                {
                    this.m_bizSupplier = (IBizBase) CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier");
                }
                return this.m_bizSupplier;
            }
        }

        /// <summary>
        /// The combined dataset is built lazily. An empty supplier-view dataset has the linkman,
        /// contact-record and claim-bring datasets merged into it, which adds their table schemas.
        /// Supplier, linkmen, contacts and claims then sit in one DataSet, so the name lookups used
        /// elsewhere resolve against it.
        /// </summary>
        private CDsVwCrmSupplier dsSupplier
        {
            get
            {
                if (this.m_dsSupplier == null)
                {
                    this.m_dsSupplier = new CDsVwCrmSupplier();
                    this.m_dsSupplier.Merge(new CDsCrmLinkman());
                    this.m_dsSupplier.Merge(new CDsCrmContactRecord());
                    this.m_dsSupplier.Merge(new CDsCrmSplClaimBring());
                }
                return this.m_dsSupplier;
            }
        }

        /// <summary>
        /// Returns the table's DefaultView itself rather than a new view. A RowFilter or Sort set
        /// through it changes what any control bound to that default view shows.
        /// </summary>
        private DataView dvLinkman
        {
            get
            {
                return this.dsSupplier.Tables["crm_linkman"].DefaultView;
            }
        }

        /// <summary>
        /// The supplier id is baked into the creation argument as "cusid|" plus CurrentSupplierId
        /// at first access. Later changes to CurrentSupplierId do not reach the cached control. If
        /// the created object is not a UserControl, the as-cast gives null and the next read tries
        /// again.
        /// </summary>
        private UserControl EmailDetailControl
        {
            get
            {
                if (this.mEmailDetailControl == null)
                {
                    this.mEmailDetailControl = CApp.CreateObject("PrivoVik.EmailManage.Client.UclEmailListAndShow", new object[] { "cusid|" + this.CurrentSupplierId }) as UserControl;
                }
                return this.mEmailDetailControl;
            }
        }

        private FrmLinkmanEdit frmLinkman
        {
            get
            {
                if (this.m_frmLinkman == null)
                {
                    this.m_frmLinkman = new FrmLinkmanEdit();
                }
                return this.m_frmLinkman;
            }
        }

        private FrmReasonEdit frmReasonEdit
        {
            get
            {
                if (this.m_frmReasonEdit == null)
                {
                    this.m_frmReasonEdit = new FrmReasonEdit();
                }
                return this.m_frmReasonEdit;
            }
        }

        /// <summary>
        /// On first creation, the dialog's linkman source is set to the live linkman table of
        /// dsSupplier, not a copy. Rows added or changed in this form are therefore visible to the
        /// dialog on every later use.
        /// </summary>
        private FrmContactRecord frmRecord
        {
            get
            {
                if (this.m_frmRecord == null)
                {
                    this.m_frmRecord = new FrmContactRecord();
                    this.m_frmRecord.linkmanDataSource = this.dsSupplier.Tables["crm_linkman"];
                }
                return this.m_frmRecord;
            }
        }

        /// <summary>
        /// The verify dialog is set up once for suppliers, and that VerifyType stays on the cached
        /// instance.
        /// </summary>
        private FrmVerifyCust frmVerify
        {
            get
            {
                if (this.m_frmVerify == null)
                {
                    this.m_frmVerify = new FrmVerifyCust();
                    this.m_frmVerify.VerifyType = "Supplier";
                }
                return this.m_frmVerify;
            }
        }

        /// <summary>
        /// True when the supplier table has no rows. An empty form is detected this way instead of
        /// by a null current row.
        /// </summary>
        private bool IsEmpty
        {
            get
            {
                return (((CDataSetBase)this.dsSupplier).InnerTable.Rows.Count < 1);
            }
        }

        /// <summary>
        /// The IsEmpty test comes first, so drwCurrentSupplier, which returns null on an empty
        /// table, is never dereferenced here. A supplier counts as new only while its first row is
        /// in the Added state.
        /// </summary>
        private bool IsNew
        {
            get
            {
                return (!this.IsEmpty && (this.drwCurrentSupplier.RowState == DataRowState.Added));
            }
        }

        /// <summary>
        /// Rows flagged is_chief = 'T' replace the old contents of dsMainLinkman. When no row is
        /// flagged, the dataset is returned unchanged, so it may still hold rows from an earlier
        /// call. The filter runs twice when chief rows exist: once to test and once to merge.
        /// </summary>
        private DataSet DsMainLinkman
        {
            get
            {
                if (this.dsSupplier.Tables["crm_linkman"].Select("is_chief = 'T' ").Length > 0)
                {
                    this.dsMainLinkman.Clear();
                    this.dsMainLinkman.Merge(this.dsSupplier.Tables["crm_linkman"].Select("is_chief = 'T' "));
                    return this.dsMainLinkman;
                }
                return this.dsMainLinkman;
            }
        }

        /// <summary>
        /// Only row 0 of the supplier table is treated as the current supplier; any further rows
        /// are ignored by this property. It returns null when the table is empty.
        /// </summary>
        private DataRow drwCurrentSupplier
        {
            get
            {
                if (this.IsEmpty)
                {
                    return null;
                }
                return ((CDataSetBase)this.dsSupplier).InnerTable.Rows[0];
            }
        }
    }
}
