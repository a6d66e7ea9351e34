/*
 * Edits the current user's contact groups as a tree, backed by one typed dataset. SearchData loads
 * the groups whose belong_user_id is the session user, and InitTree turns their parent_id links
 * into tree nodes. The grid is bound to the table's default view, and its RowFilter shows only the
 * children of the selected tree node. htGroupNode maps each group_id to its node, so edits,
 * deletes and drags reach the right node. Changes stay local until SaveData sends them through the
 * group business object; CanClose asks the user to save or discard before a reload, a view switch
 * or closing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using System.Data;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PrivoVik.EmailManage.Common;
using PrivoVik.Client.Controls;
using System.Drawing;
using PrivoVik.EmailManage.Client.Properties;

namespace PrivoVik.EmailManage.Client
{
    public class FrmEmGroup : frmBase
    {
        #region 成员变量
        /// <summary>
        /// 客户组数据集
        /// </summary>
        private CDsEmLinkmangroup m_dsGroup;
        /// <summary>
        /// 客户组业务对象
        /// </summary>
        private IBizBase m_ObjGroup;
        /// <summary>
        /// 客户组数据集视图
        /// </summary>
        private DataView m_dvGroup;
        /// <summary>
        /// 顶级节点
        /// </summary>
        private TreeNode m_nodeDefault;
        /// <summary>
        /// Node和Hash对照的Hash表
        /// </summary>
        private Hashtable m_htGroupNode;
        /// <summary>
        /// 联系人业务对象
        /// </summary>
        private IBizBase m_bizCust;
        /// <summary>
        /// 客户刷新时原来焦点客户的ID
        /// </summary>
        private int m_LastHandler = -1;
        /// <summary>
        /// 上次所在的客户组
        /// </summary>
        private string m_LastSelectGroupID = "";

        /// <summary>
        /// Hit-test result of the last mouse press on the grid. It is null when the press missed a
        /// data row or no rows were selected, and MouseMove then starts no drag.
        /// </summary>
        private GridHitInfo hitInfo;
        #endregion

        #region 属性
        /// <summary>
        /// 客户组数据集
        /// </summary>
        public CDsEmLinkmangroup dsGroup
        {
            get
            {
                // Created once and kept, because InitEvent subscribes to this instance's
                // InnerTable; a new instance would lose the ColumnChanged handler.
                if (m_dsGroup == null)
                {

                    m_dsGroup = new CDsEmLinkmangroup();

                }
                return m_dsGroup;
            }
        }
        /// <summary>
        /// 客户组业务对象
        /// </summary>
        private IBizBase ObjGroup
        {
            get
            {
                if (m_ObjGroup == null)
                {
                    // Built from a server type name; the "as" cast gives null if the created
                    // object does not implement IBizBase.
                    m_ObjGroup = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmLinkmangroup") as IBizBase;

                }
                return m_ObjGroup;
            }
        }
        /// <summary>
        /// 客户组数据视图
        /// </summary>
        private System.Data.DataView dvGroup
        {
            get
            {
                if (m_dvGroup == null)
                {
                    // The first read loads the data and builds the tree before the view is taken.
                    // Init reaches this through grdGroup.DataSource, after the events are wired.
                    SearchData();
                    // The view is the table's DefaultView, so the RowFilter and Sort set in
                    // SetGroupView act directly on what the grid shows.
                    m_dvGroup = dsGroup.InnerTable.DefaultView;
                }
                return m_dvGroup;
            }
        }
        /// <summary>
        /// 顶级节点
        /// </summary>
        private TreeNode nodeDefault
        {
            get
            {
                if (m_nodeDefault == null)
                {
                    // The root's Tag is an empty string, and NewData copies a node's Tag into
                    // parent_id. A group added under the root therefore gets parent_id "", which
                    // matches the top-level filters in InitTree and SetGroupView.
                    m_nodeDefault = new TreeNode();
                    m_nodeDefault.Tag = "";
                    m_nodeDefault.Text = Resources.AddressBook;
                    trvGroup.Nodes.Add(m_nodeDefault);
                    // Selecting the root raises AfterSelect once InitEvent has run, so the grid
                    // opens on the top-level groups.
                    trvGroup.SelectedNode = m_nodeDefault;
                }
                return m_nodeDefault;
            }
        }
        /// <summary>
        /// Node和Hash对照的Hash表
        /// </summary>
        private Hashtable htGroupNode
        {
            get
            {
                if (m_htGroupNode == null)
                {
                    // Maps a group_id string to its TreeNode. InitTree clears it, CreateGroupNode
                    // fills it, and DeleteData removes entries.
                    m_htGroupNode = new Hashtable();
                }
                return m_htGroupNode;
            }
        }
        /// <summary>
        /// 显示组的字段
        /// </summary>
        private string DisplayField
        {
            get
            {
                // Used both as the tree node text and in InnerTable_ColumnChanged to detect
                // renames.
                return "group_name";
            }
        }
        /// <summary>
        /// 联系人业务对象
        /// </summary>
        private IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    // Used only by DeleteData, to count the contacts that still belong to a group.
                    m_bizCust = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizCrmLinkman") as IBizBase;
                }
                return m_bizCust;
            }
        }
        #endregion
        #region 初始化相关
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEmGroup()
        {
            // Only builds the controls; data is not loaded until Init reads dvGroup.
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            base.Init(args);
            trvGroup.BackColor = CStyleUtil.CurrentStyle.TreeColor;
            // Events are wired before the grid is bound, because binding reads dvGroup, which
            // loads the data and selects the root node.
            InitEvent();

            grdGroup.DataSource = dvGroup;
            trvGroup.AllowDrop = true;
            CGridLayoutManager.SetGridStyle(grdGroup);
        }

        /// <summary>
        /// 初始化窗口事件
        /// </summary>
        private void InitEvent()
        {
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            trvGroup.AfterSelect += new TreeViewEventHandler(trvGroup_AfterSelect);

            grdGroup.MouseDown += new MouseEventHandler(grdGroup_MouseDown);
            grdGroup.MouseMove += new MouseEventHandler(grdGroup_MouseMove);
            trvGroup.DragDrop += new DragEventHandler(trvGroup_DragDrop);
            trvGroup.DragOver += new DragEventHandler(trvGroup_DragOver);
            // Keeps the node text in step with group_name while it is edited in the grid.
            dsGroup.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(InnerTable_ColumnChanged);
        }
        #endregion
        #region 核心方法
        #region 刷新方法
        #region 搜索方法
        private void SearchData()
        {
            // Asks only for the groups whose belong_user_id equals the logged-in user's id.
            CXmlCriteria objQueryXml = new CXmlCriteria("em_LinkMangroup");
            objQueryXml.Filters.Filters.Add("belong_user_id", CApp.CurrentSession.UserId);
            string strXML = objQueryXml.GetXml();
            DataSet dsQuery = ObjGroup.Select(strXML);
            // Clear followed by Merge replaces all local rows, so unsaved changes are lost.
            // RefreshData runs CanClose before calling this.
            dsGroup.Clear();
            dsGroup.Merge(dsQuery);
            // The tree is rebuilt from the new rows, and the group_id-to-node map is refilled with
            // it.
            InitTree();
        }
        private void InitTree()
        {
            // The root's children and the map are cleared together; a stale map entry would point
            // DeleteData and ColumnChanged at nodes no longer in the tree.
            nodeDefault.Nodes.Clear();
            htGroupNode.Clear();
            // Top-level groups have a null or empty parent_id and are ordered by group_index. A
            // row whose parent_id names a group absent from the table gets no node.
            DataRow[] drwAssort = dsGroup.InnerTable.Select("parent_id is null or parent_id =''", "group_index");
            TreeNode nodeGroup;
            foreach (DataRow drwParent in drwAssort)
            {
                nodeGroup = CreateGroupNode(drwParent);
                if (nodeGroup != null)
                {
                    nodeDefault.Nodes.Add(nodeGroup);
                }
            }
            trvGroup.ExpandAll();
        }
        /// <summary>
        /// Builds a node and, recursively, its whole subtree. Example: rows A (parent ""), B
        /// (parent A, index 2) and C (parent A, index 1) give A with children C then B. Each node
        /// is registered in htGroupNode under its group_id.
        /// </summary>
        private TreeNode CreateGroupNode(DataRow drwParent)
        {
            if (drwParent == null)
            {
                return null;
            }
            TreeNode node = new TreeNode();
            node.Tag = drwParent["group_id"].ToString();
            node.Text = drwParent[DisplayField].ToString();
            // A repeated group_id overwrites the earlier map entry.
            htGroupNode[node.Tag.ToString()] = node;
            DataRow[] drwAssort = dsGroup.InnerTable.Select(
                "parent_id ='" + drwParent["group_id"].ToString()
                + "'", "group_index");
            TreeNode nodeGroup;
            foreach (DataRow drwChild in drwAssort)
            {
                nodeGroup = CreateGroupNode(drwChild);
                if (nodeGroup != null)
                {
                    node.Nodes.Add(nodeGroup);
                }
            }
            return node;
        }
        #endregion
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            ///进行相应的保存操作保证显示的数据都是没有修改过的
            if (CanClose())
            {
                // Reload only when CanClose returns true, meaning any pending changes were saved
                // or discarded.
                SearchData();
            }
        }
        #endregion

        #region 增加数据
        /// <summary>
        /// 增加方法
        /// </summary>
        public void NewData()
        {
            // The selected node is required because its Tag becomes the new group's parent_id.
            if (trvGroup.SelectedNode == null)
            {
                return;
            }
            // Commits the grid's open edit, so the pending value stays on the row it was typed
            // into.
            EndEdit();
            DataRow newrow = dsGroup.InnerTable.NewRow();
            //初始化新数据集中列的数值，（例如标识符，默认快捷方式）
            //赋值需要的编号使用CUtil.NewId();
            newrow["group_id"] = CUtil.NewId();
            newrow["parent_id"] = trvGroup.SelectedNode.Tag.ToString();
            newrow["belong_user_id"] = CApp.CurrentSession.UserId;
            // The node is created from the new row before the row joins the table. It starts with
            // empty text and gets its name through ColumnChanged once the row is in the table and
            // group_name is typed.
            trvGroup.SelectedNode.Nodes.Add(CreateGroupNode(newrow));
            // The new row's parent_id equals the selected node's Tag, which is what the current
            // RowFilter matches, so the row appears in the grid; the grid view focuses new rows
            // automatically.
            dsGroup.InnerTable.Rows.Add(newrow);
            //初始化处理完成

        }

        #endregion
        #region 保存数据
        /// <summary>
        /// 保存方法
        /// </summary>
        public void SaveData()
        {
            // The open edit is committed first so that HasChanges sees it.
            EndEdit();
            if (dsGroup.HasChanges())
            {
                int intEx = CExceptionUtil.BeginException();
                try
                {
                    //更新数据
                    ObjGroup.Update(dsGroup.GetChanges());
                    dsGroup.AcceptChanges();
                    CExceptionUtil.EndException(intEx);
                    CMsgUtil.ShowMessage(Resources.SaveSuccessful + "!");
                }
                catch (System.Exception e)
                {
                    CExceptionUtil.ShowError(intEx, e);
                }
            }
        }
        #endregion
        /// <summary>
        /// 终止编辑
        /// </summary>
        private void EndEdit()
        {
            // PostEditor writes the active cell editor's value into the row; EndEdit then finishes
            // that row's edit. A negative handle means no data row is focused, so that step is
            // skipped.
            grvGroup.PostEditor();
            if (grvGroup.FocusedRowHandle >= 0)
            {
                grvGroup.GetDataRow(grvGroup.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// 关闭窗口时提示是否保存数据集中数据
        /// </summary>
        public override bool CanClose()
        {
            EndEdit();
            if (this.dsGroup.HasChanges())
            {
                DialogResult answer = CMsgUtil.ShowQuestion(Resources.saveit.ToString(), MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    SaveData();
                    // Closing is allowed only if the save left nothing pending.
                    return !this.dsGroup.HasChanges();
                }
                else if (answer == DialogResult.No)
                {
                    // Rejecting restores, removes or re-adds rows, so the tree is rebuilt to drop
                    // nodes added by NewData and restore nodes removed by DeleteData.
                    this.dsGroup.RejectChanges();
                    InitTree();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return base.CanClose();
            }
        }
        #region 删除数据
        /// <summary>
        /// 删除方法
        /// </summary>
        public void DeleteData()
        {
            EndEdit();
            if (grvGroup.FocusedRowHandle >= 0)
            {

                DataRow drw = grvGroup.GetDataRow(grvGroup.FocusedRowHandle);
                // A group whose node has child nodes cannot be deleted; its children must be moved
                // or deleted first.
                if (htGroupNode.Contains(drw["group_id"].ToString()) && ((TreeNode)htGroupNode[drw["group_id"].ToString()]).Nodes.Count > 0)
                {
                    CMsgUtil.ShowMessage(Resources.theclientgroup.ToString());
                    return;
                }
                #region 邮件客户统计
                ///查询联系人客户组与联系人本身的关系以确定该客户组是否可以删除
                CXmlCriteria CriteriaCust = new CXmlCriteria("crm_linkman");
                CriteriaCust.Filters.Filters.Add("group_id", drw["group_id"].ToString());
                CriteriaCust.Filters.Filters.Add("create_userid", drw["belong_user_id"].ToString());
                string strXmlCust = CriteriaCust.GetXml();
                DataSet dsCust = bizCust.Select(strXmlCust);
                if (dsCust != null&&dsCust.Tables.Contains("crm_linkman") && dsCust.Tables["crm_linkman"].Rows.Count > 0)
                {
                    int linkmanCount = dsCust.Tables["crm_linkman"].Rows.Count;
                    if (linkmanCount > 0)
                    {
                        CMsgUtil.ShowMessage(Resources.cannotbedeleted.ToString());
                        return;
                    }
                }
                #endregion
                // The node and its map entry are removed before the row, while drw can still be
                // read. Delete marks the row for deletion at the next SaveData, or drops it at
                // once if it was added since the last save.
                if (htGroupNode.Contains(drw["group_id"].ToString()))
                {
                    ((TreeNode)htGroupNode[drw["group_id"].ToString()]).Remove();
                    htGroupNode.Remove(drw["group_id"].ToString());
                }
                drw.Delete();
            }
        }
        /// <summary>
        /// 设置客户组视图
        /// </summary>
        private void SetGroupView()
        {
            // Runs the save-or-discard prompt before the grid switches to another node's children.
            CanClose();
            if (trvGroup.SelectedNode == null)
            {
                return;
            }
            if (trvGroup.SelectedNode.Parent != null)
            {
                // A child node shows the rows whose parent_id is its group_id. The root shows the
                // top-level rows, with an empty or null parent_id, as in InitTree.
                dvGroup.RowFilter = "parent_id='" + trvGroup.SelectedNode.Tag.ToString() + "'";
            }
            else
            {
                dvGroup.RowFilter = "parent_id='' or parent_id is null";
            }
            dvGroup.Sort = "group_index";
        }
        #endregion
        #endregion
        #region 事件

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        /// <summary>
        /// 刷新数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 组选中后重新过滤客户组列表
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetGroupView();
        }

        /// <summary>
        /// 分组面板控制
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e"></param>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            grvGroup.OptionsView.ShowGroupPanel = !(grvGroup.OptionsView.ShowGroupPanel);
        }

        private void trvGroup_DragOver(object sender, DragEventArgs e)
        {
            
            // Drag coordinates are in screen space and must be converted to client coordinates
            // before hit-testing the tree.
            Point point = trvGroup.PointToClient(new Point(e.X, e.Y));
            TreeNode node = trvGroup.GetNodeAt(point.X, point.Y);
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Hovering expands a node so deeper groups can be reached, except the dragged group's
            // own node, which MouseMove collapsed.
            if (node.Tag.ToString() != m_LastSelectGroupID)
            {
                node.Expand();
            }
            // Move is allowed only after a row was pressed and only over a different node. The
            // selected node is the current parent of every row in the grid, and the dragged
            // group's own node would make it its own parent, so both show None.
            if (m_LastHandler >= 0 && trvGroup.SelectedNode != node && node.Tag.ToString() != m_LastSelectGroupID)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void trvGroup_DragDrop(object sender, DragEventArgs e)
        {
            Point point = trvGroup.PointToClient(new Point(e.X, e.Y));
            TreeNode node = trvGroup.GetNodeAt(point);
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Every selected row is moved to the target node, not just the dragged row. EndEdit
            // commits the new parent_id, and the tree is rebuilt from the table.
            int[] rows = grvGroup.GetSelectedRows();
            DataRow drw;
            foreach (int row in rows)
            {
                drw = grvGroup.GetDataRow(row);
                drw["parent_id"] = node.Tag.ToString();
                drw.EndEdit();
                InitTree();
            }
        }

        private void grdGroup_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfo == null)
            {
                return;
            }
            // Drags start only with the left button held after a valid press.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                // Collapsing the dragged group's node hides its descendants during the drag, and
                // DragOver never re-expands that node.
                TreeNode oldGroupNode = htGroupNode[m_LastSelectGroupID] as TreeNode;
                if (oldGroupNode != null)
                {
                    oldGroupNode.Collapse();
                }
                Point nowPoint = new Point(e.X, e.Y);
                DataRow drw;
                // The pointer must move more than 5 pixels along either axis. A press at (10,10)
                // followed by a move to (13,16) gives dy = 6, which starts the drag; (13,14) does
                // not.
                if ((Math.Abs(nowPoint.X - hitInfo.HitPoint.X)>5
                    || Math.Abs(nowPoint.Y - hitInfo.HitPoint.Y) > 5))
                {
                    if (hitInfo.InRow)
                    {
                        drw = grvGroup.GetDataRow(hitInfo.RowHandle);
                        grdGroup.DoDragDrop(drw, DragDropEffects.Move);
                    }
                }
            }

        }
        private void grdGroup_MouseDown(object sender, MouseEventArgs e)
        {
            hitInfo = grvGroup.CalcHitInfo(new Point(e.X, e.Y));
            // A negative RowHandle means the press missed a data row. In that case m_LastHandler
            // and m_LastSelectGroupID keep their earlier values.
            if (hitInfo.RowHandle<0 || grvGroup.SelectedRowsCount == 0)
            {
                hitInfo = null;
            }
            if (hitInfo != null)
            {
                m_LastHandler = hitInfo.RowHandle;
                // Records the pressed group's id; DragOver uses it to refuse that group's own node
                // as a target.
                m_LastSelectGroupID = grvGroup.GetDataRow(m_LastHandler)["group_id"].ToString();
            }
        }

        private void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == DisplayField)
            {
                // ProposedValue holds the new name. Rows with no node, such as a group whose
                // parent is missing from the table, are skipped.
                TreeNode tnNowNode = htGroupNode[e.Row["group_id"].ToString()] as TreeNode;
                if (tnNowNode != null)
                {
                    tnNowNode.Text = e.ProposedValue.ToString();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reverts every unsaved add, edit and delete. The tree is rebuilt so that nodes added
            // or removed since the last save match the restored rows.
            dsGroup.RejectChanges();
            InitTree();
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView trvGroup;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlEdit;
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupIndex;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind to group_name, group_name_en, group_index and remark. These must
        /// match the dataset columns that the tree, the filters and the sort rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmGroup));
            this.trvGroup = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.grdGroup = new DevExpress.XtraGrid.GridControl();
            this.grvGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvGroup
            // 
            this.trvGroup.AccessibleDescription = null;
            this.trvGroup.AccessibleName = null;
            resources.ApplyResources(this.trvGroup, "trvGroup");
            this.trvGroup.BackgroundImage = null;
            this.trvGroup.Font = null;
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.Name = "trvGroup";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // splitter1
            // 
            this.splitter1.AccessibleDescription = null;
            this.splitter1.AccessibleName = null;
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.BackgroundImage = null;
            this.splitter1.Font = null;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // pnlEdit
            // 
            this.pnlEdit.AccessibleDescription = null;
            this.pnlEdit.AccessibleName = null;
            resources.ApplyResources(this.pnlEdit, "pnlEdit");
            this.pnlEdit.BackgroundImage = null;
            this.pnlEdit.Controls.Add(this.grdGroup);
            this.pnlEdit.Controls.Add(this.cToolStrip1);
            this.pnlEdit.Font = null;
            this.pnlEdit.Name = "pnlEdit";
            // 
            // grdGroup
            // 
            this.grdGroup.AccessibleDescription = null;
            this.grdGroup.AccessibleName = null;
            resources.ApplyResources(this.grdGroup, "grdGroup");
            this.grdGroup.BackgroundImage = null;
            this.grdGroup.EmbeddedNavigator.AccessibleDescription = null;
            this.grdGroup.EmbeddedNavigator.AccessibleName = null;
            this.grdGroup.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdGroup.EmbeddedNavigator.Anchor")));
            this.grdGroup.EmbeddedNavigator.BackgroundImage = null;
            this.grdGroup.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdGroup.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdGroup.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdGroup.EmbeddedNavigator.ImeMode")));
            this.grdGroup.EmbeddedNavigator.Name = "";
            this.grdGroup.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdGroup.EmbeddedNavigator.TextLocation")));
            this.grdGroup.EmbeddedNavigator.ToolTip = resources.GetString("grdGroup.EmbeddedNavigator.ToolTip");
            this.grdGroup.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdGroup.EmbeddedNavigator.ToolTipIconType")));
            this.grdGroup.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdGroup.EmbeddedNavigator.ToolTipTitle");
            this.grdGroup.Font = null;
            this.grdGroup.FormsUseDefaultLookAndFeel = false;
            this.grdGroup.MainView = this.grvGroup;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroup,
            this.gridView2});
            // 
            // grvGroup
            // 
            resources.ApplyResources(this.grvGroup, "grvGroup");
            this.grvGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupName,
            this.colGroupNameEn,
            this.colGroupIndex,
            this.colRemark});
            this.grvGroup.GridControl = this.grdGroup;
            this.grvGroup.Name = "grvGroup";
            this.grvGroup.OptionsNavigation.AutoFocusNewRow = true;
            this.grvGroup.OptionsView.ColumnAutoWidth = false;
            this.grvGroup.OptionsView.ShowGroupPanel = false;
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "group_name";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsFilter.AllowFilter = false;
            // 
            // colGroupNameEn
            // 
            resources.ApplyResources(this.colGroupNameEn, "colGroupNameEn");
            this.colGroupNameEn.FieldName = "group_name_en";
            this.colGroupNameEn.Name = "colGroupNameEn";
            this.colGroupNameEn.OptionsFilter.AllowFilter = false;
            // 
            // colGroupIndex
            // 
            resources.ApplyResources(this.colGroupIndex, "colGroupIndex");
            this.colGroupIndex.FieldName = "group_index";
            this.colGroupIndex.Name = "colGroupIndex";
            // 
            // colRemark
            // 
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GridControl = this.grdGroup;
            this.gridView2.Name = "gridView2";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.AccessibleDescription = null;
            this.cToolStrip1.AccessibleName = null;
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.BackgroundImage = null;
            this.cToolStrip1.Font = null;
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnCancel,
            this.btnSave,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnClose});
            this.cToolStrip1.Name = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.AccessibleDescription = null;
            this.btnNew.AccessibleName = null;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.BackgroundImage = null;
            this.btnNew.Image = Resources.新增;
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = null;
            this.btnDelete.AccessibleName = null;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackgroundImage = null;
            this.btnDelete.Image = Resources.删除;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "btnDelete";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Image = Resources.取消;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleDescription = null;
            this.btnSave.AccessibleName = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackgroundImage = null;
            this.btnSave.Image = Resources.保存;
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "btnSave";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleDescription = null;
            this.btnRefresh.AccessibleName = null;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackgroundImage = null;
            this.btnRefresh.Image = Resources.全部回复;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Tag = "btnRefresh";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Image = Resources.关闭;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "btnClose";
            // 
            // FrmEmGroup
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.trvGroup);
            this.Font = null;
            this.Name = "FrmEmGroup";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
