/*
 * Shows grouped HS data in a WinForms user control, with a tree of groups on the left and an
 * editable grid of the selected group's records on the right. Groups are fetched level by level
 * from the server through BizGroup and turned into tree nodes by DataSetToTree, always one level
 * ahead so nodes show expand markers. Choosing a node, or running the pager's search or page
 * change, replaces mKindInfoSet and rebinds the grid through the binding source dtsHsData. Grid
 * edits stay in mKindInfoSet until Save sends only the changed rows to BizKindInfo, and Cancel
 * rolls them back. In select mode the editing tools are hidden, and btnSelect raises OnAfterSelect
 * so the host can read HSCode, SelectGroupId and SelectGroupName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Product.Common;

namespace PrivoVik.Product.Client
{
    public partial class UctlHsData : UserControl
    {
        /// <summary>
        /// Search fields are registered after InitializeComponent because pclHs only exists once
        /// the controls are built.
        /// </summary>
        public UctlHsData()
        {
            InitializeComponent();
            InitFitler();
        }

        /// <summary>
        /// Has the same signature as DataSetToTree, so a background callback can post the tree
        /// rebuild to the UI thread with BeginInvoke.
        /// </summary>
        delegate void TreeViewDelegate(System.Data.DataSet ds, TreeNode node, bool isClear);

        private void InitFitler()
        {
            // Each call adds a data field with its caption to the pager's search;
            // pclHs.FilterGroup later carries the user's input into the page and search queries.
            pclHs.AddSearchField("hs_code", "海关编码");
            pclHs.AddSearchField("skuname", "商品名称");
        }
        #region 成员
        /// <summary>
        /// Server business objects are created on first access by type name through
        /// CApp.CreateObject and then cached; if the cast with as yields null, the field stays null
        /// and the next access tries again.
        /// </summary>
        private IBizGroupOp mBizSkuKind;
        private IBizBase mBizGroup;
        private IBizBase mBizKindInfo;

        private IBizGroupOp BizSkuKind
        {
            get
            {
                if (mBizSkuKind == null)
                {
                    mBizSkuKind = CApp.CreateObject("PrivoVik.Product.Server.CBizGroupOp") as IBizGroupOp;
                }
                return mBizSkuKind;
            }
        }
        private IBizBase BizGroup
        {
            get
            {
                if (mBizGroup == null)
                {
                    mBizGroup = CApp.CreateObject("PrivoVik.Product.Server.CBizBsHsdataGroup") as IBizBase;
                }
                return mBizGroup;
            }
        }
        private IBizBase BizKindInfo
        {
            get
            {
                if (mBizKindInfo == null)
                {
                    mBizKindInfo = CApp.CreateObject("PrivoVik.Product.Server.CBizBsHsdata") as IBizBase;
                }
                return mBizKindInfo;
            }
        }
        /// <summary>
        /// Holds the result of the latest group query and is shared by GetKindGroup and
        /// DataSetToTree, so each GetKindGroup call overwrites the previous result.
        /// </summary>
        private DataSet mGroupSet;
        /// <summary>
        /// Holds the records bound to the grid; node selection and page queries replace it
        /// outright, so any pending edits in the old set are not kept.
        /// </summary>
        private DataSet mKindInfoSet;

        /// <summary>
        /// Creates an empty set when nothing has been loaded yet, so that HasChanges and
        /// RejectChanges work before the first load.
        /// </summary>
        private DataSet KindInfoSet
        {
            get
            {
                if (mKindInfoSet == null)
                {
                    mKindInfoSet = new DataSet();
                }
                return mKindInfoSet;
            }
        }

        public event EventHandler OnAfterSelect;

        private bool mIsSelect;
        /// <summary>
        /// Setting true hides the group toolbar, the edit buttons, btnSelect and both separators;
        /// setting false only stores the flag and leaves visibility as it is.
        /// </summary>
        public bool IsSelect
        {
            get { return mIsSelect; }
            set
            {
                mIsSelect = value;
                if (mIsSelect)
                {
                    toolbarKindGroup.Visible = !value;
                    btnAdd.Visible = !value;
                    btnDelete.Visible = !value;
                    btnSave.Visible = !value;
                    btnCancel.Visible = !value;
                    btnSelect.Visible = !value;

                    toolStripSeparator1.Visible = !value;
                    toolStripSeparator2.Visible = !value;
                }
            }
        }

        private bool mmIsSelect;
        /// <summary>
        /// Setting true shows btnSelect. Since IsSelect = true hides btnSelect again, a host must
        /// set IsSelect before ChilidIsSelect.
        /// </summary>
        public bool ChilidIsSelect
        {
            get { return mmIsSelect; }
            set
            {
                mmIsSelect = value;
                if (mmIsSelect)
                {
                    btnSelect.Visible = value;
                }
            }
        }

        /// <summary>
        /// Filled in trvGroup_AfterSelect from the node's Name; null until a node has been
        /// selected.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string SelectGroupId
        {
            get { return mSelectGroupId; }
        }
        [System.ComponentModel.Browsable(false)]
        public string SelectGroupName
        {
            get { return mSelectGroupName; }
        }
        [System.ComponentModel.Browsable(false)]
        public string HSCode
        {
            get
            {
                // Takes hs_code from the binding source's current row only when the grid has a
                // focused data row, that is a handle of 0 or more; otherwise it returns an empty
                // string, which btnSelect_Click treats as no selection.
                if (grvKindInfo.FocusedRowHandle >= 0)
                {
                    return (dtsHsData.Current as DataRowView)["hs_code"].ToString();
                }
                return string.Empty;
            }
        }

        string mSelectGroupId;
        string mSelectGroupName;
        #endregion

        /// <summary>
        /// Turns the 1-based page into a start offset, so page 3 with size 30 skips 60 rows and
        /// takes 30. It then replaces mKindInfoSet, rebinds, and returns the server's total count
        /// for the pager.
        /// </summary>
        public int GetDataByCriteria(CXmlCriteria filter, int pageIndex, int pageSize)
        {
            int recordCount = 0;
            mKindInfoSet = BizKindInfo.Select(filter.GetXml((pageIndex - 1) * pageSize, pageSize), out recordCount);
            BindData();
            return recordCount;
        }

        #region 方法
        private void GetKindGroup(string parentId)
        {
            mGroupSet = SelectKindGroup(parentId);
        }

        /// <summary>
        /// Queries bs_hsdata_group sorted by group_id. A null or empty parentId uses the special
        /// filter string to select the top-level groups; any other value selects that parent's
        /// children.
        /// </summary>
        private DataSet SelectKindGroup(string parentId)
        {
            CXmlCriteria queryGroup = new CXmlCriteria("bs_hsdata_group");
            queryGroup.SortList.Add(new CXmlSort("group_id", 1, true));
            if (string.IsNullOrEmpty(parentId))
            {
                queryGroup.Filters.Filters.Add("parent_group_id", "=[null];=");
            }
            else
            {
                queryGroup.Filters.Filters.Add("parent_group_id", parentId);
            }
            return BizGroup.Select(queryGroup.GetXml());
        }

        /// <summary>
        /// Loads every record of the group with no paging.
        /// </summary>
        private void GetKindInfo(string groupId)
        {
            mKindInfoSet = BizKindInfo.SelectByField("group_id", groupId);
        }

        /// <summary>
        /// Clears the grid's DataSource first so the grid lets go of the binding source while it
        /// switches tables, then reattaches it. mKindInfoSet must hold at least one table.
        /// </summary>
        private void BindData()
        {
            grdKindInfo.DataSource = null;
            dtsHsData.DataSource = mKindInfoSet.Tables[0];
            grdKindInfo.DataSource = dtsHsData;
        }
        #endregion

        #region 事件

        /// <summary>
        /// Adds a child under the selected node, or at root level when nothing is selected; the
        /// form's GroupSet is added to that node without clearing its existing children.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string parentId;
            TreeNode node;
            if (trvGroup.SelectedNode != null)
            {
                parentId = trvGroup.SelectedNode.Name;
                node = trvGroup.SelectedNode;
            }
            else
            {
                parentId = "";
                node = null;
            }
            FrmHsDataGroupEdit frmEdit = new FrmHsDataGroupEdit();
            if (frmEdit.ShowForm(DataState.dsInsert, string.Empty, parentId) == DialogResult.OK)
            {
                DataSetToTree(frmEdit.GroupSet, node, false);
            }
        }

        /// <summary>
        /// Passes the group id and its parent id, or an empty parent for a root group; the returned
        /// row matches the selected node, so DataSetToTree only updates that node's text.
        /// </summary>
        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            if (trvGroup.SelectedNode == null)
            {
                CMsgUtil.ShowMessage("没有选中任何组信息!");
                return;
            }
            FrmHsDataGroupEdit frmEdit = new FrmHsDataGroupEdit();
            string groupId = trvGroup.SelectedNode.Name;
            string parentId = string.Empty;
            if (trvGroup.SelectedNode.Parent != null)
            {
                parentId = trvGroup.SelectedNode.Parent.Name;
            }
            if (frmEdit.ShowForm(DataState.dsEdit, groupId, parentId) == DialogResult.OK)
            {
                DataSetToTree(frmEdit.GroupSet, trvGroup.SelectedNode, false);
            }
        }

        /// <summary>
        /// Deletes only nodes with no children in the tree. Children load lazily, so Nodes.Count
        /// counts just the loaded ones. The shown records are then cleared and accepted so no
        /// pending rows are left from the deleted group.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            if (trvGroup.SelectedNode == null)
            {
                CMsgUtil.ShowMessage("没有选中任何组信息!");
                return;
            }
            if (trvGroup.SelectedNode.Nodes.Count != 0)
            {
                CMsgUtil.ShowMessage("含有子信息,请先删除子信息!");
                return;
            }
            BizSkuKind.DeleteHsDataGroup(trvGroup.SelectedNode.Name);
            mKindInfoSet.Clear();
            mKindInfoSet.AcceptChanges();
            trvGroup.SelectedNode.Remove();
        }

        /// <summary>
        /// Adding a row also switches the read-only grid into edit mode.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddRow();
            grvKindInfo.OptionsBehavior.Editable = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            grvKindInfo.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Only marks the focused row as Deleted in the DataTable; the server delete happens on
        /// Save.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grvKindInfo.GetDataRow(grvKindInfo.FocusedRowHandle) != null)
            {
                grvKindInfo.GetDataRow(grvKindInfo.FocusedRowHandle).Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns every row to its last accepted state, dropping rows added since then.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            KindInfoSet.RejectChanges();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Adds a sibling under the selected node's parent; when the selected node is a root or
        /// nothing is selected, the new group goes to root level with an empty parent id.
        /// </summary>
        private void btnAddSGroup_Click(object sender, EventArgs e)
        {
            string parentid;
            TreeNode node;
            if (trvGroup.SelectedNode != null && trvGroup.SelectedNode.Parent != null)
            {
                parentid = trvGroup.SelectedNode.Parent.Name;//跟当前结点同级
                node = trvGroup.SelectedNode.Parent;
            }
            else
            {
                parentid = "";
                node = null;
            }
            FrmHsDataGroupEdit frmEdit = new FrmHsDataGroupEdit();
            if (frmEdit.ShowForm(DataState.dsInsert, string.Empty, parentid) == DialogResult.OK)
            {
                DataSetToTree(frmEdit.GroupSet, node, false);
            }
        }

        /// <summary>
        /// Loads the root groups, then each root's children, so roots show expand markers. In
        /// design mode the root load is skipped, but the loop still runs over any nodes that exist.
        /// </summary>
        private void UctlSkuKind_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                GetKindGroup(string.Empty);
                DataSetToTree(mGroupSet, null, true);
            }
            foreach (TreeNode node in trvGroup.Nodes)
            {
                GetKindGroup(node.Name);
                DataSetToTree(mGroupSet, node, true);
            }

        }

        /// <summary>
        /// Reloads the expanding node's children and then each child's children, making one
        /// synchronous server query per child so every child shows an expand marker.
        /// </summary>
        private void trvGroup_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            GetKindGroup(e.Node.Name);
            DataSetToTree(mGroupSet, e.Node, true);
            foreach (TreeNode node in e.Node.Nodes)
            {
                GetKindGroup(node.Name);
                DataSetToTree(mGroupSet, node, true);
            }
        }

        /// <summary>
        /// When the node has no loaded children, a placeholder is added and the node is expanded;
        /// the children are then fetched on a background thread, and the callback posts
        /// DataSetToTree to the UI thread, which clears the placeholder. Node, id and result are
        /// kept in locals, so the work does not depend on later selection or on mGroupSet. The
        /// node's records are then loaded synchronously and bound.
        /// </summary>
        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
            {
                e.Node.Nodes.Add("读取数据中......");
                e.Node.Expand();
                TreeNode loadNode = e.Node;
                string loadId = e.Node.Name;
                DataSet loadSet = null;
                AsynCaller.Excute(new AsynCaller.InvokeMethodNonReturn(delegate { loadSet = SelectKindGroup(loadId); }),
                    new AsynCaller.CallbackMethodNonReturn(delegate { trvGroup.BeginInvoke(new TreeViewDelegate(DataSetToTree), new object[] { loadSet, loadNode, true }); }));
            }
            mSelectGroupId = e.Node.Name;
            mSelectGroupName = e.Node.Text;
            GetKindInfo(e.Node.Name);
            BindData();
        }

        /// <summary>
        /// Loads the children of the selected node into the shared mGroupSet; AsyCallBack then
        /// posts them to the tree on the UI thread.
        /// </summary>
        private void AsyInvoke()
        {
            GetKindGroup(trvGroup.SelectedNode.Name);
        }

        private void AsyCallBack()
        {
            trvGroup.BeginInvoke(new TreeViewDelegate(DataSetToTree), new object[] { mGroupSet, trvGroup.SelectedNode, true });
        }

        /// <summary>
        /// With isClear true, replaces the children of node (or the root level when node is null)
        /// with one node per row, using group_id as Name and group_name as Text. With isClear
        /// false, a row whose group_id equals the selected node's Name only renames that node, and
        /// every other row is appended. For example, after an edit of the selected group its row
        /// matches and only the text changes; after an add the new id does not match, so it is
        /// appended. ds must hold at least one table.
        /// </summary>
        private void DataSetToTree(DataSet ds, TreeNode node, bool isClear)
        {
            TreeNode nd;
            if (isClear)
            {
                if (node == null)
                {
                    trvGroup.Nodes.Clear();
                }
                else
                {
                    node.Nodes.Clear();
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    nd = new TreeNode();
                    nd.Text = dr["group_name"].ToString();
                    nd.Name = dr["group_id"].ToString();
                    if (node == null)
                    {
                        trvGroup.Nodes.Add(nd);
                    }
                    else
                    {
                        node.Nodes.Add(nd);
                    }
                }
            }
            else
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (trvGroup.SelectedNode != null && trvGroup.SelectedNode.Name == dr["group_id"].ToString())
                    {
                        trvGroup.SelectedNode.Text = dr["group_name"].ToString();
                        trvGroup.SelectedNode.Name = dr["group_id"].ToString();
                    }
                    else
                    {
                        nd = new TreeNode();
                        nd.Text = dr["group_name"].ToString();
                        nd.Name = dr["group_id"].ToString();
                        if (node == null)
                        {
                            trvGroup.Nodes.Add(nd);
                        }
                        else
                        {
                            node.Nodes.Add(nd);
                        }
                    }
                }
            }
        }
        #endregion

        #region  gridview操作
        /// <summary>
        /// Needs a selected group. The active editor value is posted first so it lands in the
        /// previous row; the new row gets a fresh id and the selected group's id and stays in edit
        /// until Save ends the edit.
        /// </summary>
        private void AddRow()
        {
            if (trvGroup.SelectedNode == null)
            {
                CMsgUtil.ShowMessage("没有选中任何组信息");
                return;
            }
            grvKindInfo.PostEditor();
            dtsHsData.AddNew();
            DataRowView dr = dtsHsData.Current as DataRowView;
            dr.BeginEdit();
            dr["hsdata_id"] = CUtil.NewId();
            dr["group_id"] = trvGroup.SelectedNode.Name;
        }

        /// <summary>
        /// Ends the edits on the binding source and the focused row before HasChanges, so typed
        /// values count as changes. Only changed rows are sent, and AcceptChanges runs only after
        /// Update succeeds, so after an error the changes stay pending for another save or a
        /// cancel.
        /// </summary>
        private void Save()
        {
            dtsHsData.EndEdit();
            if (grvKindInfo.GetDataRow(grvKindInfo.FocusedRowHandle) != null)
            {
                grvKindInfo.PostEditor();
                grvKindInfo.GetDataRow(grvKindInfo.FocusedRowHandle).EndEdit();

                grvKindInfo.UpdateCurrentRow();
            }
            if (KindInfoSet.HasChanges())
            {
                try
                {
                    BizKindInfo.Update(mKindInfoSet.GetChanges());
                    mKindInfoSet.AcceptChanges();
                    CMsgUtil.ShowMessage("保存成功!");
                }
                catch (Exception exc)
                {
                    CMsgUtil.ShowError(exc.Message);
                }
            }
        }

        /// <summary>
        /// Rejects an empty skuname; the editor stays open and shows the error text.
        /// </summary>
        private void grvKindInfo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (grvKindInfo.FocusedColumn.FieldName == "skuname" && (e.Value == null || string.IsNullOrEmpty(e.Value.ToString())))
            {
                e.ErrorText = "商品名称不能为空!";
                e.Valid = false;
            }
        }

        #endregion

        /// <summary>
        /// Page and search queries use only the pager's filter and are not limited to the selected
        /// group; search reuses the pager's current PageIndex.
        /// </summary>
        private void pclHs_PageClick(int pageIndex)
        {
            CXmlCriteria xmlCriteria = new CXmlCriteria("bs_hsdata");
            xmlCriteria.Filters.FilterGroups.Add(pclHs.FilterGroup);
            pclHs.RecordCount = GetDataByCriteria(xmlCriteria, pclHs.PageIndex, pclHs.PageSize);
        }

        private void pclHs_SearchClick()
        {
            CXmlCriteria xmlCriteria = new CXmlCriteria("bs_hsdata");
            xmlCriteria.Filters.FilterGroups.Add(pclHs.FilterGroup);
            pclHs.RecordCount = GetDataByCriteria(xmlCriteria, pclHs.PageIndex, pclHs.PageSize);
        }

        /// <summary>
        /// Requires a focused record. The event is raised with null sender and args, so handlers
        /// read HSCode and the selected group from this control.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(HSCode))
            {
                CMsgUtil.ShowMessage("请选定海关编码记录!");
                return;
            }
            if (OnAfterSelect != null)
            {
                OnAfterSelect(null, null);
            }
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components;
        private XTreeView trvGroup;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private CToolStrip toolbarKindGroup;
        private DevExpress.XtraGrid.GridControl grdKindInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKindInfo;
        private CToolStrip toolbarKindInfo;
        private System.Windows.Forms.BindingSource dtsHsData;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnAddGroup;
        private System.Windows.Forms.ToolStripMenuItem btnEditGroup;
        private System.Windows.Forms.ToolStripMenuItem btnDeleteGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colhsdata_id;
        private DevExpress.XtraGrid.Columns.GridColumn colgroup_id;
        private DevExpress.XtraGrid.Columns.GridColumn colhs_code;
        private DevExpress.XtraGrid.Columns.GridColumn colskuname;
        private DevExpress.XtraGrid.Columns.GridColumn coltax_in_lowest;
        private DevExpress.XtraGrid.Columns.GridColumn coltax_in_normal;
        private DevExpress.XtraGrid.Columns.GridColumn coltax_out;
        private DevExpress.XtraGrid.Columns.GridColumn colvalue_added_tax;
        private DevExpress.XtraGrid.Columns.GridColumn coldrawback;
        private DevExpress.XtraGrid.Columns.GridColumn colexcise;
        private DevExpress.XtraGrid.Columns.GridColumn colcustody_condition;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colunit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.ToolStripMenuItem btnAddSGroup;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private CPageController pclHs;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Disposes the components container, which owns the image list and the binding source.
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
        /// Builds the layout: the tree and group toolbar in the fixed left panel, the grid, pager
        /// and record toolbar on the right. The grid starts read-only until Add or Edit, btnSelect
        /// and both separators start hidden, and the spin editor caps rates at 100. Load,
        /// BeforeExpand and AfterSelect are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UctlHsData));
            this.trvGroup = new XTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolbarKindGroup = new CToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddSGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.grdKindInfo = new DevExpress.XtraGrid.GridControl();
            this.dtsHsData = new System.Windows.Forms.BindingSource(this.components);
            this.grvKindInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colhsdata_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroup_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhs_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskuname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltax_in_lowest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.coltax_in_normal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltax_out = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalue_added_tax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldrawback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexcise = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcustody_condition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pclHs = new CPageController();
            this.toolbarKindInfo = new CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolbarKindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKindInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsHsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKindInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            this.toolbarKindInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvGroup
            // 
            this.trvGroup.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.trvGroup.DataMember = null;
            this.trvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvGroup.DragByUserCode = true;
            this.trvGroup.Font = new System.Drawing.Font("宋体", 10F);
            this.trvGroup.HideSelection = false;
            this.trvGroup.ImageIndex = 0;
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.IsStyleControl = true;
            this.trvGroup.Location = new System.Drawing.Point(0, 44);
            this.trvGroup.Name = "xTreeView1";
            this.trvGroup.SelectedImageIndex = 1;
            this.trvGroup.Size = new System.Drawing.Size(200, 476);
            this.trvGroup.TabIndex = 0;
            this.trvGroup.TopNodeText = null;
            this.trvGroup.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvGroup_BeforeExpand);
            this.trvGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvGroup_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvGroup);
            this.splitContainer1.Panel1.Controls.Add(this.toolbarKindGroup);
            this.splitContainer1.Panel2.Controls.Add(this.grdKindInfo);
            this.splitContainer1.Panel2.Controls.Add(this.pclHs);
            this.splitContainer1.Panel2.Controls.Add(this.toolbarKindInfo);
            this.splitContainer1.Size = new System.Drawing.Size(725, 520);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolbarKindGroup
            // 
            this.toolbarKindGroup.AutoSize = false;
            this.toolbarKindGroup.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbarKindGroup.IsStyleControl = true;
            this.toolbarKindGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolbarKindGroup.Location = new System.Drawing.Point(0, 0);
            this.toolbarKindGroup.Name = "toolbarKindGroup";
            this.toolbarKindGroup.Size = new System.Drawing.Size(200, 44);
            this.toolbarKindGroup.TabIndex = 1;
            this.toolbarKindGroup.Text = "cToolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddGroup,
            this.btnAddSGroup,
            this.btnEditGroup,
            this.btnDeleteGroup});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(68, 41);
            this.toolStripDropDownButton1.Text = "分类操作";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(122, 22);
            this.btnAddGroup.Text = "新增下级";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnAddSGroup
            // 
            this.btnAddSGroup.Name = "btnAddSGroup";
            this.btnAddSGroup.Size = new System.Drawing.Size(122, 22);
            this.btnAddSGroup.Text = "新增同级";
            this.btnAddSGroup.Click += new System.EventHandler(this.btnAddSGroup_Click);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Size = new System.Drawing.Size(122, 22);
            this.btnEditGroup.Text = "编辑";
            this.btnEditGroup.Click += new System.EventHandler(this.btnEditGroup_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(122, 22);
            this.btnDeleteGroup.Text = "删除";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // grdKindInfo
            // 
            this.grdKindInfo.DataSource = this.dtsHsData;
            this.grdKindInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKindInfo.EmbeddedNavigator.Name = "";
            this.grdKindInfo.FormsUseDefaultLookAndFeel = false;
            this.grdKindInfo.Location = new System.Drawing.Point(0, 69);
            this.grdKindInfo.MainView = this.grvKindInfo;
            this.grdKindInfo.Name = "grdKindInfo";
            this.grdKindInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChk,
            this.repositoryItemSpinEdit1});
            this.grdKindInfo.Size = new System.Drawing.Size(521, 451);
            this.grdKindInfo.TabIndex = 1;
            this.grdKindInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKindInfo});
            // 
            // dtsHsData
            // 
            this.dtsHsData.DataMember = "bs_hsdata";
            this.dtsHsData.DataSource = typeof(PrivoVik.Product.Common.CDsBsHsdata);
            // 
            // grvKindInfo
            // 
            this.grvKindInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colhsdata_id,
            this.colgroup_id,
            this.colhs_code,
            this.colskuname,
            this.coltax_in_lowest,
            this.coltax_in_normal,
            this.coltax_out,
            this.colvalue_added_tax,
            this.coldrawback,
            this.colexcise,
            this.colcustody_condition,
            this.colremark,
            this.colunit});
            this.grvKindInfo.GridControl = this.grdKindInfo;
            this.grvKindInfo.Name = "grvKindInfo";
            this.grvKindInfo.OptionsBehavior.Editable = false;
            this.grvKindInfo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvKindInfo.OptionsFilter.AllowFilterEditor = false;
            this.grvKindInfo.OptionsFilter.AllowMRUFilterList = false;
            this.grvKindInfo.OptionsMenu.EnableColumnMenu = false;
            this.grvKindInfo.OptionsMenu.EnableFooterMenu = false;
            this.grvKindInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvKindInfo.OptionsView.ColumnAutoWidth = false;
            this.grvKindInfo.OptionsView.ShowGroupPanel = false;
            this.grvKindInfo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvKindInfo_ValidatingEditor);
            // 
            // colhsdata_id
            // 
            this.colhsdata_id.Caption = "hsdata_id";
            this.colhsdata_id.FieldName = "hsdata_id";
            this.colhsdata_id.Name = "colhsdata_id";
            this.colhsdata_id.OptionsFilter.AllowFilter = false;
            // 
            // colgroup_id
            // 
            this.colgroup_id.Caption = "group_id";
            this.colgroup_id.FieldName = "group_id";
            this.colgroup_id.Name = "colgroup_id";
            this.colgroup_id.OptionsFilter.AllowFilter = false;
            // 
            // colhs_code
            // 
            this.colhs_code.Caption = "海关编码";
            this.colhs_code.FieldName = "hs_code";
            this.colhs_code.Name = "colhs_code";
            this.colhs_code.OptionsFilter.AllowFilter = false;
            this.colhs_code.Visible = true;
            this.colhs_code.VisibleIndex = 0;
            this.colhs_code.Width = 89;
            // 
            // colskuname
            // 
            this.colskuname.Caption = "商品名称";
            this.colskuname.FieldName = "skuname";
            this.colskuname.Name = "colskuname";
            this.colskuname.OptionsFilter.AllowFilter = false;
            this.colskuname.Visible = true;
            this.colskuname.VisibleIndex = 1;
            this.colskuname.Width = 129;
            // 
            // coltax_in_lowest
            // 
            this.coltax_in_lowest.Caption = "最低税率%";
            this.coltax_in_lowest.ColumnEdit = this.repositoryItemSpinEdit1;
            this.coltax_in_lowest.DisplayFormat.FormatString = "0.#";
            this.coltax_in_lowest.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltax_in_lowest.FieldName = "tax_in_lowest";
            this.coltax_in_lowest.Name = "coltax_in_lowest";
            this.coltax_in_lowest.OptionsFilter.AllowFilter = false;
            this.coltax_in_lowest.Visible = true;
            this.coltax_in_lowest.VisibleIndex = 2;
            this.coltax_in_lowest.Width = 82;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#.#";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#.##";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // coltax_in_normal
            // 
            this.coltax_in_normal.Caption = "普通税率%";
            this.coltax_in_normal.ColumnEdit = this.repositoryItemSpinEdit1;
            this.coltax_in_normal.DisplayFormat.FormatString = "0.#";
            this.coltax_in_normal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltax_in_normal.FieldName = "tax_in_normal";
            this.coltax_in_normal.Name = "coltax_in_normal";
            this.coltax_in_normal.OptionsFilter.AllowFilter = false;
            this.coltax_in_normal.Visible = true;
            this.coltax_in_normal.VisibleIndex = 3;
            this.coltax_in_normal.Width = 82;
            // 
            // coltax_out
            // 
            this.coltax_out.Caption = "出口税率%";
            this.coltax_out.ColumnEdit = this.repositoryItemSpinEdit1;
            this.coltax_out.DisplayFormat.FormatString = "0.#";
            this.coltax_out.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltax_out.FieldName = "tax_out";
            this.coltax_out.Name = "coltax_out";
            this.coltax_out.OptionsFilter.AllowFilter = false;
            this.coltax_out.Visible = true;
            this.coltax_out.VisibleIndex = 4;
            this.coltax_out.Width = 82;
            // 
            // colvalue_added_tax
            // 
            this.colvalue_added_tax.Caption = "增值税率%";
            this.colvalue_added_tax.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colvalue_added_tax.DisplayFormat.FormatString = "0.#";
            this.colvalue_added_tax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvalue_added_tax.FieldName = "value_added_tax";
            this.colvalue_added_tax.Name = "colvalue_added_tax";
            this.colvalue_added_tax.OptionsFilter.AllowFilter = false;
            this.colvalue_added_tax.Visible = true;
            this.colvalue_added_tax.VisibleIndex = 5;
            this.colvalue_added_tax.Width = 82;
            // 
            // coldrawback
            // 
            this.coldrawback.Caption = "退税率%";
            this.coldrawback.ColumnEdit = this.repositoryItemSpinEdit1;
            this.coldrawback.DisplayFormat.FormatString = "0.#";
            this.coldrawback.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldrawback.FieldName = "drawback";
            this.coldrawback.Name = "coldrawback";
            this.coldrawback.OptionsFilter.AllowFilter = false;
            this.coldrawback.Visible = true;
            this.coldrawback.VisibleIndex = 6;
            // 
            // colexcise
            // 
            this.colexcise.Caption = "消费税率%";
            this.colexcise.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colexcise.DisplayFormat.FormatString = "0.#";
            this.colexcise.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexcise.FieldName = "excise";
            this.colexcise.Name = "colexcise";
            this.colexcise.OptionsFilter.AllowFilter = false;
            this.colexcise.Visible = true;
            this.colexcise.VisibleIndex = 7;
            this.colexcise.Width = 82;
            // 
            // colcustody_condition
            // 
            this.colcustody_condition.Caption = "监管条件";
            this.colcustody_condition.FieldName = "custody_condition";
            this.colcustody_condition.Name = "colcustody_condition";
            this.colcustody_condition.OptionsFilter.AllowFilter = false;
            this.colcustody_condition.Visible = true;
            this.colcustody_condition.VisibleIndex = 8;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsFilter.AllowFilter = false;
            // 
            // colunit
            // 
            this.colunit.Caption = "单位";
            this.colunit.FieldName = "unit";
            this.colunit.Name = "colunit";
            this.colunit.OptionsFilter.AllowFilter = false;
            this.colunit.Visible = true;
            this.colunit.VisibleIndex = 9;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.Name = "repChk";
            this.repChk.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repChk.ValueChecked = "T";
            this.repChk.ValueUnchecked = "F";
            // 
            // pclHs
            // 
            this.pclHs.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pclHs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pclHs.Location = new System.Drawing.Point(0, 44);
            this.pclHs.Margin = new System.Windows.Forms.Padding(1);
            this.pclHs.Name = "pclHs";
            this.pclHs.PageIndex = 0;
            this.pclHs.PageSize = 30;
            this.pclHs.RecordCount = 0;
            this.pclHs.SearchButtonVisible = true;
            this.pclHs.SearchEditStyle = false;
            this.pclHs.SearchEditVisiable = true;
            this.pclHs.SearchVisible = true;
            this.pclHs.Size = new System.Drawing.Size(521, 25);
            this.pclHs.TabIndex = 2;
            this.pclHs.PageClick += new PageClickDelegate(this.pclHs_PageClick);
            this.pclHs.SearchClick += new PageSearchDelegate(this.pclHs_SearchClick);
            // 
            // toolbarKindInfo
            // 
            this.toolbarKindInfo.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbarKindInfo.IsStyleControl = true;
            this.toolbarKindInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnSelect,
            this.btnClose});
            this.toolbarKindInfo.Location = new System.Drawing.Point(0, 0);
            this.toolbarKindInfo.Name = "toolbarKindInfo";
            this.toolbarKindInfo.Size = new System.Drawing.Size(521, 44);
            this.toolbarKindInfo.TabIndex = 0;
            this.toolbarKindInfo.Text = "cToolStrip2";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = PrivoVik.Product.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 41);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 41);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(35, 41);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 41);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(35, 41);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            this.toolStripSeparator2.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(35, 41);
            this.btnSelect.Text = "选择";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 41);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UctlHsData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "UctlHsData";
            this.Size = new System.Drawing.Size(725, 520);
            this.Load += new System.EventHandler(this.UctlSkuKind_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolbarKindGroup.ResumeLayout(false);
            this.toolbarKindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKindInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsHsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKindInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            this.toolbarKindInfo.ResumeLayout(false);
            this.toolbarKindInfo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
