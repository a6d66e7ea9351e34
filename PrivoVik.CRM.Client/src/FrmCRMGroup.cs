namespace PrivoVik.CRM.Client
{
    using PrivoVik.CRM.Common;
    using PrivoVik.Client.CollapsiblePanelBar;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>
    /// Edits customer groups as a tree beside a grid, both fed from dsGroup.InnerTable: the tree
    /// shows the whole hierarchy, the grid shows the direct children of the selected node, and
    /// htGroupNode links each group_id to its tree node so edits, deletes and drops can update the
    /// tree.
    /// </summary>
    public class FrmCRMGroup : frmBase
    {
        private IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private PrivoVik.CRM.Common.CDsCrmGroup m_dsGroup = null;
        private IBizBase m_ObjGroup = null;
        private DataView m_dvGroup = null;
        private System.Windows.Forms.TreeNode m_nodeDefault = null;
        /// <summary>
        /// Maps a group_id string to its TreeNode; cleared and refilled by InitTree, filled by
        /// CreateGroupNode and trimmed by DeleteData.
        /// </summary>
        private Hashtable m_htGroupNode = null;
        private IBizBase m_bizCust = null;
        /// <summary>
        /// Set by a mouse press on the grid and read by MouseMove; null when the press missed a row
        /// or no rows were selected, which stops any drag from starting.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
        /// <summary>
        /// Row handle of the last press on a grid row, -1 until one happens; DragOver allows a move
        /// only once this is 0 or more.
        /// </summary>
        private int m_LastHandler = -1;
        /// <summary>
        /// group_id of the last pressed row, used to keep a dragged group from being dropped on its
        /// own node.
        /// </summary>
        private string m_LastSelectGroupID = "";
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TreeView trvGroup;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnview;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        public FrmCRMGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns true when the form may drop its edits: with no changes it defers to the base
        /// class; otherwise Yes saves and returns true only if nothing is left pending, No discards
        /// and rebuilds the tree, and any other answer keeps the form open.
        /// </summary>
        public override bool CanClose()
        {
            // Flushes an open cell edit first, so HasChanges sees a value still being typed.
            this.EndEdit();
            if (this.dsGroup.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion(PrivoVik.CRM.Client.Properties.Resources.SaveChanageData.ToString() + "?", MessageBoxButtons.YesNo, new object[0]);
                if (result == DialogResult.Yes)
                {
                    this.SaveData();
                    // SaveData reports errors without throwing, so pending changes after the call
                    // mean the save failed and the form stays open.
                    return !this.dsGroup.HasChanges();
                }
                if (result != DialogResult.No)
                {
                    return false;
                }
                // The tree was built from rows that RejectChanges has just reverted, so it is
                // rebuilt to match.
                this.dsGroup.RejectChanges();
                this.InitTree();
                return true;
            }
            return base.CanClose();
        }

        /// <summary>
        /// Builds the node for one group row and, by recursion, the nodes for all its descendants,
        /// children ordered by group_index; the node's Tag holds the group_id and its text comes
        /// from DisplayField.
        /// </summary>
        private System.Windows.Forms.TreeNode CreateGroupNode(DataRow drwParent)
        {
            if (drwParent == null)
            {
                return null;
            }
            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
            node.Tag = drwParent["group_id"].ToString();
            node.Text = drwParent[this.DisplayField].ToString();
            // Registered before the children are built; a second node with the same id replaces
            // the earlier entry.
            this.htGroupNode[node.Tag.ToString()] = node;
            // Children are the rows whose parent_id equals this row's group_id, so a detached new
            // row with a fresh id gets none.
            DataRow[] parentRows = this.dsGroup.InnerTable.Select("parent_id ='" + drwParent["group_id"].ToString() + "'", "group_index");
            foreach (DataRow drChild in parentRows)
            {
                System.Windows.Forms.TreeNode nodeChild = this.CreateGroupNode(drChild);
                if (nodeChild != null)
                {
                    node.Nodes.Add(nodeChild);
                }
            }
            return node;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Deletes the focused grid group together with its direct children once both checks pass;
        /// e.g. group A with child B that has no subgroups and no customers removes A and B, while
        /// if B has its own child the CanNoDelGroup message is shown instead.
        /// </summary>
        public void DeleteData()
        {
            this.EndEdit();
            // A negative handle means no data row is focused, and nothing happens.
            if (this.grvGroup.FocusedRowHandle >= 0)
            {
                DataRow drwCust = this.grvGroup.GetDataRow(this.grvGroup.FocusedRowHandle);
                int countValue = 0;
                int count = 0;
                // Blocks deletion if any direct child has subgroups of its own in the tree, or if
                // the group itself or a direct child has at least one customer counted through bizCust.
                DataSet OwnData = this.bizCust.SelectByField(new string[] { "count(1)" }, "cust_group", drwCust["group_id"].ToString());
                // The customer count is read from the first cell of the vw_crm_cust table; a
                // missing table or empty result counts as no customers.
                if (((OwnData != null) && OwnData.Tables.Contains("vw_crm_cust")) && (OwnData.Tables["vw_crm_cust"].Rows.Count > 0) && (Convert.ToInt32(OwnData.Tables["vw_crm_cust"].Rows[0][0]) > 0))
                {
                    count++;
                }
                foreach (DataRow drwChild in this.dsGroup.InnerTable.Select("parent_id = '" + drwCust["group_id"].ToString() + "'", "group_index"))
                {
                    // Subgroups are checked through the tree nodes, so this reflects the tree as
                    // last built rather than the table.
                    if (this.htGroupNode.Contains(drwChild["group_id"].ToString()) && (((System.Windows.Forms.TreeNode) this.htGroupNode[drwChild["group_id"].ToString()]).Nodes.Count > 0))
                    {
                        countValue++;
                    }
                    DataSet SelectData = this.bizCust.SelectByField(new string[] { "count(1)" }, "cust_group", drwChild["group_id"].ToString());
                    if (((SelectData != null) && SelectData.Tables.Contains("vw_crm_cust")) && (SelectData.Tables["vw_crm_cust"].Rows.Count > 0))
                    {
                        int _count = Convert.ToInt32(SelectData.Tables["vw_crm_cust"].Rows[0][0]);
                        if (_count > 0)
                        {
                            count++;
                        }
                    }
                }
                // The subgroup message takes precedence when both checks fail.
                if (countValue != 0)
                {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.CanNoDelGroup.ToString() + "!", new object[0]);
                }
                else if (count != 0)
                {
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.CanNoDelGroupP.ToString() + "!", new object[0]);
                }
                else
                {
                    if ((countValue == 0) && (count == 0))
                    {
                        // Only direct children are deleted; the subgroup check above has already
                        // found none of them with children of its own.
                        foreach (DataRow drwChild in this.dsGroup.InnerTable.Select("parent_id = '" + drwCust["group_id"].ToString() + "'", "group_index"))
                        {
                            drwChild.Delete();
                        }
                    }
                    // Removing the node also takes its child nodes out of the tree.
                    if (this.htGroupNode.Contains(drwCust["group_id"].ToString()))
                    {
                        ((System.Windows.Forms.TreeNode) this.htGroupNode[drwCust["group_id"].ToString()]).Remove();
                        this.htGroupNode.Remove(drwCust["group_id"].ToString());
                    }
                    // Marks the row for deletion, or drops it at once if it was added and never
                    // saved; SaveData sends the deletion.
                    drwCust.Delete();
                }
            }
        }

        /// <summary>
        /// Pushes the grid's active editor value into its row and then commits the row's proposed
        /// values, so HasChanges and GetChanges include them.
        /// </summary>
        private void EndEdit()
        {
            this.grvGroup.PostEditor();
            if (this.grvGroup.FocusedRowHandle >= 0)
            {
                this.grvGroup.GetDataRow(this.grvGroup.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Order matters: permissions are applied using the form's Tag, handlers are wired, and
        /// setting DataSource reads dvGroup, which performs the first load and builds the tree.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            CPermissionUtil.CheckToolStripPermission(base.Tag.ToString(), this.cToolStrip1);
            this.trvGroup.BackColor = CStyleUtil.CurrentStyle.TreeColor;
            this.InitEvent();
            this.grdGroup.DataSource = this.dvGroup;
            // Lets grid rows dragged from grdGroup be dropped on tree nodes.
            this.trvGroup.AllowDrop = true;
            CGridLayoutManager.SetGridStyle(this.grdGroup);
        }

        /// <summary>
        /// Wires every handler; called once from Init, since a second call would subscribe each
        /// handler again.
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.trvGroup.AfterSelect += new TreeViewEventHandler(this.trvGroup_AfterSelect);
            this.btnview.Click += new EventHandler(this.btnview_Click);
            this.grdGroup.MouseDown += new MouseEventHandler(this.grdGroup_MouseDown);
            this.grdGroup.MouseMove += new MouseEventHandler(this.grdGroup_MouseMove);
            this.trvGroup.DragDrop += new DragEventHandler(this.trvGroup_DragDrop);
            this.trvGroup.DragOver += new DragEventHandler(this.trvGroup_DragOver);
            // Keeps tree node text in step with edits to the display column.
            this.dsGroup.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(this.InnerTable_ColumnChanged);
        }

        /// <summary>
        /// Lays out the tree, splitter and edit panel and binds the grid columns to group_name,
        /// group_name_en, group_index and remark.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCRMGroup));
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
            this.btnview = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlEdit.SuspendLayout();
            ((ISupportInitialize) this.grdGroup).BeginInit();
            ((ISupportInitialize) this.grvGroup).BeginInit();
            ((ISupportInitialize) this.gridView2).BeginInit();
            this.cToolStrip1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.trvGroup, "trvGroup");
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.Name = "trvGroup";
            this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            this.pnlEdit.Controls.Add(this.grdGroup);
            this.pnlEdit.Controls.Add(this.cToolStrip1);
            resources.ApplyResources(this.pnlEdit, "pnlEdit");
            this.pnlEdit.Name = "pnlEdit";
            resources.ApplyResources(this.grdGroup, "grdGroup");
            this.grdGroup.EmbeddedNavigator.Name = "";
            this.grdGroup.FormsUseDefaultLookAndFeel = false;
            this.grdGroup.MainView = this.grvGroup;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGroup, this.gridView2 });
            this.grvGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGroupName, this.colGroupNameEn, this.colGroupIndex, this.colRemark });
            this.grvGroup.GridControl = this.grdGroup;
            this.grvGroup.Name = "grvGroup";
            this.grvGroup.OptionsNavigation.AutoFocusNewRow = true;
            this.grvGroup.OptionsView.ColumnAutoWidth = false;
            this.grvGroup.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "group_name";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colGroupNameEn, "colGroupNameEn");
            this.colGroupNameEn.FieldName = "group_name_en";
            this.colGroupNameEn.Name = "colGroupNameEn";
            this.colGroupNameEn.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colGroupIndex, "colGroupIndex");
            this.colGroupIndex.FieldName = "group_index";
            this.colGroupIndex.Name = "colGroupIndex";
            resources.ApplyResources(this.colRemark, "colRemark");
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            this.gridView2.GridControl = this.grdGroup;
            this.gridView2.Name = "gridView2";
            this.cToolStrip1.ImageScalingSize = new Size(0x18, 0x18);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new ToolStripItem[] { this.btnview, this.btnNew, this.btnDelete, this.btnCancel, this.btnSave, this.btnRefresh, this.toolStripSeparator2, this.btnClose });
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.Name = "cToolStrip1";
            this.btnview.Image = global::PrivoVik.CRM.Client.Properties.Resources.查找;
            resources.ApplyResources(this.btnview, "btnview");
            this.btnview.Name = "btnview";
            this.btnview.Tag = "btnview";
            this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            this.btnDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "btnDelete";
            this.btnCancel.Image = global::PrivoVik.CRM.Client.Properties.Resources.取消;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnSave.Image = global::PrivoVik.CRM.Client.Properties.Resources.保存;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "btnSave";
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Tag = "btnRefresh";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "btnClose";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pnlEdit);
            base.Controls.Add(this.splitter1);
            base.Controls.Add(this.trvGroup);
            base.Name = "FrmCRMGroup";
            base.Tag = "FrmCRMGroup";
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((ISupportInitialize) this.grdGroup).EndInit();
            ((ISupportInitialize) this.grvGroup).EndInit();
            ((ISupportInitialize) this.gridView2).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Uses ProposedValue because it runs while the change is being applied; a row with no
        /// registered node gets null from the Hashtable and is skipped.
        /// </summary>
        private void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == this.DisplayField)
            {
                System.Windows.Forms.TreeNode node = this.htGroupNode[e.Row["group_id"].ToString()] as System.Windows.Forms.TreeNode;
                if (node != null)
                {
                    node.Text = e.ProposedValue.ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree under the root node from the top-level rows (parent_id null or empty),
        /// ordered by group_index; rows whose parent_id names no shown group get no node.
        /// </summary>
        private void InitTree()
        {
            this.nodeDefault.Nodes.Clear();
            this.htGroupNode.Clear();
            DataRow[] fathers = this.dsGroup.InnerTable.Select("parent_id is null or parent_id =''", "group_index");
            foreach (DataRow drwParent in fathers)
            {
                System.Windows.Forms.TreeNode node = this.CreateGroupNode(drwParent);
                if (node != null)
                {
                    this.nodeDefault.Nodes.Add(node);
                }
            }
            this.trvGroup.ExpandAll();
        }

        /// <summary>
        /// Adds a group under the selected tree node: the new row's parent_id is that node's Tag,
        /// so with the root selected its empty Tag makes a top-level group.
        /// </summary>
        public void NewData()
        {
            if (this.trvGroup.SelectedNode != null)
            {
                this.EndEdit();
                DataRow newRow = this.dsGroup.InnerTable.NewRow();
                newRow["group_id"] = CUtil.NewId();
                newRow["parent_id"] = this.trvGroup.SelectedNode.Tag.ToString();
                // The node is built and registered before the row joins the table, so
                // ColumnChanged already finds it when the new group is named.
                this.trvGroup.SelectedNode.Nodes.Add(this.CreateGroupNode(newRow));
                // The row matches the grid's current parent filter, so it shows in the grid and
                // AutoFocusNewRow focuses it.
                this.dsGroup.InnerTable.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Reloads only after CanClose has saved, discarded or found no pending edits, since
        /// SearchData clears the dataset.
        /// </summary>
        public void RefreshData()
        {
            if (this.CanClose())
            {
                this.SearchData();
            }
        }

        /// <summary>
        /// Sends only the changed rows to ObjGroup.Update and then accepts them locally; nothing
        /// from the server result is merged back.
        /// </summary>
        public void SaveData()
        {
            this.EndEdit();
            if (this.dsGroup.HasChanges())
            {
                int errHandle = CExceptionUtil.BeginException();
                try
                {
                    this.ObjGroup.Update(this.dsGroup.GetChanges());
                    this.dsGroup.AcceptChanges();
                    CExceptionUtil.EndException(errHandle);
                    CMsgUtil.ShowMessage(PrivoVik.CRM.Client.Properties.Resources.SaveSucceed.ToString(), new object[0]);
                }
                catch (Exception ex)
                {
                    // The error is reported here and not rethrown; the pending edits remain, so
                    // callers such as CanClose can tell from HasChanges that the save did not finish.
                    CExceptionUtil.ShowError(errHandle, ex);
                }
            }
        }

        /// <summary>
        /// Replaces the local data with what ObjGroup.Select returns for an empty argument, then
        /// rebuilds the tree.
        /// </summary>
        private void SearchData()
        {
            DataSet ds = this.ObjGroup.Select("");
            this.dsGroup.Clear();
            this.dsGroup.Merge(ds);
            this.InitTree();
        }

        /// <summary>
        /// Offers to save pending edits, then filters the grid to the selected node's direct
        /// children, whatever the answer; e.g. selecting the node tagged X shows rows whose
        /// parent_id is X, in group_index order.
        /// </summary>
        private void SetGroupView()
        {
            this.CanClose();
            if (this.trvGroup.SelectedNode != null)
            {
                if (this.trvGroup.SelectedNode.Parent != null)
                {
                    this.dvGroup.RowFilter = "parent_id='" + this.trvGroup.SelectedNode.Tag.ToString() + "'";
                }
                else
                {
                    // Only the root node has no parent, since every group node is added beneath
                    // it, so this shows the top-level groups.
                    this.dvGroup.RowFilter = "parent_id='' or parent_id is null";
                }
                this.dvGroup.Sort = "group_index";
            }
        }

        /// <summary>
        /// Discards every pending change and rebuilds the tree to match.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.dsGroup.RejectChanges();
            this.InitTree();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData();
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            this.grvGroup.OptionsView.ShowGroupPanel = !this.grvGroup.OptionsView.ShowGroupPanel;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.NewData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Toggles the tree's visibility; the caption names the action the next click will take.
        /// </summary>
        private void btnview_Click(object sender, EventArgs e)
        {
            if (this.trvGroup.Visible)
            {
                this.btnview.Text = PrivoVik.CRM.Client.Properties.Resources.SeeCustGroup.ToString();
                this.trvGroup.Visible = false;
            }
            else if (!this.trvGroup.Visible)
            {
                this.btnview.Text = PrivoVik.CRM.Client.Properties.Resources.HideCustGroup.ToString();
                this.trvGroup.Visible = true;
            }
        }

        /// <summary>
        /// Column used for node text and watched by InnerTable_ColumnChanged.
        /// </summary>
        private string DisplayField
        {
            get
            {
                return "group_name";
            }
        }

        /// <summary>
        /// Created on first access and kept for the form's lifetime; the table events, grid view
        /// and tree all depend on this one instance.
        /// </summary>
        public PrivoVik.CRM.Common.CDsCrmGroup dsGroup
        {
            get
            {
                if (this.m_dsGroup == null)
                {
                    this.m_dsGroup = new PrivoVik.CRM.Common.CDsCrmGroup();
                }
                return this.m_dsGroup;
            }
        }

        /// <summary>
        /// Created on first use by CApp.CreateObject from its type name and kept; loads and saves
        /// the groups.
        /// </summary>
        private IBizBase ObjGroup
        {
            get
            {
                if (this.m_ObjGroup == null)
                {
                    this.m_ObjGroup = (IBizBase) CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmGroup");
                }
                return this.m_ObjGroup;
            }
        }

        /// <summary>
        /// First access loads the data and builds the tree, then caches the table's DefaultView;
        /// the grid is bound to it, so RowFilter changes in SetGroupView filter the grid directly.
        /// </summary>
        private DataView dvGroup
        {
            get
            {
                if (this.m_dvGroup == null)
                {
                    this.SearchData();
                    this.m_dvGroup = this.dsGroup.InnerTable.DefaultView;
                }
                return this.m_dvGroup;
            }
        }

        /// <summary>
        /// Root node, created on first access, added to the tree and selected; its empty Tag makes
        /// drops onto it and new groups made from it top-level.
        /// </summary>
        private System.Windows.Forms.TreeNode nodeDefault
        {
            get
            {
                if (this.m_nodeDefault == null)
                {
                    this.m_nodeDefault = new System.Windows.Forms.TreeNode();
                    this.m_nodeDefault.Tag = "";
                    this.m_nodeDefault.Text = PrivoVik.CRM.Client.Properties.Resources.AllCustGroup.ToString();
                    this.trvGroup.Nodes.Add(this.m_nodeDefault);
                    this.trvGroup.SelectedNode = this.m_nodeDefault;
                }
                return this.m_nodeDefault;
            }
        }

        private Hashtable htGroupNode
        {
            get
            {
                if (this.m_htGroupNode == null)
                {
                    this.m_htGroupNode = new Hashtable();
                }
                return this.m_htGroupNode;
            }
        }

        /// <summary>
        /// Used only by DeleteData to count customers in a group.
        /// </summary>
        private IBizBase bizCust
        {
            get
            {
                if (this.m_bizCust == null)
                {
                    this.m_bizCust = (IBizBase) CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }
                return this.m_bizCust;
            }
        }

        /// <summary>
        /// Records where the press landed; a drag can start only from a press on a row while rows
        /// are selected.
        /// </summary>
        private void grdGroup_MouseDown(object sender, MouseEventArgs e)
        {
            this.hitInfo = this.grvGroup.CalcHitInfo(new Point(e.X, e.Y));
            if ((this.hitInfo.RowHandle < 0) || (this.grvGroup.SelectedRowsCount == 0))
            {
                this.hitInfo = null;
            }
            if (this.hitInfo != null)
            {
                this.m_LastHandler = this.hitInfo.RowHandle;
                // Remembered so DragOver can refuse the dragged group's own node.
                this.m_LastSelectGroupID = this.grvGroup.GetDataRow(this.m_LastHandler)["group_id"].ToString();
            }
        }

        /// <summary>
        /// Starts a drag once the left button moves more than 5 pixels on either axis from the
        /// press; e.g. press at (10,10) and move to (16,10) starts it, while (15,14) does not.
        /// </summary>
        private void grdGroup_MouseMove(object sender, MouseEventArgs e)
        {
            if ((this.hitInfo != null) && (e.Button == MouseButtons.Left))
            {
                if (this.hitInfo.InRow || this.hitInfo.InRowCell)
                {
                    System.Windows.Forms.TreeNode lastSelectNode = this.htGroupNode[this.m_LastSelectGroupID] as System.Windows.Forms.TreeNode;
                    if (lastSelectNode != null)
                    {
                        // The pressed group's own node is collapsed before the drag begins.
                        lastSelectNode.Collapse();
                    }
                    Point mousePoint = new Point(e.X, e.Y);
                    if ((Math.Abs((int) (mousePoint.X - this.hitInfo.HitPoint.X)) > 5) || (Math.Abs((int) (mousePoint.Y - this.hitInfo.HitPoint.Y)) > 5))
                    {
                        DataRow drw;
                        if (this.hitInfo.InRow)
                        {
                            drw = this.grvGroup.GetDataRow(this.hitInfo.RowHandle);
                            // DoDragDrop carries the pressed row, but the drop handler reads the
                            // grid's selected rows instead.
                            this.grdGroup.DoDragDrop(drw, DragDropEffects.Move);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every tree selection change re-filters the grid and may prompt to save.
        /// </summary>
        private void trvGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.SetGroupView();
        }

        /// <summary>
        /// Drops re-parent rows onto the node under the cursor; its Tag becomes their parent_id, so
        /// dropping on the root makes them top-level.
        /// </summary>
        private void trvGroup_DragDrop(object sender, DragEventArgs e)
        {
            // Drag coordinates are screen-based and must be converted before hit-testing the tree.
            Point pt = this.trvGroup.PointToClient(new Point(e.X, e.Y));
            System.Windows.Forms.TreeNode nodePresent = this.trvGroup.GetNodeAt(pt);
            if (nodePresent == null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                // Every selected row is re-parented, not only the one under the mouse when the
                // drag began. The rows are taken first, as a moved row leaves the grid's filter.
                int[] selectRows = this.grvGroup.GetSelectedRows();
                foreach (DataRow drw in Array.ConvertAll(selectRows, this.grvGroup.GetDataRow))
                {
                    drw["parent_id"] = nodePresent.Tag.ToString();
                    // Commits the change so it is tracked for SaveData, and the rebuilt tree shows
                    // the new position.
                    drw.EndEdit();
                    this.InitTree();
                }
            }
        }

        /// <summary>
        /// Expands hovered nodes other than the dragged group's, and allows a move only after a row
        /// press, over a node that is neither the selected one, whose children the grid already
        /// shows, nor the dragged group itself.
        /// </summary>
        private void trvGroup_DragOver(object sender, DragEventArgs e)
        {
            Point pt = this.trvGroup.PointToClient(new Point(e.X, e.Y));
            System.Windows.Forms.TreeNode nodePresent = this.trvGroup.GetNodeAt(pt.X, pt.Y);
            if (nodePresent == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (nodePresent.Tag.ToString() != this.m_LastSelectGroupID)
            {
                nodePresent.Expand();
            }
            if (((this.m_LastHandler >= 0) && (this.trvGroup.SelectedNode != nodePresent)) && (nodePresent.Tag.ToString() != this.m_LastSelectGroupID))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
    }
}
