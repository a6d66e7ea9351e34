/*
 * Shows SKU kind groups as a tree that loads level by level and edits, in a grid, the attribute
 * rows of the selected group. Group rows come from server objects created by class name through
 * CApp.CreateObject, and DataSetToTree turns them into tree nodes whose Name is group_id and whose
 * Text is group_name. Selecting a node either loads that group's attribute rows into mKindInfoSet
 * and rebinds the grid, or, when IsSelect is true, only records the node's id and name for the
 * host to read. Grid edits stay pending in mKindInfoSet until Save sends just the changed rows and
 * accepts them, or Cancel rolls them back. Group add, edit and delete go through
 * FrmSkuKindGroupEdit and a separate group-operations object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Product.Common;

namespace PrivoVik.Product.Client
{
    public partial class UctlSkuKind : UserControl
    {
        #region --Field--
        /// <summary>
        /// Each server object stays null until its property below first reads it.
        /// </summary>
        private IBizBase    mBizGroup = null;
        private IBizBase    mBizKindInfo = null;
        private IBizGroupOp mBizSkuKind = null;
        /// <summary>
        /// mGroupSet is replaced by every GetKindGroup call, so each caller passes it on to
        /// DataSetToTree at once.
        /// </summary>
        private DataSet     mGroupSet = null;
        /// <summary>
        /// Holds the attribute rows of the group loaded last; the grid binds to its first table.
        /// </summary>
        private DataSet     mKindInfoSet=null;
        /// <summary>
        /// When true, the control acts as a group picker, and only then are mSelectGroupId and
        /// mSelectGroupName set by AfterSelect.
        /// </summary>
        private bool        mIsSelect = false;
        private string      mSelectGroupId;
        private string      mSelectGroupName;
        #endregion        
        #region --Property--
        /// <summary>
        /// If the created object is not an IBizGroupOp, the cast leaves the field null and the next
        /// read tries to create it again; the same holds for the two properties below.
        /// </summary>
        private IBizGroupOp BizSkuKind
        {
            get
            {
                if (mBizSkuKind == null)
                {
                    mBizSkuKind =
                        CApp.CreateObject("PrivoVik.Product.Server.CBizGroupOp") as IBizGroupOp;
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
                    mBizGroup =
                        CApp.CreateObject("PrivoVik.Product.Server.CBizBsSkuKindGroup") as IBizBase;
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
                    mBizKindInfo =
                        CApp.CreateObject("PrivoVik.Product.Server.CBizBsSkuKindInfo") as IBizBase;
                }
                return mBizKindInfo;
            }
        }
        /// <summary>
        /// Returns the loaded set when there is one; before any load it makes an empty DataSet with
        /// no tables.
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
        

        public bool IsSelect
        {
            get
            {
                return mIsSelect;
            }
            set
            {
                mIsSelect = value;
                // True collapses the grid panel and hides the group toolbar, leaving only the tree
                // for choosing a group.
                this.splitContainer1.Panel2Collapsed = value;
                this.toolbarKindGroup.Visible = !value;
            }
        }

        [Browsable(false)]
        public string SelectGroupId
        {
            get
            {
                return mSelectGroupId;
            }
        }

        [Browsable(false)]
        public string SelectGroupName
        {
            get
            {
                return mSelectGroupName;
            }
        }

        [Browsable(false)]
        public DataSet SkuAttribute
        {
            get
            {
                // Every read queries the server again for the group last selected and replaces
                // mKindInfoSet, so unsaved grid edits in the old set are not part of the result.
                GetKindInfo(mSelectGroupId);
                return mKindInfoSet;    
            }
        }

        #endregion
        #region --Constructor--
        public UctlSkuKind()
        {
            InitializeComponent();
        }
        #endregion
        #region --Method--
        #region --Get Data--
        //--依父代码获取分类信息--
        private void GetKindGroup(string parentId)
        {
            // mGroupSet is overwritten on every call, so callers must read it before the next
            // call.
            mGroupSet = SelectKindGroup(parentId);
        }
        /// <summary>
        /// Reads no field other than BizGroup and writes none, which lets AfterSelect run it
        /// through AsynCaller without touching mGroupSet.
        /// </summary>
        private DataSet SelectKindGroup(string parentId)
        {
            CXmlCriteria criteria = new CXmlCriteria("bs_sku_kind_group");
            // A null or empty parentId selects the root groups through a separate filter value;
            // any other value selects that parent's children.
            if (string.IsNullOrEmpty(parentId))
            {
                criteria.Filters.Filters.Add("parent_group_id", "=[null];=");
            }
            else
            {
                criteria.Filters.Filters.Add("parent_group_id", parentId);
            }
            return BizGroup.Select(criteria.GetXml());
        }
        //--依底階code求取,KindInfo to DataSetKindInfo
        private void GetKindInfo(string groupId)
        {
            // Replaces the whole set; the grid goes on showing the old one until BindData runs.
            mKindInfoSet = BizKindInfo.SelectByField("group_id", groupId);
        }
        //--屬性數據到TreeView--
        private delegate void TreeViewDelegate(DataSet ds, TreeNode node, bool isClear);
        #endregion
        #region --绑定数据--
        //绑定属性数据到网格中
        private void BindData()
        {
            // The grid is detached while the binding source switches to the new set's first table,
            // then attached again; the set needs at least one table here.
            grdKindInfo.DataSource = null;
            this.dtsKindInfo.DataSource = this.mKindInfoSet.Tables[0];
            grdKindInfo.DataSource = this.dtsKindInfo;
        }
        #endregion
        #region --操作分类--
        //--新建群組--
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string parentId;
            TreeNode parentNode;
            FrmSkuKindGroupEdit frmGroup = new FrmSkuKindGroupEdit();
            // With no node selected the new group becomes a root, and the dialog gets an empty
            // parent id.
            if (this.trvGroup.SelectedNode != null)
            {
                parentId = this.trvGroup.SelectedNode.Name;
                parentNode =  this.trvGroup.SelectedNode;
            }
            else
            {
                parentId = "";
                parentNode = null;
            }
            
            if (frmGroup.ShowForm(DataState.dsInsert, string.Empty, parentId) == DialogResult.OK)
            {
                // Passing false appends the returned rows under parentNode without reloading its
                // other children.
                this.DataSetToTree(frmGroup.GroupSet, parentNode, false);
            }
        }
        //--修改群組--
        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            if (trvGroup.SelectedNode == null)
            {
                CMsgUtil.ShowMessage("没有选中任何组信息!");
                return;
            }
            FrmSkuKindGroupEdit frmGroup=new FrmSkuKindGroupEdit();
            string groupId=trvGroup.SelectedNode.Name;
            // Stays empty for a root node.
            string parentId=string.Empty;
            if (this.trvGroup.SelectedNode.Parent != null)
            {
                parentId = this.trvGroup.SelectedNode.Parent.Name;
            }
            if (frmGroup.ShowForm(DataState.dsUpdate, groupId, parentId) == DialogResult.OK)
            {
                // The returned row has the selected node's group_id, so DataSetToTree renames that
                // node instead of adding one.
                this.DataSetToTree(frmGroup.GroupSet, trvGroup.SelectedNode, false);
            }
        }
        //刪除群組
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            if (trvGroup.SelectedNode == null)
            {
                CMsgUtil.ShowMessage("没有选中任何组信息!");
                return;
            }
            // Only a node with no child nodes in the tree can be deleted.
            if (this.trvGroup.SelectedNode.Nodes.Count != 0)
            {
                CMsgUtil.ShowMessage("含有子信息,请先删除子信息!");
                return;
            }
            //--群組刪除成功后,刪除treeview對應節點--
            this.BizSkuKind.DeleteSkuKindGroup(trvGroup.SelectedNode.Name);
            // Empties the grid's data for the removed group so Save has none of its rows left to
            // send.
            this.mKindInfoSet.Clear();
            this.mKindInfoSet.AcceptChanges();
            this.trvGroup.SelectedNode.Remove();
        }
        #endregion
        #region --操作详细--
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // GetDataRow gives null when no data row is focused; Delete marks an existing row as
            // deleted for Save, or drops a row that was only added.
            if (grvKindInfo.GetDataRow(grvKindInfo.FocusedRowHandle) != null)
            {
                grvKindInfo.GetDataRow(grvKindInfo.FocusedRowHandle).Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Puts every row back to its last accepted state: added rows go, deleted rows return
            // and edits are undone.
            KindInfoSet.RejectChanges();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        #endregion

        private void btnAddSGroup_Click(object sender, EventArgs e)
        {
            string parentId;
            TreeNode parentNode;
            FrmSkuKindGroupEdit frmGroup = new FrmSkuKindGroupEdit();
            // A sibling of a root node, or a group added with nothing selected, becomes a new
            // root.
            if (this.trvGroup.SelectedNode==null || this.trvGroup.SelectedNode.Parent==null)
            {
                parentId = "";
                parentNode = null;
            }
            else
            {
                parentId = this.trvGroup.SelectedNode.Parent.Name;
                parentNode = this.trvGroup.SelectedNode.Parent;
            }

            if (frmGroup.ShowForm(DataState.dsInsert, string.Empty, parentId) == DialogResult.OK)
            {
                this.DataSetToTree(frmGroup.GroupSet, parentNode, false);
            }
        }

        #region --事件--

        private void UctlSkuKind_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                //---加载根节点(不缓存加载)
                this.GetKindGroup(string.Empty);
                // Loads the root groups, replacing any nodes already in the tree.
                this.DataSetToTree(mGroupSet, null, true);
            }
            // Loads one level under each root so the roots can show they have children.
            foreach (TreeNode node in this.trvGroup.Nodes)
            {
                GetKindGroup(node.Name);
                this.DataSetToTree(mGroupSet, node, true);
            }
        }
        //--节点的展开事件--
        private void trvGroup_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Each expand reloads the whole subtree under the node from the server.
            LoopNode(e.Node);
        }

        /// <summary>
        /// Reloads the children of node and then recurses into each child with non-empty Text, one
        /// query per node. Example: expanding A with children B and C, where only B has a child D,
        /// queries A, B, D and then C, four queries in all.
        /// </summary>
        private void LoopNode(TreeNode node)
        {
            GetKindGroup(node.Name);
            this.DataSetToTree(mGroupSet, node, true);
            // A node with no child rows ends the recursion.
            if (mGroupSet.Tables[0].Rows.Count > 0)
            {
                foreach (TreeNode subNode in node.Nodes)
                {
                    if (subNode.Text.Length > 0)
                    {
                        LoopNode(subNode);
                    }
                }
            }
        }
        //--选中节点后显示对应属性--
        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A node without children gets a placeholder child so it can be expanded; Expand
            // raises BeforeExpand, which reloads its children through LoopNode, and the AsynCaller
            // result later replaces them again through BeginInvoke on the tree's thread.
            if (e.Node.Nodes.Count == 0)
            {
                //---防止空节点触发事件
                e.Node.Nodes.Add("读取数据中......");
                e.Node.Expand();
                // Copies into locals so the callback fills the node of this selection even if
                // another node is selected later.
                TreeNode loadNode = e.Node;
                string loadId = e.Node.Name;
                DataSet loadSet = null;
                AsynCaller.Excute(delegate { loadSet = this.SelectKindGroup(loadId); },
                    delegate { this.trvGroup.BeginInvoke(new TreeViewDelegate(this.DataSetToTree), loadSet, loadNode, true); });
            }
            // In edit mode the group's attribute rows are loaded and shown; in picker mode only
            // the id and name are kept for SelectGroupId, SelectGroupName and SkuAttribute.
            if (!mIsSelect)
            {
                GetKindInfo(e.Node.Name);
                this.BindData();
            }
            else
            {
                mSelectGroupId = e.Node.Name;
                mSelectGroupName = e.Node.Text;
            }
             
        }
        private void AsyInvoke()
        {
            this.GetKindGroup(this.trvGroup.SelectedNode.Name);
        }
        private void AsyCallBack()
        {
            this.trvGroup.BeginInvoke(new TreeViewDelegate(this.DataSetToTree), mGroupSet, this.trvGroup.SelectedNode, true);
        }
        #endregion        
        //treeview加载dataset代码
        private void DataSetToTree(DataSet ds, TreeNode node, bool isClear)
        {
            // With isClear true, the children of node (the roots when node is null) are replaced
            // by one node per row; with false, rows are appended, except a row whose group_id
            // matches the selected node, which only updates that node.
            TreeNode cNode;
            if (isClear)
            {
                //---完全载入
                if (node == null)
                {
                    trvGroup.Nodes.Clear();
                }
                else
                {
                    node.Nodes.Clear();
                }
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    cNode = new TreeNode();
                    cNode.Text = row["group_name"].ToString();
                    cNode.Name = row["group_id"].ToString();
                    if (node == null)
                    {
                        trvGroup.Nodes.Add(cNode);
                    }
                    else
                    {
                        node.Nodes.Add(cNode);
                    }
                }
            }
            else
            {
                //---只新增或修改一行
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // The match is made against the selected node, not against the node argument.
                    if (trvGroup.SelectedNode!=null && trvGroup.SelectedNode.Name == row["group_id"].ToString())
                    {
                        this.trvGroup.SelectedNode.Text = row["group_name"].ToString();
                        this.trvGroup.SelectedNode.Name = row["group_id"].ToString();
                        continue;
                    }
                    cNode = new TreeNode();
                    cNode.Text = row["group_name"].ToString();
                    cNode.Name = row["group_id"].ToString();
                    if (node == null)
                    {
                        trvGroup.Nodes.Add(cNode);
                    }
                    else
                    {
                        node.Nodes.Add(cNode);
                    }
                }
            }
        }
        //--增加一行--
        private void AddRow()
        {
            // A new attribute row needs a selected group to belong to.
            if (trvGroup.SelectedNode == null)
            {
                CMsgUtil.ShowMessage("没有选中任何组信息");
                return;
            }
            // Commits a cell still being edited before a new row is added.
            this.grvKindInfo.PostEditor();
            this.dtsKindInfo.AddNew();
            DataRowView row = this.dtsKindInfo.Current as DataRowView;
            row.BeginEdit();
            // The new row gets a fresh kind_id and the selected group's id, so it is saved under
            // the group on screen.
            row["kind_id"] = CUtil.NewId();
            row["group_id"] = trvGroup.SelectedNode.Name;
            row.EndEdit();
        }
        //--保存操作--
        private void Save()
        {
            // Ends edits on the binding source and on the focused grid row so values still being
            // typed count as changes.
            this.dtsKindInfo.EndEdit();
            if (this.grvKindInfo.GetDataRow(this.grvKindInfo.FocusedRowHandle) != null)
            {
                this.grvKindInfo.PostEditor();
                this.grvKindInfo.GetDataRow(this.grvKindInfo.FocusedRowHandle).EndEdit();
                this.grvKindInfo.UpdateCurrentRow();
            }
            if (KindInfoSet.HasChanges())
            {
                try
                {
                    // Only added, modified and deleted rows are sent; AcceptChanges runs only if
                    // Update does not throw, so after an error the edits stay pending for another
                    // Save or for Cancel.
                    BizKindInfo.Update(this.mKindInfoSet.GetChanges());
                    this.mKindInfoSet.AcceptChanges();
                    CMsgUtil.ShowMessage("保存成功!");
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
            }
        }

        //--验证输入--
        private void grvKindInfo_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // An empty kind_name marks the row invalid, and the grid keeps focus on that row until
            // it is filled in.
            if (grvKindInfo.GetDataRow(e.RowHandle)["kind_name"].ToString() == "")
            {
                CMsgUtil.ShowMessage("属性名不能为空!");
                e.Valid = false;                
            }
        }
        #endregion
    }
}
