/*
 * Edits a tree of product groups: every group row is loaded into one dataset, mirrored in a tree
 * whose node tags hold group ids, and the grid shows only the children of the selected tree node
 * through a filtered DataView. Init must run first; binding the grid reads dvGroup, which triggers
 * the first load and tree build. htGroupNode maps each group id to its node, so renames, deletes
 * and drag previews reach nodes without walking the tree. Edits stay in the dataset until SaveData
 * sends them to the server object, and CanClose asks to save or discard before a reload, a node
 * switch or closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Product.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// 产品组
    /// </summary>
    public partial class FrmSkuGroup : frmBase
    {
        /// <summary>
        /// Row handle of the last grid row pressed; -1 until a press lands on a data row, and
        /// DragOver allows a move only once it is 0 or more.
        /// </summary>
        int m_LastHandler = -1;
        /// <summary>
        /// Group id of that pressed row; DragOver neither expands nor accepts a drop on this node,
        /// and MouseMove collapses it when a drag begins.
        /// </summary>
        string m_LastSelectGroupID = "";

        public FrmSkuGroup()
        {
            InitializeComponent();
        }

        CDsBsSkuGroup m_dsGroup;
        /// <summary>
        /// Created once and kept for the form's life, so the ColumnChanged handler attached in
        /// InitEvent stays on the same table across every Clear and Merge.
        /// </summary>
        public CDsBsSkuGroup dsGroup
        {
            get
            {
                if (m_dsGroup == null)
                {
                    m_dsGroup = new CDsBsSkuGroup();
                }
                return m_dsGroup;
            }
        }

        IBizBase m_ObjGroup;
        /// <summary>
        /// Server object looked up by type name on first use and reused for every select and update
        /// of groups.
        /// </summary>
        IBizBase ObjGroup
        {
            get
            {
                if (m_ObjGroup == null)
                {
                    m_ObjGroup = (IBizBase)CApp.CreateObject("PrivoVik.Product.Server.CBizBsSkuGroup");
                }
                return m_ObjGroup;
            }
        }

        DataView m_dvGroup;

        /// <summary>
        /// The first read loads the data before taking the table's default view, so the grid
        /// binding in Init performs the initial load, and the filters set in SetGroupView act on
        /// the same view the grid shows.
        /// </summary>
        DataView dvGroup
        {
            get
            {
                if (m_dvGroup == null)
                {
                    SearchData();
                    m_dvGroup = dsGroup.InnerTable.DefaultView;
                }
                return m_dvGroup;
            }
        }

        TreeNode m_nodeDefault;
        /// <summary>
        /// Root node with an empty tag; the field is assigned before the node is added and
        /// selected, so code reached through that selection that reads nodeDefault again gets this
        /// node instead of making a second root.
        /// </summary>
        TreeNode nodeDefault
        {
            get
            {
                if (m_nodeDefault == null)
                {
                    m_nodeDefault = new TreeNode();
                    m_nodeDefault.Tag = "";
                    m_nodeDefault.Text = "所有产品组";
                    this.trvGroup.Nodes.Add(m_nodeDefault);
                    this.trvGroup.SelectedNode = m_nodeDefault;
                }
                return m_nodeDefault;
            }
        }

        Hashtable m_htGroupNode;
        /// <summary>
        /// Group id string to TreeNode; filled by CreateGroupNode, cleared by InitTree and trimmed
        /// by DeleteData.
        /// </summary>
        Hashtable htGroupNode
        {
            get
            {
                if (m_htGroupNode == null)
                {
                    m_htGroupNode = new Hashtable();
                }
                return m_htGroupNode;
            }
        }

        // 显示的字段名
        string DisplayField
        {
            // Column used as node text; InnerTable_ColumnChanged compares against it to keep node
            // captions in step with grid edits.
            get 
            {
                return "group_name";
            }
        }

        /// <summary>
        /// InitEvent runs before the grid is bound, so the selection and column-change handlers are
        /// already attached when the first load builds and selects the root.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            trvGroup.BackColor = CStyleUtil.CurrentStyle.TreeColor;
            InitEvent();
            grdGroup.DataSource = this.dvGroup;
            trvGroup.AllowDrop = true;
        }

        private void InitEvent()
        {
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);            
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.trvGroup.AfterSelect += new TreeViewEventHandler(trvGroup_AfterSelect);
            this.grdGroup.MouseDown += new MouseEventHandler(grdGroup_MouseDown);
            this.grdGroup.MouseMove += new MouseEventHandler(grdGroup_MouseMove);
            this.trvGroup.DragDrop += new DragEventHandler(trvGroup_DragDrop);
            this.trvGroup.DragOver += new DragEventHandler(trvGroup_DragOver);

            dsGroup.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(InnerTable_ColumnChanged);          
        }

        IBizBase m_bizSku;
        /// <summary>
        /// Used only by DeleteData to count the products that still belong to a group.
        /// </summary>
        IBizBase bizSku
        {
            get
            {
                if (m_bizSku == null)
                {
                    m_bizSku = (IBizBase)CApp.CreateObject("PrivoVik.Product.Server.CBizBsSku");
                }
                return m_bizSku;
            }
        }

        /// <summary>
        /// Clears the dataset before merging the server rows in, so rows from an earlier load do
        /// not stay next to the new ones, then rebuilds the tree from the result.
        /// </summary>
        private void SearchData()
        {
            DataSet ds = ObjGroup.Select("");
            dsGroup.Clear();

            dsGroup.Merge(ds);
            InitTree();
        }

        /// <summary>
        /// Top-level rows are those whose parent id is null or empty; each is added under the root
        /// in group_index order, and CreateGroupNode adds its descendants.
        /// </summary>
        private void InitTree()
        {
            nodeDefault.Nodes.Clear();
            htGroupNode.Clear();
            DataRow[] drParents = dsGroup.InnerTable.Select("parent_group_id is null or parent_group_id =''", "group_index");
            TreeNode node;
            foreach (DataRow drw in drParents)
            {
                node = CreateGroupNode(drw);
                if (node != null)
                {
                    nodeDefault.Nodes.Add(node);
                }
            }
            nodeDefault.Expand();
        }

        /// <summary>
        /// Registers the node in the map before recursing, then adds the rows whose parent_group_id
        /// equals this group's id, sorted by group_index; a row whose parent id matches no loaded
        /// group is never placed in the tree. A null row yields null, which callers skip.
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
            htGroupNode[node.Tag.ToString()] = node;
            DataRow[] drChilren = dsGroup.InnerTable.Select("parent_group_id ='"+drwParent["group_id"].ToString()+"'", "group_index");
            TreeNode result;
            foreach (DataRow drw in drChilren)
            {
                result = CreateGroupNode(drw);
                if (result != null)
                {
                    node.Nodes.Add(result);
                }
            }
            return node;
        }

        public void RefreshData()
        {
            if (CanClose())
            {
                SearchData();
            }
        }

        /// <summary>
        /// The new row's parent is the selected node's tag, so under the root it gets "" and
        /// becomes a top-level group. Its node is built while the row is still detached and
        /// unnamed; because the node is in the map, typing a name later renames it through
        /// InnerTable_ColumnChanged.
        /// </summary>
        public void NewData()
        {
            if (trvGroup.SelectedNode == null)
            {
                return;
            }
            EndEdit();
            DataRow drwNew = dsGroup.InnerTable.NewRow();
            drwNew["group_id"] = CUtil.NewId();
            drwNew["parent_group_id"] = trvGroup.SelectedNode.Tag.ToString();
            trvGroup.SelectedNode.Nodes.Add(CreateGroupNode(drwNew));
            dsGroup.InnerTable.Rows.Add(drwNew);
        }

        /// <summary>
        /// Only changed rows are sent; AcceptChanges runs only after the update succeeds, so on an
        /// exception the edits stay pending and HasChanges stays true.
        /// </summary>
        public void SaveData()
        {
            EndEdit();
            if (dsGroup.HasChanges())
            {
                int exceptionId = CExceptionUtil.BeginException();                
                try
                {
                    ObjGroup.Update(dsGroup.GetChanges());
                    dsGroup.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);
                    CMsgUtil.ShowMessage("保存成功");
                }
                catch (Exception E)
                {
                    CExceptionUtil.ShowError(exceptionId, E);
                }                
            }
        }

        /// <summary>
        /// PostEditor pushes the open cell editor's value into the row and EndEdit commits the row,
        /// so HasChanges sees a cell still being typed; a negative focused handle means no data row
        /// is focused.
        /// </summary>
        private void EndEdit()
        {
            grvGroup.PostEditor();
            if (grvGroup.FocusedRowHandle >= 0)
            {
                grvGroup.GetDataRow(grvGroup.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Yes saves and allows closing only if the save cleared every change. No discards the
        /// edits and rebuilds the tree, since new and deleted groups were already applied to the
        /// tree directly. Any other answer keeps the form open.
        /// </summary>
        public override bool CanClose()
        {
            EndEdit();
            if (this.dsGroup.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SaveData();
                    return !this.dsGroup.HasChanges();
                }
                else if (result == DialogResult.No)
                {
                    dsGroup.RejectChanges();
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

        /// <summary>
        /// Refused while the group's tree node has children or while the product count from the
        /// server is above zero; for example a count of 3 shows a message and nothing is removed.
        /// Otherwise the node and its map entry go, and the row is marked deleted until the next
        /// save.
        /// </summary>
        public void DeleteData()
        {
            EndEdit();
            if (grvGroup.FocusedRowHandle >= 0)
            {
                DataRow drw = grvGroup.GetDataRow(grvGroup.FocusedRowHandle);
                if (htGroupNode.Contains(drw["group_id"].ToString()) && ((TreeNode)htGroupNode[drw["group_id"].ToString()]).Nodes.Count > 0)
                {
                    CMsgUtil.ShowMessage("该产品组下存在子产品组，不能删除");
                    return;
                }
                // The count comes back as the first cell of the first row of the bs_sku table.
                DataSet ds = bizSku.SelectByField(new string[] { "count(1)" }, "group_id", drw["group_id"].ToString());
                if (ds != null && ds.Tables.Contains("bs_sku") && ds.Tables["bs_sku"].Rows.Count > 0)
                {
                    int skuCount = Convert.ToInt32(ds.Tables["bs_sku"].Rows[0][0]);
                    if (skuCount > 0)
                    {
                        CMsgUtil.ShowMessage("该产品组存在产品，不能删除");
                        return;
                    }
                }
                if (htGroupNode.Contains(drw["group_id"].ToString()))
                {
                    ((TreeNode)htGroupNode[drw["group_id"].ToString()]).Remove();
                    htGroupNode.Remove(drw["group_id"].ToString());
                }
                drw.Delete();
            }
        }

        /// <summary>
        /// CanClose may save or discard pending edits first; its return value is not used, so the
        /// filter changes whichever answer is given. Selecting a node tagged G1 shows rows with
        /// parent_group_id G1; the root shows top-level rows.
        /// </summary>
        private void SetGroupView()
        {
            this.CanClose();
            if (trvGroup.SelectedNode == null)
            {
                return;
            }
            if (trvGroup.SelectedNode.Parent != null)
            {
                dvGroup.RowFilter = "parent_group_id='" + this.trvGroup.SelectedNode.Tag.ToString() + "'";
            }
            else 
            {
                dvGroup.RowFilter = "parent_group_id='' or parent_group_id is null";
            }
            dvGroup.Sort = "group_index";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.SetGroupView();
        }

        void btnGroup_Click(object sender, EventArgs e)
        {
            grvGroup.OptionsView.ShowGroupPanel = !grvGroup.OptionsView.ShowGroupPanel;
        }

        private void trvGroup_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates arrive in screen space and must be converted before hit-testing the
            // tree.
            Point pt = this.trvGroup.PointToClient(new Point(e.X, e.Y));
            TreeNode node = this.trvGroup.GetNodeAt(pt.X, pt.Y);
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Expands hovered nodes so deeper groups can be reached during the drag, except the
            // dragged group's own node.
            if (node.Tag.ToString() != m_LastSelectGroupID)
            {
                node.Expand();
            }
            // Dropping onto the selected node would keep the current parent, and dropping onto the
            // dragged group would make it its own parent, so both are refused.
            if (m_LastHandler >= 0 && trvGroup.SelectedNode != node && node.Tag.ToString()!=m_LastSelectGroupID)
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
            Point pt = this.trvGroup.PointToClient(new Point(e.X, e.Y));
            TreeNode node = this.trvGroup.GetNodeAt(pt);
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Rows are collected before any change, because a new parent id moves a row out of the
            // filtered view and shifts the remaining handles. The grid selection is used, not the
            // dragged data.
            int[] indexes = grvGroup.GetSelectedRows();
            DataRow[] drws = new DataRow[indexes.Length];
            for (int i = 0; i < indexes.Length; i++)
            {
                drws[i] = grvGroup.GetDataRow(indexes[i]);
            }
            foreach (DataRow drw in drws)
            {
                // Dropping onto the root writes "", which makes the group top-level.
                drw["parent_group_id"] = node.Tag.ToString();
                drw.EndEdit();
                this.InitTree();
            }
        }

        /// <summary>
        /// Set by a press on a data row while rows are selected; null otherwise, which stops
        /// MouseMove from starting a drag.
        /// </summary>
        GridHitInfo hitInfo;

        private void grdGroup_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfo == null)
            {
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                TreeNode nodeCollapse = htGroupNode[m_LastSelectGroupID] as TreeNode;
                if (nodeCollapse != null)
                {
                    nodeCollapse.Collapse();
                }
                Point pt = new Point(e.X, e.Y);
                // A drag starts only after the pointer leaves a 5-pixel box around the press
                // point; pressing at (100,50) and moving to (103,57) starts it because the Y
                // distance is 7.
                if (Math.Abs(pt.X - hitInfo.HitPoint.X) > 5 || Math.Abs(pt.Y - hitInfo.HitPoint.Y) > 5)
                {
                    if (hitInfo.InRow)
                    {
                        DataRow drw = grvGroup.GetDataRow(hitInfo.RowHandle);
                        this.grdGroup.DoDragDrop(drw, DragDropEffects.Move);
                    }
                }
            }
        }

        void grdGroup_MouseDown(object sender, MouseEventArgs e)
        {
            // Captures the pressed row and its group id for the drag checks in MouseMove and
            // DragOver.
            hitInfo = grvGroup.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.RowHandle < 0 || grvGroup.SelectedRowsCount == 0)
            {
                hitInfo = null;
            }
            if (hitInfo != null)
            {
                m_LastHandler = hitInfo.RowHandle;
                m_LastSelectGroupID = grvGroup.GetDataRow(m_LastHandler)["group_id"].ToString();
            }
        }

        /// <summary>
        /// Node captions follow group_name edits as they are made, before any save, using the
        /// proposed value.
        /// </summary>
        void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == DisplayField)
            {
                TreeNode node = htGroupNode[e.Row["group_id"].ToString()] as TreeNode;
                if (node != null)
                {
                    node.Text = e.ProposedValue.ToString();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Rejecting first leaves nothing pending, so RefreshData's CanClose does not ask to
            // save before reloading.
            dsGroup.RejectChanges();
            RefreshData();
        }
    }
}
