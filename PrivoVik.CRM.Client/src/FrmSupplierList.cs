/*
 * Shows a paged, filterable list of supplier records in a grid beside a tree of supplier groups,
 * and runs bulk actions on the rows the user ticks. Searches from the filter dialog, the inline
 * filter box, the group tree, the pager, refresh and the deleted/blacklist view toggles all go
 * through _SearchData. _SearchData stores the bare condition in m_filter and appends paging and
 * view flags before asking the server. Ticking the added Selected column fires
 * CustList_ColumnChanged, which files each row's cust_id into one of three ArrayLists by its
 * cust_type. Each bulk action first calls EndEdit so the latest tick is counted, then reads those
 * lists, refetches the rows by id, changes and saves them, and updates the grid in place without a
 * new query. Init builds the group tree before it wires the handlers, so the root node's first
 * selection does not start a search.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.CRM.Common;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// Supplier list form built on frmBase; its Init and LoadData overrides set up the lookups and
    /// tree and then search with the arguments they are given.
    /// </summary>
    public class FrmSupplierList : frmBase
    {
        #region 成员变量
        /// <summary>
        /// Created on first use by frmFilter and kept, so LoadData's InitFilter and later
        /// SearchData calls work on the same dialog instance.
        /// </summary>
        private FrmSupplierFilter m_frmFilter;      //查询条件 界面
        private IBizCustOperator m_bizCustOp;       //客户业务对象
        private IBizSupplierOperator m_bizSupplierOp;       //供应商业务对象
        private SaveFileDialog m_dlgSave;           //定义另存窗体
        private TreeNode m_nodeDefault;             //默认分组
        /// <summary>
        /// Server object for the vw_crm_supplier view; every bulk action except DelCom fetches rows
        /// through it with SelectById and saves them with Update.
        /// </summary>
        private IBizBase m_bizCust;
        private FrmSetSupplierGroup m_frmSetGroup;
        private FrmReasonEdit m_frmReasonEdit;
        private FrmSetOwner m_frmSetOwner;
        /// <summary>
        /// Source of the crm_supplier_group table that InitTree reads each time the tree is
        /// rebuilt.
        /// </summary>
        private IBizBase m_bizGroup;
        private FrmImportSupplier m_frmImport;

        /// <summary>
        /// Wraps grdCust and grvCust to raise GridDblClick, which opens the focused row for
        /// editing; created in InitEvent.
        /// </summary>
        private CGridDBClick grdDB;
        #endregion 成员变量
        /// <summary>
        /// Bare search condition without paging or view flags. _SearchData stores it so page
        /// clicks, refresh and the deleted/blacklist toggles repeat the same search on another page
        /// or view. Empty means no condition.
        /// </summary>
        private string m_filter = "";
        /// <summary>
        /// Latest search result: table 0 is bound to the grid and table 1 is read for the total
        /// record count.
        /// </summary>
        private DataSet ds;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdCust;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCust;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PrivoVik.Client.Controls.CToolStrip tlpCust;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.TreeView trvGroup;
        private System.Windows.Forms.ToolStripButton btnViewByGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnGroup;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colRelateOffice;
        private DevExpress.XtraGrid.Columns.GridColumn colRelateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colCustType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCountry;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGroup;
        private PrivoVik.Client.Controls.CPageController pgcCust;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private System.Windows.Forms.ToolStripButton btnSetCustGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnSelectedAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton btnCustType;
        private System.Windows.Forms.ToolStripMenuItem mnuApplyToCooperator;
        private System.Windows.Forms.ToolStripMenuItem mnuRejuctToCooperator;
        private System.Windows.Forms.ToolStripMenuItem mnuApproveToCooperator;
        private System.Windows.Forms.ToolStripButton btnSetOwner;
        private System.Windows.Forms.ToolStripDropDownButton btnBlack;
        private System.Windows.Forms.ToolStripMenuItem mnuViewBlack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertBlack;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoveBlack;
        private System.Windows.Forms.ToolStripDropDownButton btnViewDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuViewDeleted;
        private System.Windows.Forms.ToolStripMenuItem mnuRevertCust;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.ContextMenuStrip mnuGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuRefreshGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colCustGrand;
        private DevExpress.XtraGrid.Columns.GridColumn colInutUser;
        private DevExpress.XtraGrid.Columns.GridColumn colInputDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyUser;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustGrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueCustTrade;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Controls.CLookUpEdit luecztype;
        private System.Windows.Forms.Label label26;
        private PrivoVik.Client.Controls.CLookUpEdit lueProductType;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnReset;
        private PrivoVik.Client.Controls.CTextEdit txtProduct;
        private System.Windows.Forms.ToolStripButton btnDelOk;
        private System.Windows.Forms.ToolStripButton btnOutPut;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private System.Windows.Forms.ToolStripMenuItem mnuApproveToPotential;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Only builds the controls; data loading and event wiring happen later in Init and
        /// LoadData.
        /// </summary>
        public FrmSupplierList()
        {
            InitializeComponent();
        }

        #region 主功能操作
        /// <summary>
        /// 条件查询
        /// </summary>
        private FrmSupplierFilter frmFilter
        {
            get
            {
                // The dialog is created once and the same instance is shown on each SearchData
                // call.
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmSupplierFilter();
                }
                return m_frmFilter;
            }
        }
        /// <summary>
        /// Builds a condition string from the inline filter box on this form (product type,
        /// material type and product text) through CParamString. btnOK_Click uses it, while
        /// SearchData uses the filter dialog's own ParamString instead.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString sParamString = new CParamString();

                sParamString.CreateSingleValueFilter("producttype", lueProductType.KeyValue);
                sParamString.CreateSingleValueFilter("cztype", luecztype.KeyValue);
                sParamString.CreateSingleValueFilter("product", txtProduct.Text);
                return sParamString.ParamString;
            }

        }

        /// <summary>
        /// Created on first use; DelCom is its only caller, for permanent deletion.
        /// </summary>
        private IBizCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator") as IBizCustOperator;
                }
                return m_bizCustOp;
            }
        }
        private SaveFileDialog dlgSave
        {
            get
            {
                // Created on the first export and then reused, so the file name chosen last time
                // stays set; the filter limits the choice to .xls files.
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        /// <summary>
        /// Server object behind the SearchSupplier call in _SearchData; it is created on the first
        /// search.
        /// </summary>
        private IBizSupplierOperator bizSupplierOp
        {
            get
            {
                if (m_bizSupplierOp == null)
                {
                    m_bizSupplierOp = CApp.CreateObject("PrivoVik.CRM.Server.CBizSupplierOperator") as IBizSupplierOperator;
                }
                return m_bizSupplierOp;
            }
        }
        #endregion

        #region 供应商群
        /// <summary>
        /// Column of crm_supplier_group whose value CreateGroupNode shows as each node's text.
        /// </summary>
        private string DisplayField
        {
            get
            {
                return "group_name";
            }
        }
        private TreeNode nodeDefault
        {
            get
            {
                // On first access this creates the root node, adds it to the tree and selects it.
                // Its empty Tag makes SearchDataByGroup send no group condition. The first access
                // happens in InitTree, before InitEvent wires AfterSelect, so this selection
                // starts no search.
                if (m_nodeDefault == null)
                {
                    m_nodeDefault = new TreeNode();
                    m_nodeDefault.Tag = "";
                    m_nodeDefault.Text = "所有供应商组";
                    trvGroup.Nodes.Add(m_nodeDefault);
                    trvGroup.SelectedNode = m_nodeDefault;
                }
                return m_nodeDefault;
            }
        }
        #endregion

        #region 供应商列表
        IBizBase bizCust
        {
            get
            {
                // Callers pass this object a single ';'-joined id string for SelectById.
                if (m_bizCust == null)
                {
                    m_bizCust = CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier") as IBizBase;
                }
                return m_bizCust;
            }
        }
        FrmSetSupplierGroup frmSetGroup
        {
            get
            {
                if (m_frmSetGroup == null)
                {
                    m_frmSetGroup = new FrmSetSupplierGroup();
                }
                return m_frmSetGroup;
            }
        }
        FrmReasonEdit frmReasonEdit
        {
            get
            {
                if (m_frmReasonEdit == null)
                {
                    m_frmReasonEdit = new FrmReasonEdit();
                }
                return m_frmReasonEdit;
            }
        }
        FrmSetOwner frmSetOwner
        {
            get
            {
                if (m_frmSetOwner == null)
                {
                    m_frmSetOwner = new FrmSetOwner();
                }
                return m_frmSetOwner;
            }
        }
        IBizBase bizGroup
        {
            get
            {
                if (m_bizGroup == null)
                {
                    m_bizGroup = CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmSupplierGroup") as IBizBase;
                }
                return m_bizGroup;
            }
        }
        FrmImportSupplier frmImport
        {
            get
            {
                if (m_frmImport == null)
                {
                    m_frmImport = new FrmImportSupplier();
                }
                return m_frmImport;
            }
        }
        /// <summary>
        /// Ticked cust_ids, sorted by the row's cust_type when the tick changed: '1' goes here, '2'
        /// into the next list and '3' into the last. Rows of any other type are not tracked, so
        /// bulk actions skip them. Status actions move ids between the lists themselves, because
        /// changing cust_type in the grid does not fire the Selected handler.
        /// </summary>
        ArrayList alLatentCustIds = new ArrayList();
        ArrayList alLatentToCooperateCustIds = new ArrayList();
        ArrayList alCooperateCustIds = new ArrayList();
        /// <summary>
        /// Value of the 'type' form argument. The value '3' makes Init disable the new, status,
        /// delete and deleted-view buttons.
        /// </summary>
        private string type = "";

        #endregion
        #region 加载页面
        //加载
        public override void Init(string args)
        {
            base.Init(args);

            trvGroup.BackColor = CStyleUtil.CurrentStyle.TreeColor;
            SetGridStyle(grdCust, true);
            // Parses args into a Hashtable; only the 'type' key is read here.
            Hashtable htargs = CUtil.ParseFormArgs(args);
            if (htargs.Contains("type"))
            {
                type = htargs["type"].ToString();
                if (type == "3")
                {
                    // These buttons are disabled before the permission check below runs on the
                    // toolbar.
                    btnNew.Enabled = btnCustType.Enabled = btnDelete.Enabled = btnViewDelete.Enabled = false;
                }
            }

            // Applies permissions to the toolbar items, keyed by this form's Tag, which
            // InitializeComponent sets.
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpCust);

            // InitTree must come before InitEvent. Building the tree selects the root node, and
            // because AfterSelect is not wired yet, that selection starts no search.
            InitTree();
            InitEvent();
            //客户类型下拉框
            IBizBase ibiz = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict") as IBizBase;
            // Loads code-dictionary entries for the status and grade columns, whose lookups map
            // stored code_cd values to display_value text. This local ds hides the form's ds
            // field.
            DataSet ds = ibiz.SelectByField("type_id", "Supplier Type");
            lueCustType.DataSource = ds.Tables["bs_codedict"];
            ds = ibiz.SelectByField("type_id", "SupplierGrade");
            lueCustGrand.DataSource = ds.Tables["bs_codedict"];
            CGridLayoutManager.SetGridStyle(grdCust);
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Wires the toolbar, menu, tree and pager handlers. Calling it a second time would
        /// subscribe each handler twice, so every click would run its action twice.
        /// </summary>
        private void InitEvent()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnViewByGroup.Click += new EventHandler(btnViewByGroup_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnGroup.Click += new EventHandler(btnGroup_Click);
            btnDelOk.Click += new EventHandler(btnDelOk_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            pgcCust.PageClick += new PageClickDelegate(pgcCust_PageClick);
            trvGroup.AfterSelect += new TreeViewEventHandler(trvGroup_AfterSelect);
            btnNew.Click += new EventHandler(btnNew_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            mnuApplyToCooperator.Click += new EventHandler(mnuApplyToCooperator_Click);
            mnuApproveToCooperator.Click += new EventHandler(mnuApproveToCooperator_Click);
            mnuRejuctToCooperator.Click += new EventHandler(mnuRejuctToCooperator_Click);
            btnSetCustGroup.Click += new EventHandler(btnSetCustGroup_Click);
            btnSetOwner.Click += new EventHandler(btnSetOwner_Click);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnSelectedAll.Click += new EventHandler(btnSelectedAll_Click);
            btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            mnuViewDeleted.Click += new EventHandler(mnuViewDeleted_Click);
            mnuRevertCust.Click += new EventHandler(mnuRevertCust_Click);
            // The double-click helper is created here so its event can be hooked on the next line.
            grdDB = new CGridDBClick(grdCust, grvCust);
            grdDB.GridDblClick += new DGridDblClick(grdDB_GridDblClick);
            mnuViewBlack.Click += new EventHandler(mnuViewBlack_Click);
            mnuInsertBlack.Click += new EventHandler(mnuInsertBlack_Click);
            mnuRemoveBlack.Click += new EventHandler(mnuRemoveBlack_Click);
            mnuRefreshGroup.Click += new EventHandler(mnuRefreshGroup_Click);
            this.btnOutPut.Click += new EventHandler(btnOutPut_Click);
            this.mnuApproveToPotential.Click += new EventHandler(mnuApproveToPotential_Click);
        }
        /// <summary>
        /// Rebuilds the group tree under the root node from the full crm_supplier_group table; Init
        /// and the tree's refresh menu both call it.
        /// </summary>
        private void InitTree()
        {
            // Only the root's children are cleared, so the root node itself stays and nodeDefault
            // remains valid.
            nodeDefault.Nodes.Clear();
            DataSet ds = bizGroup.Select("");
            // Top-level groups are rows with a null or empty parent_id, ordered by group_index.
            DataRow[] drs = ds.Tables["crm_supplier_group"].Select("parent_id is null or parent_id =''", "group_index");
            TreeNode node;
            foreach (DataRow dr in drs)
            {
                node = CreateGroupNode(dr);
                if (node != null)
                {
                    nodeDefault.Nodes.Add(node);
                }
            }
            nodeDefault.Expand();
        }
        /// <summary>
        /// Builds a node for one group row and, recursively, nodes for all rows whose parent_id
        /// equals its group_id, with each level ordered by group_index. The node Tag holds
        /// group_id, which SearchDataByGroup sends as the group condition. A group whose parent_id
        /// matches no group_id is never reached from the roots.
        /// </summary>
        private TreeNode CreateGroupNode(DataRow drwParent)
        {
            if (drwParent == null)
            {
                // A null row yields no node, and callers skip null results.
                return null;
            }
            TreeNode node = new TreeNode();
            node.Tag = drwParent["group_id"].ToString();
            node.Text = drwParent[DisplayField].ToString();
            DataRow[] drs = drwParent.Table.Select("parent_id ='" + drwParent["group_id"].ToString() + "'", "group_index");
            TreeNode nodeChild;
            foreach (DataRow dr in drs)
            {
                nodeChild = CreateGroupNode(dr);
                if (nodeChild != null)
                {
                    node.Nodes.Add(nodeChild);
                }
            }
            return node;
        }

        #endregion
        #region 检索数据
        /// <summary>
        /// 查询条件检索
        /// </summary>
        private void SearchData()
        {
            // Runs only when the filter dialog returns OK. The tree is hidden and paging restarts
            // at page 1, so the new conditions begin on their first page.
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                trvGroup.Visible = false;
                pgcCust.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }
        /// <summary>
        /// 分组条件检索
        /// </summary>
        private void SearchDataByGroup()
        {
            // Without a selected node there is nothing to search.
            if (trvGroup.SelectedNode == null)
            {
                return;
            }
            // A newly chosen group is always shown from its first page.
            pgcCust.PageIndex = 1;
            if (trvGroup.SelectedNode != nodeDefault)
            {
                // Example: a node tagged 'G7' gives the condition 'group|G7', while the root node
                // sends an empty condition and lists suppliers of all groups.
                _SearchData("group|" + trvGroup.SelectedNode.Tag.ToString());
            }
            else
            {
                _SearchData("");
            }
        }
        /// <summary>
        /// 检索数据
        /// </summary>
        /// <param name="filter"></param>
        private void _SearchData(string filter)
        {
            // Null becomes empty so the separator test below works. The bare condition is saved to
            // m_filter before the paging and view flags are appended.
            if (filter == null) filter = "";
            m_filter = filter;
            // Worked example: condition 'group|G7', PageSize 30, PageIndex 2, deleted view off and
            // blacklist view on give 'group|G7;pagesize|30;pageindex|2;deleted|F;black|T;'. An
            // empty condition gets no leading separator.
            filter = filter + (filter == "" ? "" : ";") + "pagesize|" + pgcCust.PageSize.ToString() + ";"
                + "pageindex|" + pgcCust.PageIndex.ToString() + ";"
                + "deleted|" + (mnuViewDeleted.Checked ? "T;" : "F;")
            + "black|" + (mnuViewBlack.Checked ? "T;" : "F;");

            // The lists are cleared because every row of the new table starts unticked. Otherwise
            // ids from the previous page would stay selected with no visible tick.
            alLatentCustIds.Clear();
            alLatentToCooperateCustIds.Clear();
            alCooperateCustIds.Clear();
            ds = bizSupplierOp.SearchSupplier(filter);

            // If the server returns no tables, the grid keeps the previous page's data.
            if (ds != null && ds.Tables.Count > 0)
            {
                // Selected exists only on the client side and defaults to false; colSelect shows
                // it as the tick column.
                DataColumn dcSelected = new DataColumn("Selected", typeof(bool));
                dcSelected.DefaultValue = false;
                ds.Tables[0].Columns.Add(dcSelected);
                // The handler is attached to each new table so ticks keep updating the id lists.
                ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(CustList_ColumnChanged);
                grdCust.DataSource = ds.Tables[0];
                // Row 0, column 0 of table 1 is taken as the total count for the pager. If that
                // table or row is missing, the exception is swallowed and the pager keeps its
                // previous count.
                try
                {
                    pgcCust.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
            grvCust.BestFitColumns();
        }
        #endregion

        #region 功能函数
        /// <summary>
        /// Resets the inline filter box without running a search, so the grid keeps its rows until
        /// the next search.
        /// </summary>
        private void ClearFilter()
        {
            //下拉框
            lueProductType.KeyValue = null;
            luecztype.KeyValue = null;
            txtProduct.Text = "";
        }
        /// <summary>
        /// Commits the cell being edited. PostEditor writes the editor's value to the row, which
        /// fires CustList_ColumnChanged for a tick, and EndEdit then closes the row's edit. The
        /// bulk actions call this first so a tick clicked just before a toolbar button is already
        /// in the id lists.
        /// </summary>
        private void EndEdit()
        {
            grvCust.PostEditor();
            // Negative handles, such as no row or a group row, have no DataRow, so the second step
            // is skipped.
            if (grvCust.FocusedRowHandle >= 0)
            {
                grvCust.GetDataRow(grvCust.FocusedRowHandle).EndEdit();
            }
        }
        //编辑
        private void EditCust()
        {
            // Opens the focused row, not the ticked ones; with no focused data row nothing
            // happens.
            if (grvCust.FocusedRowHandle < 0)
            {
                return;
            }
            // Example: cust_id 'S1' with cust_name 'Name1' gives
            // 'action=edit;custid=S1;custname=Name1'.
            string args = "action=edit;";
            args += "custid=" + grvCust.GetDataRow(grvCust.FocusedRowHandle)["cust_id"].ToString() + ";";
            args += "custname=" + grvCust.GetDataRow(grvCust.FocusedRowHandle)["cust_name"].ToString();

            MainFrom.AddForm(new FrmSupplierEdit(), args, true);
        }
        /// <summary>
        /// 恢复客户
        /// </summary>
        private void RevertCust()
        {
            // Clears the deleted flag on each ticked supplier after asking for a reason, then
            // removes those rows from the grid. The revert menu is enabled only while deleted
            // records are listed, and restored rows no longer belong in that view.
            EndEdit();
            // With nothing ticked in any of the three lists, the method warns and stops.
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择客户");
                return;
            }
            // Cancelling the reason dialog leaves everything unchanged.
            if (frmReasonEdit.ShowForm() == DialogResult.OK)
            {
                string ids = "";
                // Ids are joined with ';' in list order. Example: type-'2' list ['7'], type-'1'
                // list ['3','5'] and an empty type-'3' list give '7;3;5'.
                for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < alLatentCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }
                // Rows are refetched by id, so the update works on the server's current values
                // rather than on the grid's copy.
                DataSet ds = bizCust.SelectById(ids);
                string strReason;
                foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
                {
                    dr["deleted"] = "F";
                    strReason = dr["deleted_reason"].ToString();
                    // The new audit entry is appended after a line break, or starts the text if it
                    // was empty. Old text 'dup' becomes 'dup', a new line, then the action, user
                    // code, time and the new reason.
                    dr["deleted_reason"] = strReason + (strReason == "" ? "" : "\r\n")
                        + "操作:恢复客户\r\n操作人:" + CApp.CurrentSession.UserCode
                        + "  时间:" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                    dr.EndEdit();
                }
                // The position returned here goes to EndException after a successful save, or to
                // ShowError together with the exception.
                int lPos = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds);
                    CExceptionUtil.EndException(lPos);
                    // Loops from the last row down because DeleteRow shifts later rows up. With
                    // rows 0 to 4 and rows 1 and 3 ticked, going backwards removes row 3 and then
                    // row 1 without skipping either.
                    for (int i = grvCust.RowCount - 1; i >= 0; i--)
                    {
                        if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            grvCust.DeleteRow(i);
                        }
                    }
                    // The lists are emptied because their rows are gone from the grid.
                    alLatentCustIds.Clear();
                    alLatentToCooperateCustIds.Clear();
                    alCooperateCustIds.Clear();
                    CMsgUtil.ShowMessage("恢复成功!");
                }
                catch (Exception err)
                {
                    // On failure the grid rows and id lists stay as they were, so the same
                    // selection can be tried again.
                    CExceptionUtil.ShowError(lPos, err);
                }
            }
        }
        //删除
        private void DeleteCust()
        {
            // Soft delete: the same steps as RevertCust, but deleted is set to 'T' and a delete
            // entry is written to deleted_reason. The affected rows are then removed from the
            // grid.
            EndEdit();
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择供应商");
                return;
            }

            if (frmReasonEdit.ShowForm() == DialogResult.OK)
            {
                string ids = "";
                for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < alLatentCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }
                DataSet ds = bizCust.SelectById(ids);
                string strReason;
                foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
                {
                    dr["deleted"] = "T";
                    strReason = dr["deleted_reason"].ToString();
                    dr["deleted_reason"] = strReason + (strReason == "" ? "" : "\r\n")
                        + "操作:删除客户\r\n操作人:" + CApp.CurrentSession.UserCode +
                        "  时间:" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                    dr.EndEdit();
                }
                int lPos = CExceptionUtil.BeginException();
                try
                {
                    // Rows are removed and lists cleared only after the save succeeds; a failure
                    // leaves both untouched.
                    bizCust.Update(ds);
                    CExceptionUtil.EndException(lPos);
                    for (int i = grvCust.RowCount - 1; i >= 0; i--)
                    {
                        if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            grvCust.DeleteRow(i);
                        }
                    }
                    alLatentCustIds.Clear();
                    alLatentToCooperateCustIds.Clear();
                    alCooperateCustIds.Clear();
                    CMsgUtil.ShowMessage("删除成功!");
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(lPos, err);
                }
            }
        }
        /// <summary>
        /// Moves ticked type-'1' suppliers to type '2' and stamps the requesting user and the time.
        /// </summary>
        private void ApplyToCooperate()
        {
            EndEdit();
            // Only the type-'1' list counts here; ticks on rows of other types are ignored.
            if (alLatentCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择潜在客户");
                return;
            }

            string ids = "";
            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }
            DataSet ds = bizCust.SelectById(ids);
            foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
            {
                // The check runs on the refetched row, so a supplier whose type has already
                // changed on the server is left alone.
                if (dr["cust_type"].ToString() == "1")
                {
                    dr["cust_type"] = "2";
                    dr["cooperator_apply_user_id"] = CApp.CurrentSession.UserId;
                    dr["cooperator_apply_user_code"] = CApp.CurrentSession.UserCode;
                    dr["cooperator_apply_date"] = DateTime.Now;
                    dr.EndEdit();
                }
            }
            int lPos = CExceptionUtil.BeginException();
            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(lPos);
                // The grid copy is updated in place rather than re-queried, which keeps the
                // current page and the ticks.
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        DataRow dr = grvCust.GetDataRow(i);
                        dr["cust_type"] = "2";
                        dr["cooperator_apply_user_code"] = CApp.CurrentSession.UserCode;
                        dr["cooperator_apply_date"] = DateTime.Now;
                    }
                }
                // EndEdit runs again to commit the focused row after the changes made in code.
                EndEdit();
                // Changing cust_type in the grid does not touch Selected, so the handler never
                // re-files these ids; they are moved by hand so the ticks stay usable for approve
                // or reject. Example: type-'1' ['3','5'] with type-'2' ['7'] becomes type-'2'
                // ['7','3','5'] and an empty type-'1' list.
                alLatentToCooperateCustIds.AddRange(alLatentCustIds);
                alLatentCustIds.Clear();
                CMsgUtil.ShowMessage("申请成功!");
            }
            catch (Exception err)
            {
                CExceptionUtil.ShowError(lPos, err);
            }
        }
        /// <summary>
        /// Promotes ticked type-'2' suppliers to type '3' and records the approving user and the
        /// time; only rows that are still '2' on the server change.
        /// </summary>
        private void ApproveToCooperate()
        {
            EndEdit();
            if (alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择申请转合作客户");
                return;
            }
            string ids = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }
            DataSet ds = bizCust.SelectById(ids);
            foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
            {
                if (dr["cust_type"].ToString() == "2")
                {
                    dr["cust_type"] = "3";
                    dr["cooperator_approve_user_code"] = CApp.CurrentSession.UserCode;
                    dr["cooperator_approve_date"] = DateTime.Now;
                    dr.EndEdit();
                }
            }
            int lPos = CExceptionUtil.BeginException();
            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(lPos);
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        grvCust.GetDataRow(i)["cust_type"] = "3";
                    }
                }
                EndEdit();
                // The ids follow their new type into the type-'3' list, matching the grid change
                // above.
                alCooperateCustIds.AddRange(alLatentToCooperateCustIds);
                alLatentToCooperateCustIds.Clear();
                CMsgUtil.ShowMessage("批准成功!");
            }
            catch (Exception err)
            {
                CExceptionUtil.ShowError(lPos, err);
            }
        }
        /// <summary>
        /// Returns ticked type-'2' suppliers to type '1' without setting any stamp fields. After
        /// the grid is updated, the ids move back to the type-'1' list.
        /// </summary>
        private void RejectToCooperate()
        {
            EndEdit();
            if (alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择申请转合作客户");
                return;
            }
            string ids = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }
            DataSet ds = bizCust.SelectById(ids);
            foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
            {
                if (dr["cust_type"].ToString() == "2")
                {
                    dr["cust_type"] = "1";
                    dr.EndEdit();
                }
            }
            int lPos = CExceptionUtil.BeginException();
            try
            {
                bizCust.Update(ds);
                CExceptionUtil.EndException(lPos);
                CMsgUtil.ShowMessage("拒绝成功!");
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    if (alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        grvCust.GetDataRow(i)["cust_type"] = "1";
                    }
                }
                EndEdit();
                alLatentCustIds.AddRange(alLatentToCooperateCustIds);
                alLatentToCooperateCustIds.Clear();
            }
            catch (Exception err)
            {
                CExceptionUtil.ShowError(lPos, err);
            }
        }
        /// <summary>
        /// Assigns the group chosen in frmSetGroup to each ticked supplier. With nothing ticked it
        /// returns without a message. The rows stay in the grid and stay ticked; only their
        /// supplier_group cell changes.
        /// </summary>
        private void SetCustGroup()
        {
            EndEdit();
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                return;
            }
            if (frmSetGroup.ShowDialog() == DialogResult.OK)
            {
                string ids = "";
                for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < alLatentCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }

                DataSet ds = bizCust.SelectById(ids);
                foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
                {
                    // GroupId is read only after the dialog has returned OK.
                    dr["supplier_group"] = frmSetGroup.GroupId;
                    dr.EndEdit();
                }
                int lPos = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds);
                    CExceptionUtil.EndException(lPos);
                    for (int i = 0; i < grvCust.RowCount; i++)
                    {
                        if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            grvCust.GetDataRow(i)["supplier_group"] = frmSetGroup.GroupId;
                        }
                    }
                    CMsgUtil.ShowMessage("设置客户组成功!");
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(lPos, err);
                }
            }
        }
        /// <summary>
        /// Follows the same flow as SetCustGroup but writes the office and user ids and codes from
        /// frmSetOwner, and updates the same four cells in the grid.
        /// </summary>
        private void SetOwner()
        {
            EndEdit();
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                return;
            }
            if (frmSetOwner.ShowDialog() == DialogResult.OK)
            {
                string ids = "";
                for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < alLatentCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }
                DataSet ds = bizCust.SelectById(ids);
                foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
                {
                    dr["relate_office_id"] = frmSetOwner.officeId;
                    dr["relate_office_code"] = frmSetOwner.officeCode;
                    dr["relate_user_id"] = frmSetOwner.userId;
                    dr["relate_user_code"] = frmSetOwner.userCode;
                    dr.EndEdit();
                }
                int lPos = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds);
                    CExceptionUtil.EndException(lPos);
                    CMsgUtil.ShowMessage("分配成功!");
                    for (int i = 0; i < grvCust.RowCount; i++)
                    {
                        if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            grvCust.GetDataRow(i)["relate_office_id"] = frmSetOwner.officeId;
                            grvCust.GetDataRow(i)["relate_office_code"] = frmSetOwner.officeCode;
                            grvCust.GetDataRow(i)["relate_user_id"] = frmSetOwner.userId;
                            grvCust.GetDataRow(i)["relate_user_code"] = frmSetOwner.userCode;
                        }
                    }
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(lPos, err);
                }
            }
        }
        /// <summary>
        /// Sets is_black to the given flag for each ticked supplier and logs the move in
        /// to_black_reason. Only 'T' or 'F', in either case, are accepted; any other value returns
        /// before anything happens. The flag is stored as passed, and the rows are removed from the
        /// grid afterwards.
        /// </summary>
        private void SetBlack(string TF)
        {
            if (TF == null || (TF.ToUpper() != "T" && TF.ToUpper() != "F")) return;
            EndEdit();
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                return;
            }
            if (frmReasonEdit.ShowForm() == DialogResult.OK)
            {
                string ids = "";
                for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < alLatentCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }
                DataSet ds = bizCust.SelectById(ids);
                string strReason;
                foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
                {
                    dr["is_black"] = TF;
                    strReason = dr["to_black_reason"].ToString();
                    // The action text in the log depends on TF: moving into the blacklist or out
                    // of it.
                    dr["to_black_reason"] = strReason + (strReason == "" ? "" : "\r\n")
                        + "操作:" + (TF.ToUpper() == "T" ? "移进黑名单" : "移除黑名单") + "\r\n操作人:" + CApp.CurrentSession.UserCode +
                        "  时间:" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                    dr.EndEdit();
                }
                int lPos = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds);
                    CExceptionUtil.EndException(lPos);
                    CMsgUtil.ShowMessage("操作黑名单成功!");
                    for (int i = grvCust.RowCount - 1; i >= 0; i--)
                    {
                        if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                            alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            grvCust.DeleteRow(i);
                        }
                    }
                    alLatentCustIds.Clear();
                    alLatentToCooperateCustIds.Clear();
                    alCooperateCustIds.Clear();
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(lPos, err);
                }
            }
        }
        #endregion
        #region 加载历史记录
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="args"></param>
        public override void LoadData(string args)
        {
            // Passes args to the filter dialog to set up its conditions, then searches with the
            // dialog's ParamString, adding a trailing ';' when it is not empty.
            base.LoadData(args);
            frmFilter.InitFilter(args);
            m_filter = frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";";
            _SearchData(m_filter);
        }
        #endregion
        #region 彻底删除供应商
        /// <summary>
        /// Permanent delete through bizCustOp.DeleteCust, unlike DeleteCust, which only sets a
        /// flag. It asks for confirmation instead of a reason, and Cancel stops before any ids are
        /// sent.
        /// </summary>
        private void DelCom()
        {
            EndEdit();

            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请选择供应商");
                return;
            }

            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel)
            {
                return;
            }

            string ids = "";
            for (int i = 0; i < alLatentToCooperateCustIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
            }
            for (int i = 0; i < alLatentCustIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alLatentCustIds[i].ToString();
            }
            for (int i = 0; i < alCooperateCustIds.Count; i++)
            {
                ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
            }
            int lPos = CExceptionUtil.BeginException();
            try
            {
                // The ids go as one ';'-joined string, in the same list order as the other bulk
                // actions.
                bizCustOp.DeleteCust(ids);
                CExceptionUtil.EndException(lPos);

                // Goes backwards for the same reason as in RevertCust: each DeleteRow shifts the
                // rows after it.
                for (int i = grvCust.RowCount - 1; i >= 0; i--)
                {
                    if (alLatentCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                        alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()) ||
                        alLatentToCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                    {
                        grvCust.DeleteRow(i);
                    }
                }
                alLatentCustIds.Clear();
                alLatentToCooperateCustIds.Clear();
                alCooperateCustIds.Clear();
                CMsgUtil.ShowMessage("删除成功!");
            }
            catch (Exception err)
            {
                CExceptionUtil.ShowError(lPos, err);
            }
        }
        #endregion

        #region 输出列表
        /// <summary>
        /// Writes what the grid currently holds, which is the loaded page, to the chosen .xls file;
        /// cancelling the dialog does nothing.
        /// </summary>
        private void OutPutData()
        {
            if (this.dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.grdCust.ExportToExcelOld(dlgSave.FileName);
            }
        }
        #endregion
        #region 控件事件函数
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            ClearFilter();
        }
        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each new tree selection searches that group from page 1.
            SearchDataByGroup();
        }
        private void btnViewByGroup_Click(object sender, EventArgs e)
        {
            // Shows or hides the tree and swaps the button caption; at design time the tree is
            // visible and the caption offers to hide it.
            if (trvGroup.Visible == true)
            {
                btnViewByGroup.Text = "供应商组查看";
                trvGroup.Visible = false;
            }
            else if (trvGroup.Visible == false)
            {
                btnViewByGroup.Text = "供应商组隐藏";
                trvGroup.Visible = true;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnDelOk_Click(object sender, EventArgs e)
        {
            DelCom();
        }
        private void btnGroup_Click(object sender, EventArgs e)
        {
            // Shows or hides the grid's group-by panel, which starts hidden.
            grvCust.OptionsView.ShowGroupPanel = !grvCust.OptionsView.ShowGroupPanel;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Searches with the inline filter box. A non-empty condition gets a trailing ';', and
            // paging restarts at page 1.
            string filter = ParamString == "" ? "" : ParamString + ";";
            pgcCust.PageIndex = 1;
            _SearchData(filter);

        }

        private void pgcCust_PageClick(int pageIndex)
        {
            // Repeats the stored condition; the page number itself comes from pgcCust.PageIndex,
            // which _SearchData reads.
            _SearchData(m_filter);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // New records open through NavigateForm by key, while edits open FrmSupplierEdit
            // directly in EditCust.
            NavigateForm("scm.Supplier.Edit", "action=new");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditCust();
        }

        private void mnuRevertCust_Click(object sender, EventArgs e)
        {
            RevertCust();
        }

        private void mnuViewDeleted_Click(object sender, EventArgs e)
        {
            // Flips the deleted view. The chained assignment gives the revert item the new checked
            // state, so revert is available only while deleted records are listed. The same
            // condition is then searched again on the current page.
            mnuRevertCust.Enabled = mnuViewDeleted.Checked = !mnuViewDeleted.Checked;
            _SearchData(m_filter);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteCust();
        }

        private void btnUnselectAll_Click(object sender, System.EventArgs e)
        {
            EndEdit();
            // Focus leaves the tick column first so no open editor sits on the cells that are set
            // in code.
            if (grvCust.FocusedColumn == colSelect)
            {
                grvCust.FocusedColumn = colCustName;
            }
            // Each assignment fires CustList_ColumnChanged, which fills or empties the id lists.
            // Any exception ends the loop without a message.
            try
            {
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    grvCust.GetDataRow(i)["Selected"] = false;
                }
            }
            catch { }
        }

        private void btnSelectedAll_Click(object sender, System.EventArgs e)
        {
            EndEdit();
            if (grvCust.FocusedColumn == colSelect)
            {
                grvCust.FocusedColumn = colCustName;
            }
            try
            {
                for (int i = 0; i < grvCust.RowCount; i++)
                {
                    grvCust.GetDataRow(i)["Selected"] = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps the three id lists in step with the ticks. The row's cust_type at that moment
        /// chooses the list, and the proposed value is compared as text, so only a true value adds
        /// an id. Adding skips ids already present, and removing an absent id does nothing.
        /// Example: ticking cust_id 'S9' with cust_type '2' adds 'S9' to the type-'2' list, and
        /// unticking it removes it again.
        /// </summary>
        private void CustList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "1":
                            if (!alLatentCustIds.Contains(e.Row["cust_id"].ToString()))
                                alLatentCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                        case "2":
                            if (!alLatentToCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                alLatentToCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                        case "3":
                            if (!alCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                alCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                    }
                }
                else
                {
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "1":
                            alLatentCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                        case "2":
                            alLatentToCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                        case "3":
                            alCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                    }
                }
            }
        }

        private void mnuApplyToCooperator_Click(object sender, System.EventArgs e)
        {
            ApplyToCooperate();
        }

        private void mnuApproveToCooperator_Click(object sender, System.EventArgs e)
        {
            ApproveToCooperate();
        }

        private void mnuRejuctToCooperator_Click(object sender, System.EventArgs e)
        {
            RejectToCooperate();

        }

        private void btnSetOwner_Click(object sender, System.EventArgs e)
        {
            SetOwner();
        }

        private void mnuRemoveBlack_Click(object sender, System.EventArgs e)
        {
            SetBlack("F");
        }

        private void mnuInsertBlack_Click(object sender, System.EventArgs e)
        {
            SetBlack("T");
        }

        private void mnuViewBlack_Click(object sender, System.EventArgs e)
        {
            // The order matters: the insert item takes the old checked state before it flips, and
            // the remove item takes the new one. Starting unchecked, one click disables insert,
            // enables remove and checks the view; a second click reverses all three.
            mnuInsertBlack.Enabled = mnuViewBlack.Checked;
            mnuRemoveBlack.Enabled = mnuViewBlack.Checked = !mnuViewBlack.Checked;
            _SearchData(m_filter);
        }

        private void grvCust_DoubleClick(object sender, System.EventArgs e)
        {
            EditCust();
        }

        private void btnSetCustGroup_Click(object sender, System.EventArgs e)
        {
            SetCustGroup();
        }



        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Re-runs the stored condition on the current page, so changes saved elsewhere show
            // up.
            _SearchData(m_filter);
        }

        private void grdDB_GridDblClick(object sender, MouseEventArgs e)
        {
            EditCust();
        }

        private void mnuRefreshGroup_Click(object sender, System.EventArgs e)
        {
            // Rebuilds the group tree from the server, so groups saved since Init appear.
            InitTree();
        }
        #endregion

        private void btnImport_Click(object sender, System.EventArgs e)
        {
            // Shows the import dialog modally.
            frmImport.ShowDialog();
        }

        private void btnOutPut_Click(object sender, System.EventArgs e)
        {
            this.OutPutData();
        }

        /// <summary>
        /// Returns ticked type-'3' suppliers to type '1'. It reads only the type-'3' list, while
        /// the check on the refetched rows also accepts rows still at '2'. The apply user and date
        /// fields are overwritten with the current user and time, and with an empty list it warns
        /// and stops.
        /// </summary>
        private void ChangeLatency()
        {
            EndEdit();
            if (alCooperateCustIds.Count > 0)
            {
                string ids = "";
                for (int i = 0; i < alCooperateCustIds.Count; i++)
                {
                    ids += (ids == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }
                DataSet ds = bizCust.SelectById(ids);
                foreach (DataRow dr in ds.Tables["vw_crm_supplier"].Rows)
                {
                    if (dr["cust_type"].ToString() == "2" || dr["cust_type"].ToString() == "3")
                    {
                        dr["cust_type"] = "1";
                        dr["cooperator_apply_user_code"] = CApp.CurrentSession.UserCode;
                        dr["cooperator_apply_date"] = DateTime.Now;
                        dr.EndEdit();
                    }
                }
                int lPos = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds);
                    CExceptionUtil.EndException(lPos);

                    CMsgUtil.ShowMessage("转换成功!");

                    for (int i = 0; i < grvCust.RowCount; i++)
                    {
                        if (alCooperateCustIds.Contains(grvCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            grvCust.GetDataRow(i)["cust_type"] = "1";
                        }
                    }
                    EndEdit();
                    // The ids move to the type-'1' list to match their new grid value, since the
                    // tick handler does not see type changes.
                    alLatentCustIds.AddRange(alCooperateCustIds);
                    alCooperateCustIds.Clear();
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(lPos, err);
                }
            }
            else
            {
                CMsgUtil.ShowMessage("请选择合作供应商！");
            }       
        }

        /// <summary>
        /// Disposes the designer components, which include the tree's context menu and the image
        /// list, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: grid columns bound by FieldName to the search result, lookups for coded
        /// cells, the toolbar with its drop-down menus, the tree, the pager with page size 30 and
        /// the inline filter box. Controls added later are docked first, so the tree, splitter,
        /// toolbar, filter box and pager take their space before the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupplierList));
            DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.grdCust = new DevExpress.XtraGrid.GridControl();
            this.grvCust = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSupplierProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelateOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCustType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCustType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustGrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCustGrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colInutUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCountry = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueCustTrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpCust = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnViewByGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDelOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetOwner = new System.Windows.Forms.ToolStripButton();
            this.btnSetCustGroup = new System.Windows.Forms.ToolStripButton();
            this.btnCustType = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuApplyToCooperator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRejuctToCooperator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApproveToCooperator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuApproveToPotential = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnOutPut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBlack = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuViewBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemoveBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewDelete = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuViewDeleted = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRevertCust = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.trvGroup = new System.Windows.Forms.TreeView();
            this.mnuGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRefreshGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pgcCust = new PrivoVik.Client.Controls.CPageController();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtProduct = new PrivoVik.Client.Controls.CTextEdit();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.luecztype = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.lueProductType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoExEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tlpCust.SuspendLayout();
            this.mnuGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecztype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemMemoExEdit2
            // 
            repositoryItemMemoExEdit2.AutoHeight = false;
            repositoryItemMemoExEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemMemoExEdit2.Name = "repositoryItemMemoExEdit2";
            repositoryItemMemoExEdit2.ShowIcon = false;
            // 
            // grdCust
            // 
            this.grdCust.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdCust.EmbeddedNavigator
            // 
            this.grdCust.EmbeddedNavigator.Name = "";
            this.grdCust.FormsUseDefaultLookAndFeel = false;
            this.grdCust.Location = new System.Drawing.Point(206, 112);
            this.grdCust.MainView = this.grvCust;
            this.grdCust.Name = "grdCust";
            this.grdCust.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCountry,
            this.lueCustType,
            this.lueCustGroup,
            this.lueCustGrand,
            this.lueCustTrade,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2,
            repositoryItemMemoExEdit2,
            this.cRepositoryItemLookUpEdit3});
            this.grdCust.Size = new System.Drawing.Size(822, 406);
            this.grdCust.TabIndex = 10;
            this.grdCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCust,
            this.gridView2});
            // 
            // grvCust
            // 
            this.grvCust.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colCustName,
            this.colCustAlias,
            this.colLinkman,
            this.colMobile,
            this.colTel,
            this.colFax,
            this.colEmail,
            this.gridColumn1,
            this.gridColumn2,
            this.colSupplierProduct,
            this.colAddr,
            this.colRelateOffice,
            this.colRelateUser,
            this.colGroup,
            this.colCustType,
            this.colCustGrand,
            this.colInutUser,
            this.colInputDate,
            this.colApplyUser,
            this.colApplyDate,
            this.colremark});
            this.grvCust.GridControl = this.grdCust;
            this.grvCust.Name = "grvCust";
            this.grvCust.OptionsLayout.LayoutVersion = "4";
            this.grvCust.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCust.OptionsView.ColumnAutoWidth = false;
            this.grvCust.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            this.colSelect.Caption = "选中";
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelect.OptionsFilter.AllowFilter = false;
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 42;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "供应商名称";
            this.colCustName.FieldName = "cust_name";
            this.colCustName.Name = "colCustName";
            this.colCustName.OptionsColumn.ReadOnly = true;
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 1;
            // 
            // colCustAlias
            // 
            this.colCustAlias.Caption = "供应商简称";
            this.colCustAlias.FieldName = "cust_alias";
            this.colCustAlias.Name = "colCustAlias";
            this.colCustAlias.OptionsColumn.ReadOnly = true;
            this.colCustAlias.Visible = true;
            this.colCustAlias.VisibleIndex = 2;
            // 
            // colLinkman
            // 
            this.colLinkman.Caption = "主联系人";
            this.colLinkman.FieldName = "linkman_name";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.ReadOnly = true;
            this.colLinkman.Visible = true;
            this.colLinkman.VisibleIndex = 3;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "主联系人手机";
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 4;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsColumn.ReadOnly = true;
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 5;
            // 
            // colFax
            // 
            this.colFax.Caption = "传真";
            this.colFax.FieldName = "fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 6;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "主联系人邮件";
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "主营类别";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn1.FieldName = "product_type";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "Product_Type";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "材质类别";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn2.FieldName = "cz_type";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "cz_Type";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colSupplierProduct
            // 
            this.colSupplierProduct.Caption = "主营产品";
            this.colSupplierProduct.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colSupplierProduct.FieldName = "supply_product";
            this.colSupplierProduct.Name = "colSupplierProduct";
            this.colSupplierProduct.OptionsColumn.ReadOnly = true;
            this.colSupplierProduct.Visible = true;
            this.colSupplierProduct.VisibleIndex = 10;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colAddr
            // 
            this.colAddr.Caption = "地址";
            this.colAddr.FieldName = "cust_address";
            this.colAddr.Name = "colAddr";
            this.colAddr.OptionsColumn.ReadOnly = true;
            this.colAddr.Visible = true;
            this.colAddr.VisibleIndex = 11;
            // 
            // colRelateOffice
            // 
            this.colRelateOffice.Caption = "负责部门";
            this.colRelateOffice.FieldName = "relate_office_code";
            this.colRelateOffice.Name = "colRelateOffice";
            this.colRelateOffice.OptionsColumn.ReadOnly = true;
            this.colRelateOffice.Visible = true;
            this.colRelateOffice.VisibleIndex = 12;
            // 
            // colRelateUser
            // 
            this.colRelateUser.Caption = "负责人";
            this.colRelateUser.FieldName = "relate_user_code";
            this.colRelateUser.Name = "colRelateUser";
            this.colRelateUser.OptionsColumn.ReadOnly = true;
            this.colRelateUser.Visible = true;
            this.colRelateUser.VisibleIndex = 13;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "供应商组";
            this.colGroup.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colGroup.FieldName = "supplier_group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.ReadOnly = true;
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 14;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "scm_group";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colCustType
            // 
            this.colCustType.Caption = "供应商状态";
            this.colCustType.ColumnEdit = this.lueCustType;
            this.colCustType.FieldName = "cust_type";
            this.colCustType.Name = "colCustType";
            this.colCustType.OptionsColumn.ReadOnly = true;
            this.colCustType.Visible = true;
            this.colCustType.VisibleIndex = 15;
            // 
            // lueCustType
            // 
            this.lueCustType.AutoHeight = false;
            this.lueCustType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustType.DisplayMember = "display_value";
            this.lueCustType.Name = "lueCustType";
            this.lueCustType.NullText = "";
            this.lueCustType.ValueMember = "code_cd";
            // 
            // colCustGrand
            // 
            this.colCustGrand.Caption = "供应商等级";
            this.colCustGrand.ColumnEdit = this.lueCustGrand;
            this.colCustGrand.FieldName = "supplier_grade";
            this.colCustGrand.Name = "colCustGrand";
            this.colCustGrand.OptionsColumn.ReadOnly = true;
            this.colCustGrand.Visible = true;
            this.colCustGrand.VisibleIndex = 16;
            // 
            // lueCustGrand
            // 
            this.lueCustGrand.AutoHeight = false;
            this.lueCustGrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustGrand.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueCustGrand.DisplayMember = "display_value";
            this.lueCustGrand.Name = "lueCustGrand";
            this.lueCustGrand.NullText = "";
            this.lueCustGrand.ValueMember = "code_cd";
            // 
            // colInutUser
            // 
            this.colInutUser.Caption = "录入人";
            this.colInutUser.FieldName = "input_user_code";
            this.colInutUser.Name = "colInutUser";
            this.colInutUser.OptionsColumn.ReadOnly = true;
            this.colInutUser.Visible = true;
            this.colInutUser.VisibleIndex = 17;
            // 
            // colInputDate
            // 
            this.colInputDate.Caption = "录入时间";
            this.colInputDate.FieldName = "input_date";
            this.colInputDate.Name = "colInputDate";
            this.colInputDate.OptionsColumn.ReadOnly = true;
            this.colInputDate.Visible = true;
            this.colInputDate.VisibleIndex = 18;
            // 
            // colApplyUser
            // 
            this.colApplyUser.Caption = "申请转合作人";
            this.colApplyUser.FieldName = "cooperator_apply_user_code";
            this.colApplyUser.Name = "colApplyUser";
            this.colApplyUser.OptionsColumn.ReadOnly = true;
            this.colApplyUser.Visible = true;
            this.colApplyUser.VisibleIndex = 19;
            // 
            // colApplyDate
            // 
            this.colApplyDate.Caption = "申请转合作日期";
            this.colApplyDate.FieldName = "cooperator_apply_date";
            this.colApplyDate.Name = "colApplyDate";
            this.colApplyDate.OptionsColumn.ReadOnly = true;
            this.colApplyDate.Visible = true;
            this.colApplyDate.VisibleIndex = 20;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.ColumnEdit = repositoryItemMemoExEdit2;
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.ReadOnly = true;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 21;
            // 
            // lueCountry
            // 
            this.lueCountry.AutoHeight = false;
            this.lueCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCountry.DisplayMember = "country_name";
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.NullText = "";
            this.lueCountry.ValueMember = "country_id";
            // 
            // lueCustGroup
            // 
            this.lueCustGroup.AutoHeight = false;
            this.lueCustGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustGroup.DisplayMember = "group_name";
            this.lueCustGroup.Name = "lueCustGroup";
            this.lueCustGroup.NullText = "";
            this.lueCustGroup.ValueMember = "group_id";
            // 
            // lueCustTrade
            // 
            this.lueCustTrade.AutoHeight = false;
            this.lueCustTrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustTrade.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lueCustTrade.DisplayMember = "display_vlaue";
            this.lueCustTrade.Name = "lueCustTrade";
            this.lueCustTrade.NullText = "";
            this.lueCustTrade.ValueMember = "code_cd";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCust;
            this.gridView2.Name = "gridView2";
            // 
            // tlpCust
            // 
            this.tlpCust.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpCust.IsStyleControl = true;
            this.tlpCust.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnViewByGroup,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnDelOk,
            this.toolStripSeparator2,
            this.btnSetOwner,
            this.btnSetCustGroup,
            this.btnCustType,
            this.toolStripSeparator6,
            this.btnImport,
            this.btnOutPut,
            this.toolStripSeparator5,
            this.btnSelectedAll,
            this.btnUnselectAll,
            this.toolStripSeparator7,
            this.btnBlack,
            this.btnViewDelete,
            this.toolStripSeparator3,
            this.btnGroup,
            this.toolStripSeparator4,
            this.btnClose});
            this.tlpCust.Location = new System.Drawing.Point(206, 0);
            this.tlpCust.Name = "tlpCust";
            this.tlpCust.Size = new System.Drawing.Size(822, 43);
            this.tlpCust.TabIndex = 9;
            this.tlpCust.Text = "cToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 40);
            this.btnSearch.Tag = "btnSearch";
            this.btnSearch.Text = "查找";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnViewByGroup
            // 
            this.btnViewByGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnViewByGroup.Image")));
            this.btnViewByGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewByGroup.Name = "btnViewByGroup";
            this.btnViewByGroup.Size = new System.Drawing.Size(81, 40);
            this.btnViewByGroup.Tag = "btnViewByGroup";
            this.btnViewByGroup.Text = "供应商组隐藏";
            this.btnViewByGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.CRM.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelOk
            // 
            this.btnDelOk.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            this.btnDelOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelOk.Name = "btnDelOk";
            this.btnDelOk.Size = new System.Drawing.Size(57, 40);
            this.btnDelOk.Tag = "btnDelOk";
            this.btnDelOk.Text = "彻底删除";
            this.btnDelOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSetOwner
            // 
            this.btnSetOwner.Image = ((System.Drawing.Image)(resources.GetObject("btnSetOwner.Image")));
            this.btnSetOwner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetOwner.Name = "btnSetOwner";
            this.btnSetOwner.Size = new System.Drawing.Size(33, 40);
            this.btnSetOwner.Tag = "btnSetOwner";
            this.btnSetOwner.Text = "分配";
            this.btnSetOwner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSetCustGroup
            // 
            this.btnSetCustGroup.Image = global::PrivoVik.CRM.Client.Properties.Resources.设置客户组;
            this.btnSetCustGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetCustGroup.Name = "btnSetCustGroup";
            this.btnSetCustGroup.Size = new System.Drawing.Size(81, 40);
            this.btnSetCustGroup.Tag = "btnSetCustGroup";
            this.btnSetCustGroup.Text = "设置供应商组";
            this.btnSetCustGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCustType
            // 
            this.btnCustType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuApplyToCooperator,
            this.mnuRejuctToCooperator,
            this.mnuApproveToCooperator,
            this.mnuApproveToPotential});
            this.btnCustType.Image = global::PrivoVik.CRM.Client.Properties.Resources.状态;
            this.btnCustType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCustType.Name = "btnCustType";
            this.btnCustType.Size = new System.Drawing.Size(78, 40);
            this.btnCustType.Tag = "btnCustType";
            this.btnCustType.Text = "供应商状态";
            this.btnCustType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuApplyToCooperator
            // 
            this.mnuApplyToCooperator.Name = "mnuApplyToCooperator";
            this.mnuApplyToCooperator.Size = new System.Drawing.Size(154, 22);
            this.mnuApplyToCooperator.Tag = "mnuApplyToCooperator";
            this.mnuApplyToCooperator.Text = "申请转合作";
            // 
            // mnuRejuctToCooperator
            // 
            this.mnuRejuctToCooperator.Name = "mnuRejuctToCooperator";
            this.mnuRejuctToCooperator.Size = new System.Drawing.Size(154, 22);
            this.mnuRejuctToCooperator.Tag = "mnuRejuctToCooperator";
            this.mnuRejuctToCooperator.Text = "拒绝转合作";
            // 
            // mnuApproveToCooperator
            // 
            this.mnuApproveToCooperator.Name = "mnuApproveToCooperator";
            this.mnuApproveToCooperator.Size = new System.Drawing.Size(154, 22);
            this.mnuApproveToCooperator.Tag = "mnuApproveToCooperator";
            this.mnuApproveToCooperator.Text = "批准转合作";
            // 
            // mnuApproveToPotential
            // 
            this.mnuApproveToPotential.Name = "mnuApproveToPotential";
            this.mnuApproveToPotential.Size = new System.Drawing.Size(154, 22);
            this.mnuApproveToPotential.Tag = "mnuApproveToPotential";
            this.mnuApproveToPotential.Text = "转为潜在供应商";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::PrivoVik.CRM.Client.Properties.Resources.数据恢复;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(33, 40);
            this.btnImport.Tag = "btnImport";
            this.btnImport.Text = "导入";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnOutPut
            // 
            this.btnOutPut.Image = global::PrivoVik.CRM.Client.Properties.Resources.跳转至;
            this.btnOutPut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutPut.Name = "btnOutPut";
            this.btnOutPut.Size = new System.Drawing.Size(33, 40);
            this.btnOutPut.Tag = "btnOutPut";
            this.btnOutPut.Text = "导出";
            this.btnOutPut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSelectedAll
            // 
            this.btnSelectedAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全选;
            this.btnSelectedAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectedAll.Name = "btnSelectedAll";
            this.btnSelectedAll.Size = new System.Drawing.Size(33, 40);
            this.btnSelectedAll.Tag = "btnSelectedAll";
            this.btnSelectedAll.Text = "全选";
            this.btnSelectedAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.CRM.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(45, 40);
            this.btnUnselectAll.Tag = "btnUnselectAll";
            this.btnUnselectAll.Text = "全不选";
            this.btnUnselectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 43);
            // 
            // btnBlack
            // 
            this.btnBlack.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewBlack,
            this.mnuInsertBlack,
            this.mnuRemoveBlack});
            this.btnBlack.Image = global::PrivoVik.CRM.Client.Properties.Resources.黑名单;
            this.btnBlack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBlack.Name = "btnBlack";
            this.btnBlack.Size = new System.Drawing.Size(54, 40);
            this.btnBlack.Tag = "btnBlack";
            this.btnBlack.Text = "黑名单";
            this.btnBlack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuViewBlack
            // 
            this.mnuViewBlack.Name = "mnuViewBlack";
            this.mnuViewBlack.Size = new System.Drawing.Size(130, 22);
            this.mnuViewBlack.Tag = "mnuViewBlack";
            this.mnuViewBlack.Text = "查看黑名单";
            // 
            // mnuInsertBlack
            // 
            this.mnuInsertBlack.Name = "mnuInsertBlack";
            this.mnuInsertBlack.Size = new System.Drawing.Size(130, 22);
            this.mnuInsertBlack.Tag = "mnuInsertBlack";
            this.mnuInsertBlack.Text = "加入黑名单";
            // 
            // mnuRemoveBlack
            // 
            this.mnuRemoveBlack.Enabled = false;
            this.mnuRemoveBlack.Name = "mnuRemoveBlack";
            this.mnuRemoveBlack.Size = new System.Drawing.Size(130, 22);
            this.mnuRemoveBlack.Tag = "mnuRemoveBlack";
            this.mnuRemoveBlack.Text = "删除黑名单";
            // 
            // btnViewDelete
            // 
            this.btnViewDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewDeleted,
            this.mnuRevertCust});
            this.btnViewDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.已删除;
            this.btnViewDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewDelete.Name = "btnViewDelete";
            this.btnViewDelete.Size = new System.Drawing.Size(90, 40);
            this.btnViewDelete.Tag = "btnViewDelete";
            this.btnViewDelete.Text = "已删除供应商";
            this.btnViewDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuViewDeleted
            // 
            this.mnuViewDeleted.Name = "mnuViewDeleted";
            this.mnuViewDeleted.Size = new System.Drawing.Size(142, 22);
            this.mnuViewDeleted.Tag = "mnuViewDeleted";
            this.mnuViewDeleted.Text = "查看删除客户";
            // 
            // mnuRevertCust
            // 
            this.mnuRevertCust.Enabled = false;
            this.mnuRevertCust.Name = "mnuRevertCust";
            this.mnuRevertCust.Size = new System.Drawing.Size(142, 22);
            this.mnuRevertCust.Tag = "mnuRevertCust";
            this.mnuRevertCust.Text = "恢复客户";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnGroup
            // 
            this.btnGroup.Image = global::PrivoVik.CRM.Client.Properties.Resources.分组;
            this.btnGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(33, 40);
            this.btnGroup.Tag = "btnGroup";
            this.btnGroup.Text = "分组";
            this.btnGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // trvGroup
            // 
            this.trvGroup.ContextMenuStrip = this.mnuGroup;
            this.trvGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvGroup.ImageIndex = 0;
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.Location = new System.Drawing.Point(0, 0);
            this.trvGroup.Name = "trvGroup";
            this.trvGroup.SelectedImageIndex = 1;
            this.trvGroup.Size = new System.Drawing.Size(202, 518);
            this.trvGroup.TabIndex = 8;
            // 
            // mnuGroup
            // 
            this.mnuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRefreshGroup});
            this.mnuGroup.Name = "mnuGroup";
            this.mnuGroup.Size = new System.Drawing.Size(131, 26);
            // 
            // mnuRefreshGroup
            // 
            this.mnuRefreshGroup.Name = "mnuRefreshGroup";
            this.mnuRefreshGroup.Size = new System.Drawing.Size(130, 22);
            this.mnuRefreshGroup.Text = "刷新客户组";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // pgcCust
            // 
            this.pgcCust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcCust.Location = new System.Drawing.Point(206, 87);
            this.pgcCust.Margin = new System.Windows.Forms.Padding(1);
            this.pgcCust.Name = "pgcCust";
            this.pgcCust.PageIndex = 0;
            this.pgcCust.PageSize = 30;
            this.pgcCust.RecordCount = 0;
            this.pgcCust.SearchButtonVisible = false;
            this.pgcCust.SearchEditStyle = false;
            this.pgcCust.SearchEditVisiable = false;
            this.pgcCust.SearchVisible = false;
            this.pgcCust.Size = new System.Drawing.Size(822, 25);
            this.pgcCust.TabIndex = 12;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.trvGroup;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(202, 0);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 518);
            this.collapsibleSplitter1.TabIndex = 13;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Office2003;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtProduct);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.luecztype);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.lueProductType);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(206, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(822, 44);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(426, 15);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtProduct.Properties.Appearance.Options.UseBackColor = true;
            this.txtProduct.Properties.RegexExpress = null;
            this.txtProduct.RegexExpress = null;
            this.txtProduct.Size = new System.Drawing.Size(100, 21);
            this.txtProduct.TabIndex = 94;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(608, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(56, 23);
            this.btnReset.TabIndex = 93;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(540, 16);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(62, 23);
            this.btnOK.TabIndex = 92;
            this.btnOK.Text = "查找";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // luecztype
            // 
            this.luecztype.CodeTableName = "Cz_Type";
            this.luecztype.EditValue = "";
            this.luecztype.KeyValue = "";
            this.luecztype.LastSelectRows = null;
            this.luecztype.Location = new System.Drawing.Point(243, 16);
            this.luecztype.MultiSelect = true;
            this.luecztype.Name = "luecztype";
            this.luecztype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luecztype.Properties.CodeTableName = "Cz_Type";
            this.luecztype.Properties.MaxLength = 20;
            this.luecztype.Properties.MultiSelect = true;
            this.luecztype.ReadOnly = false;
            this.luecztype.RemoteFilters = null;
            this.luecztype.Size = new System.Drawing.Size(110, 21);
            this.luecztype.TabIndex = 91;
            this.luecztype.TextValue = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(184, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 90;
            this.label26.Text = "材质类别";
            // 
            // lueProductType
            // 
            this.lueProductType.CodeTableName = "Product_Type";
            this.lueProductType.EditValue = "";
            this.lueProductType.KeyValue = "";
            this.lueProductType.LastSelectRows = null;
            this.lueProductType.Location = new System.Drawing.Point(68, 16);
            this.lueProductType.MultiSelect = true;
            this.lueProductType.Name = "lueProductType";
            this.lueProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueProductType.Properties.CodeTableName = "Product_Type";
            this.lueProductType.Properties.MultiSelect = true;
            this.lueProductType.ReadOnly = false;
            this.lueProductType.RemoteFilters = null;
            this.lueProductType.Size = new System.Drawing.Size(110, 21);
            this.lueProductType.TabIndex = 89;
            this.lueProductType.TextValue = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 88;
            this.label25.Text = "主营类别";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(365, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 87;
            this.label17.Text = "主营石种";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // FrmSupplierList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1028, 518);
            this.Controls.Add(this.grdCust);
            this.Controls.Add(this.pgcCust);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tlpCust);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.trvGroup);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSupplierList";
            this.Tag = "FrmSupplierList";
            this.Text = "供应商列表";
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoExEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlpCust.ResumeLayout(false);
            this.tlpCust.PerformLayout();
            this.mnuGroup.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luecztype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }
            CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm(Properties.Resources.ReadWait.ToString() + "...");
            try
            {
                _SearchData(m_filter);
            }
            catch { }
            if (CCltUtil.waitForm != null)
            {
                CCltUtil.waitForm.Close();
            }

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!backgroundWorker1.IsBusy)
                {
                    grdCust.DataSource = null;
                    grdCust.DataSource = ds.Tables[0];
                    grvCust.BestFitColumns();
                    this.btnRefresh.Enabled = true;
                    this.trvGroup.Enabled = true;
                    this.pgcCust.Enabled = true;

                }
            }
            catch { }
        }

        private void mnuApproveToPotential_Click(object sender, EventArgs e)
        {
            ChangeLatency();
        }

    }
}
