/*
 * Maintains a hierarchy of supplier groups, with a tree of groups nested by parent_id on the left
 * and an editable grid on the right that lists the children of the selected tree node. Rows come
 * from a server business object into a typed dataset. The grid binds to the table's default view,
 * whose row filter follows the tree selection. A hashtable from group_id to tree node lets grid
 * edits, deletes and drags update the tree without a rebuild. Edits stay in the dataset until
 * saved, and CanClose asks to save or discard them before a reload or a change of group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PrivoVik.CRM.Client {
    /// <summary>
    /// Init must run after construction, because it attaches the event handlers, binds the grid and
    /// performs the first load.
    /// </summary>
    public class FrmSupplierGroup : frmBase {
        private CDsCrmSupplierGroup m_dsGroup;
        private IBizBase m_ObjGroup;
        private DataView m_dvGroup;
        private TreeNode m_nodeDefault;
        private Hashtable m_htGroupNode;
        /// <summary>
        /// Stays -1 until a mouse press lands on a data row; DragOver allows a move only once it is
        /// zero or more.
        /// </summary>
        private int m_LastHandler = -1; //记录拖动的对象
        /// <summary>
        /// DragOver uses it to refuse a drop onto the dragged group itself, and MouseMove uses it
        /// to collapse that group's node.
        /// </summary>
        private string m_LastSelectGroupID = ""; //记录最近选择的对象
        private IBizBase m_bizSupplier;
        /// <summary>
        /// Set on mouse-down and cleared to null when the press was not on a row, so MouseMove
        /// starts a drag only from a real row.
        /// </summary>
        private GridHitInfo hitInfo;
        private System.ComponentModel.IContainer components;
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
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.ToolStripButton btnview;
        #region Construct

        public FrmSupplierGroup() {
            InitializeComponent();
        }

        #endregion

        #region Property
        /// <summary>
        /// 数据集
        /// </summary>
        public CDsCrmSupplierGroup dsGroup {
            get {
                if( m_dsGroup == null ) {
                    // Created on first read; SearchData later clears and merges into this same
                    // instance rather than replacing it.
                    m_dsGroup = new CDsCrmSupplierGroup();
                }
                return m_dsGroup;
            }
        }
        /// <summary>
        /// 业务类
        /// </summary>
        private IBizBase ObjGroup {
            get {
                if( m_ObjGroup == null ) {
                    // The business object is created by type name on first use and reused for
                    // every select and update.
                    m_ObjGroup = (IBizBase) CApp.CreateObject( "PrivoVik.CRM.Server.CBizCrmSupplierGroup" );
                }
                return m_ObjGroup;
            }
        }
        /// <summary>
        /// 视图
        /// </summary>
        private DataView dvGroup {
            get {
                if( m_dvGroup == null ) {
                    // The first read loads all groups and builds the tree. The view is then the
                    // table's DefaultView, so later reloads into the same table show through the
                    // existing grid binding.
                    SearchData();
                    m_dvGroup = dsGroup.InnerTable.DefaultView;
                }
                return m_dvGroup;
            }
        }
        /// <summary>
        /// 所有供应商组
        /// </summary>
        private TreeNode nodeDefault {
            get {
                if( m_nodeDefault == null ) {
                    // The root node's Tag is empty, so groups created under it get an empty
                    // parent_id and count as top-level. It is added to the tree and selected as
                    // soon as it is created.
                    m_nodeDefault = new TreeNode();
                    m_nodeDefault.Tag = "";
                    m_nodeDefault.Text = "所有供应商组";
                    trvGroup.Nodes.Add( m_nodeDefault );
                    trvGroup.SelectedNode = m_nodeDefault;
                }

                return m_nodeDefault;
            }
        }
        /// <summary>
        /// 用于保存的供应商组树结点
        /// </summary>
        private Hashtable htGroupNode {
            get {
                if( m_htGroupNode == null ) {
                    // Keys are group_id strings and values are their tree nodes. CreateGroupNode
                    // fills it, and InitTree clears it together with the tree.
                    m_htGroupNode = new Hashtable();
                }
                return m_htGroupNode;
            }
        }

        /// <summary>
        /// 显示列
        /// </summary>
        private string DisplayField {
            get {
                // Group rows are shown in the tree by this column, and edits to it are copied into
                // node text by InnerTable_ColumnChanged.
                return "group_name";
            }

        }
        /// <summary>
        /// 供应商
        /// </summary>
        private IBizBase bizSupplier {
            get {
                if( m_bizSupplier == null ) {
                    // Used only by DeleteData, to count the suppliers that still belong to a
                    // group.
                    m_bizSupplier = (IBizBase) CApp.CreateObject( "PrivoVik.CRM.Server.CBizVwCrmSupplier" );
                }
                return m_bizSupplier;
            }

        }

        #endregion

        #region Private

        public override void Init( string args ) {
            base.Init( args );
            trvGroup.BackColor = CStyleUtil.CurrentStyle.TreeColor;
            //初始化界面事件
            InitEvent();
            // Reading dvGroup here performs the first load and builds the tree before the grid
            // shows anything.
            grdGroup.DataSource = dvGroup;
            
            // Lets the tree accept rows dragged from the grid; the DragOver and DragDrop handlers
            // decide what is allowed.
            trvGroup.AllowDrop = true;

            CGridLayoutManager.SetGridStyle( grdGroup );
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent() {
            // Handlers are added rather than replaced, so this must run once per form, as Init
            // does.
            btnNew.Click += new EventHandler( btnNew_Click );
            btnDelete.Click += new EventHandler( btnDelete_Click );
            btnSave.Click += new EventHandler( btnSave_Click );
            btnClose.Click += new EventHandler( btnClose_Click );
            btnRefresh.Click += new EventHandler( btnRefresh_Click );
            btnCancel.Click += new EventHandler( btnCancel_Click );
            trvGroup.AfterSelect += new TreeViewEventHandler( trvGroup_AfterSelect );

            //设置拖动[始]
            this.btnview.Click += new System.EventHandler( this.btnview_Click );
            grdGroup.MouseDown += new MouseEventHandler( this.grdGroup_MouseDown );
            grdGroup.MouseMove += new MouseEventHandler( this.grdGroup_MouseMove );
            trvGroup.DragDrop += new DragEventHandler( this.trvGroup_DragDrop );
            trvGroup.DragOver += new System.Windows.Forms.DragEventHandler( this.trvGroup_DragOver );
			//设置拖动[完]

            dsGroup.InnerTable.ColumnChanged += new DataColumnChangeEventHandler( InnerTable_ColumnChanged );
        }

        #region 数据操作
        /// <summary>
        /// 读取数据
        /// </summary>
        private void SearchData() {
            // An empty condition fetches all groups. Clear followed by Merge refreshes the bound
            // table in place, and the tree is then rebuilt from the new rows.
            DataSet dsSource = ObjGroup.Select( "" );
            dsGroup.Clear();
            dsGroup.Merge( dsSource );
            InitTree();
        }
        /// <summary>
        /// 初始化树
        /// </summary>
        private void InitTree() {
            // Both the root's children and the id map are emptied so no stale node survives.
            // DataTable.Select returns current rows only, so rows marked deleted get no node.
            nodeDefault.Nodes.Clear();
            htGroupNode.Clear();
            // Top-level groups are those whose parent_id is null or empty, ordered by group_index.
            DataRow[] drwGroup = dsGroup.InnerTable.Select( "parent_id is null or parent_id =''", "group_index" );
            TreeNode node;
            foreach( DataRow drw in drwGroup ) {
                node = CreateGroupNode( drw );
                if( node != null ) {
                    nodeDefault.Nodes.Add( node );
                }
            }
            trvGroup.ExpandAll();
        }

        /// <summary>
        /// 初始化树节点
        /// </summary>
        /// <param name="drwParent"></param>
        /// <returns></returns>
        private TreeNode CreateGroupNode( DataRow drwParent ) {
            // Builds a node and, depth first, all of its descendants. Children are rows whose
            // parent_id equals this group_id, sorted by group_index. For example, rows A (empty
            // parent), B (parent A) and C (parent B) give root, A, B, C. Rows whose parent_id
            // names no loaded group are never reached.
            if( drwParent == null ) {
                return null;
            }
            TreeNode nodeGroup = new TreeNode();
            nodeGroup.Tag = drwParent["group_id"].ToString();
            nodeGroup.Text = drwParent[DisplayField].ToString();
            htGroupNode[nodeGroup.Tag.ToString()] = nodeGroup;
            DataRow[] drwGroup = dsGroup.InnerTable.Select( "parent_id ='" + drwParent["group_id"].ToString() + "'", "group_index" );
            TreeNode node;
            foreach( DataRow drw in drwGroup ) {
                node = CreateGroupNode( drw );
                if( node != null ) {
                    nodeGroup.Nodes.Add( node );
                }
            }
            return nodeGroup;
        }

        public void RefreshData() {
            // Pending changes are first saved or discarded through CanClose; only a true result
            // reloads.
            if( CanClose() ) {
                SearchData();
            }
        }


        /// <summary>
        /// 新建数据 
        /// </summary>
        public void NewData() {
            // With no node selected there is no parent to create under, so nothing happens.
            if( trvGroup.SelectedNode == null ) {
                return;
            }
            // Commits any open cell edit before the new row takes focus.
            EndEdit();
            DataRow drwGroup = dsGroup.InnerTable.NewRow();
            drwGroup["group_id"] = CUtil.NewId();
            // The selected node's Tag becomes the parent, so new groups under the root get an
            // empty parent_id. This matches the root's filter, so the new row appears in the grid.
            drwGroup["parent_id"] = trvGroup.SelectedNode.Tag.ToString();
            // The new row has no name yet, so its node starts with empty text until the group name
            // is typed.
            trvGroup.SelectedNode.Nodes.Add( CreateGroupNode( drwGroup ) );
            dsGroup.InnerTable.Rows.Add( drwGroup );
        }
        /// <summary>
        /// 保存实体
        /// </summary>
        public void SaveData() {
            // The open edit is committed first so HasChanges sees it. Only changed rows go to the
            // server. AcceptChanges runs only after Update returns, so if Update throws, the
            // changes stay pending.
            EndEdit();
            //表已变化，则保存
            if( dsGroup.HasChanges() ) {
                ObjGroup.Update( dsGroup.GetChanges() );
                dsGroup.AcceptChanges();
                CMsgUtil.ShowMessage( "保存成功" );
            }
        }
        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit() {
            // PostEditor writes the active cell editor's value into the row, and DataRow.EndEdit
            // closes the row's pending edit. Negative handles are not data rows and are skipped.
            grvGroup.PostEditor();
            if( grvGroup.FocusedRowHandle >= 0 ) {
                grvGroup.GetDataRow( grvGroup.FocusedRowHandle ).EndEdit();
            }
        }
        /// <summary>
        /// Yes saves. No rolls back the dataset and rebuilds the tree, because nodes were added,
        /// removed or renamed directly. With no pending changes the base class decides.
        /// </summary>
        public override bool CanClose() {
            EndEdit();
            //表已变化，则保存
            if( dsGroup.HasChanges() ) {
                DialogResult result = CMsgUtil.ShowQuestion( "数据已修改，是否保存？", MessageBoxButtons.YesNo );
                if( result == DialogResult.Yes ) {
                    SaveData();
                    return true;
                } else if( result == DialogResult.No ) {
                    dsGroup.RejectChanges();
                    InitTree();
                    return true;
                } else {
                    return false;
                }
            }
            return base.CanClose();
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public void DeleteData() {
            // Refuses to delete a group that has child nodes in the tree or suppliers on the
            // server, then asks for confirmation. Otherwise it removes the node and its map entry
            // and marks the row deleted; the server delete happens on the next save.
            EndEdit();
            if( grvGroup.FocusedRowHandle >= 0 ) {
                DataRow drwGroup = grvGroup.GetDataRow( grvGroup.FocusedRowHandle );
                // The child check uses the tree, so it reflects unsaved adds and moves as well as
                // loaded data.
                if( htGroupNode.Contains( drwGroup["group_id"].ToString() ) && ( (TreeNode) htGroupNode[drwGroup["group_id"].ToString()] ).Nodes.Count > 0 ) {
                    CMsgUtil.ShowMessage( "该供应商组下存在子客户组，不能删除" );
                    return;
                }
                //检查该供应商组下是否有供应商存在
                DataSet ds = bizSupplier.SelectByField( new string[] { "count(1)" }, "supplier_group", drwGroup["group_id"].ToString() );
                // The count is read from the first cell of vw_crm_supplier; if that table is
                // absent or empty, the check passes.
                if( ds != null && ds.Tables.Contains( "vw_crm_supplier" ) && ds.Tables["vw_crm_supplier"].Rows.Count > 0 ) {
                    int iIndex = Convert.ToInt32( ds.Tables["vw_crm_supplier"].Rows[0][0] );
                    if( iIndex > 0 ) {
                        CMsgUtil.ShowMessage( "该供应商组存在供应商，不能删除" );
                        return;
                    }
                }
                // Only Cancel stops the delete.
                if( CMsgUtil.ShowQuestion( "删除当前数据，请确认", MessageBoxButtons.OKCancel, null ) == DialogResult.Cancel ) {
                    return;
                }
                //从节点中也删除
                if( htGroupNode.Contains( drwGroup["group_id"].ToString() ) ) {
                    ( (TreeNode) htGroupNode[drwGroup["group_id"].ToString()] ).Remove();
                    htGroupNode.Remove( drwGroup["group_id"].ToString() );
                }
                // Delete only marks the row; RejectChanges through Cancel or a discard can restore
                // it.
                drwGroup.Delete();
            }
        }

        #endregion

        /// <summary>
        /// 设置供应商组视图
        /// </summary>
        private void SetGroupView() {
            // Runs the save-or-discard prompt before the grid switches to another group's
            // children.
            CanClose();
            if( trvGroup.SelectedNode == null ) {
                return;
            }
            // A non-root node shows the rows whose parent_id is its Tag; for example, a node
            // tagged G1 shows the groups with parent_id G1. The root shows the top-level groups.
            if( trvGroup.SelectedNode.Parent != null ) {
                dvGroup.RowFilter = "parent_id='" + trvGroup.SelectedNode.Tag.ToString() + "'";
            } else {
                dvGroup.RowFilter = "parent_id='' or parent_id is null";
            }
            dvGroup.Sort = "group_index";
        }

        #endregion

        #region Event

        //退出
        private void btnClose_Click( object sender, System.EventArgs e ) {
            Close();
        }

        //保存
        private void btnSave_Click( object sender, System.EventArgs e ) {
            SaveData();
        }

        //删除
        private void btnDelete_Click( object sender, System.EventArgs e ) {
            DeleteData();
        }

        //新增
        private void btnNew_Click( object sender, System.EventArgs e ) {
            NewData();
        }


        //刷新
        private void btnRefresh_Click( object sender, System.EventArgs e ) {
            RefreshData();
        }

        //供应商组查看与关闭
        private void btnview_Click( object sender, System.EventArgs e ) {
            // Hides or shows the group tree and switches the button caption to match.
            if( this.trvGroup.Visible == true ) {
                this.btnview.Text = "供应商组查看";
                this.trvGroup.Visible = false;
            } else if( this.trvGroup.Visible == false ) {
                this.btnview.Text = "供应商组隐藏";
                this.trvGroup.Visible = true;
            }
        }

        //切换供应商组
        private void trvGroup_AfterSelect( object sender, System.Windows.Forms.TreeViewEventArgs e ) {
            SetGroupView();
        }

        //分组
        private void btnGroup_Click( object sender, System.EventArgs e ) {
            // Toggles the grid's group-by panel.
            grvGroup.OptionsView.ShowGroupPanel = !grvGroup.OptionsView.ShowGroupPanel;
        }

        //进入树区域
        private void trvGroup_DragOver( object sender, DragEventArgs e ) {
            // DragEventArgs coordinates are in screen space and are converted to tree client
            // coordinates before the hit test.
            Point pAbsolute = trvGroup.PointToClient( new Point( e.X, e.Y ) );

            //计算当前拖动到的树节点KEY
            TreeNode dragOverNode = trvGroup.GetNodeAt( pAbsolute.X, pAbsolute.Y );
            if( dragOverNode == null ) {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Nodes other than the dragged group's own expand while hovered, so deeper targets
            // become reachable.
            if( dragOverNode.Tag.ToString() != m_LastSelectGroupID ) {
                dragOverNode.Expand();
            }
            //拖拽后的节点不能和当前节点一样
            if( m_LastHandler >= 0 ) {
                if( this.trvGroup.SelectedNode != dragOverNode ) {
                    //拖拽后的节点KEY不能和本身节点KEY一样
                    if( dragOverNode.Tag.ToString() != m_LastSelectGroupID ) {
                        e.Effect = DragDropEffects.Move;
                        return;
                    }
                }
            }
            e.Effect = DragDropEffects.None;
        }

        //Drap到树上完成
        private void trvGroup_DragDrop( object sender, DragEventArgs e ) {

            //拖动松开鼠标时所在张点的坐标
            Point pAbsolute = trvGroup.PointToClient( new Point( e.X, e.Y ) );
            // The root has an empty Tag, so a drop on it is refused, and a group cannot be dragged
            // back to top level.
            TreeNode tn = trvGroup.GetNodeAt( pAbsolute );
            if( tn == null || tn.Tag.ToString() == "" ) {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Every selected grid row is moved, not just the dragged one. Rows are collected
            // before any change, because a new parent_id drops a row out of the filtered view and
            // shifts the handles.
            int[] rows = grvGroup.GetSelectedRows();
            DataRow[] drwRows = new DataRow[rows.Length];
            for( int j = 0; j < rows.Length; j++ ) {
                drwRows[j] = grvGroup.GetDataRow( rows[j] );
            }
            foreach( DataRow drwGroup in drwRows ) {
                // Only the dataset changes here; the move reaches the server on the next save.
                drwGroup["parent_id"] = tn.Tag.ToString();
                drwGroup.EndEdit();
                // The whole tree and id map are rebuilt after each row, so the nodes follow the
                // new parents.
                InitTree();
            }
        }


        //拖动移动时执行
        private void grdGroup_MouseMove( object sender, MouseEventArgs e ) {
            //移动松开时拖动出现问题。
            if( hitInfo == null ) {
                return;
            }

            // Only a left-button drag is handled.
            if( e.Button != MouseButtons.Left ) {
                return;
            }

            if( this.hitInfo.InRow || this.hitInfo.InRowCell ) {
                //避免拖动时同时打开树的节点
                TreeNode node = htGroupNode[m_LastSelectGroupID] as TreeNode;
                if( node != null ) {
                    node.Collapse();
                }
                Point currentPoint = new Point( e.X, e.Y );
                // A drag begins only after the pointer moves more than 5 pixels on either axis;
                // for example, a press at (10,10) and a move to (16,12) differ by 6 on X and start
                // it.
                if( Math.Abs( currentPoint.X - hitInfo.HitPoint.X ) > 5 ||
                    Math.Abs( currentPoint.Y - hitInfo.HitPoint.Y ) > 5 ) {
                    if( hitInfo.InRow ) {
                        DataRow drw = (DataRow) grvGroup.GetDataRow( hitInfo.RowHandle );
                        // The DataRow is passed as drag data, but DragDrop reads the grid
                        // selection instead.
                        grdGroup.DoDragDrop( drw, DragDropEffects.Move );
                    }
                }
            }
        }

        //拖动开始
        private void grdGroup_MouseDown( object sender, MouseEventArgs e ) {
            // The hit is computed from the press point in grid coordinates.
            hitInfo = grvGroup.CalcHitInfo( new Point( e.X, e.Y ) );
            //无记录
            if( hitInfo.RowHandle < 0 || grvGroup.SelectedRowsCount == 0 ) {
                hitInfo = null;
            }
            if( hitInfo != null ) {
                m_LastHandler = hitInfo.RowHandle;
                m_LastSelectGroupID = grvGroup.GetDataRow( m_LastHandler )["group_id"].ToString();
            }
        }
        //拖动结束

        private void InnerTable_ColumnChanged( object sender, DataColumnChangeEventArgs e ) {
            // Fires only for the display column; ProposedValue is the value being set, so the node
            // shows the new name. Rows without a node in the map are ignored.
            if( e.Column.ColumnName == DisplayField ) {
                TreeNode node = htGroupNode[e.Row["group_id"].ToString()] as TreeNode;
                if( node != null ) {
                    node.Text = e.ProposedValue.ToString();
                }
            }
        }

        #endregion

        //重置
        private void btnCancel_Click( object sender, System.EventArgs e ) {
            // Undoes every add, edit and delete since the last load or save, then rebuilds the
            // tree, because nodes were changed directly.
            dsGroup.RejectChanges();
            InitTree();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Disposes the designer's component container, which holds the image list, only on
            // explicit disposal, then lets the base form clean up.
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FrmSupplierGroup ) );
            this.trvGroup = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList( this.components );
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
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.pnlEdit.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.grdGroup ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.grvGroup ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridView2 ) ).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvGroup
            // 
            this.trvGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvGroup.ImageIndex = 0;
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.Location = new System.Drawing.Point( 0, 0 );
            this.trvGroup.Name = "trvGroup";
            this.trvGroup.SelectedImageIndex = 1;
            this.trvGroup.Size = new System.Drawing.Size( 206, 508 );
            this.trvGroup.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer) ( resources.GetObject( "imageList1.ImageStream" ) ) );
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName( 0, "folder.ico" );
            this.imageList1.Images.SetKeyName( 1, "folder open.ico" );
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point( 206, 0 );
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size( 3, 508 );
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add( this.grdGroup );
            this.pnlEdit.Controls.Add( this.cToolStrip1 );
            this.pnlEdit.Controls.Add( this.collapsibleSplitter1 );
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point( 209, 0 );
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size( 655, 508 );
            this.pnlEdit.TabIndex = 2;
            // 
            // grdGroup
            // 
            this.grdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroup.EmbeddedNavigator.Name = "";
            this.grdGroup.FormsUseDefaultLookAndFeel = false;
            this.grdGroup.Location = new System.Drawing.Point( 4, 43 );
            this.grdGroup.MainView = this.grvGroup;
            this.grdGroup.Name = "grdGroup";
            this.grdGroup.Size = new System.Drawing.Size( 651, 465 );
            this.grdGroup.TabIndex = 7;
            this.grdGroup.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroup,
            this.gridView2} );
            // 
            // grvGroup
            // 
            this.grvGroup.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupName,
            this.colGroupNameEn,
            this.colGroupIndex,
            this.colRemark} );
            this.grvGroup.GridControl = this.grdGroup;
            this.grvGroup.Name = "grvGroup";
            this.grvGroup.OptionsNavigation.AutoFocusNewRow = true;
            this.grvGroup.OptionsView.ColumnAutoWidth = false;
            this.grvGroup.OptionsView.ShowGroupPanel = false;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "组名";
            this.colGroupName.FieldName = "group_name";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsFilter.AllowFilter = false;
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            this.colGroupName.Width = 126;
            // 
            // colGroupNameEn
            // 
            this.colGroupNameEn.Caption = "组英文名";
            this.colGroupNameEn.FieldName = "group_name_en";
            this.colGroupNameEn.Name = "colGroupNameEn";
            this.colGroupNameEn.OptionsFilter.AllowFilter = false;
            this.colGroupNameEn.Visible = true;
            this.colGroupNameEn.VisibleIndex = 1;
            this.colGroupNameEn.Width = 154;
            // 
            // colGroupIndex
            // 
            this.colGroupIndex.Caption = "序号";
            this.colGroupIndex.FieldName = "group_index";
            this.colGroupIndex.Name = "colGroupIndex";
            this.colGroupIndex.Visible = true;
            this.colGroupIndex.VisibleIndex = 2;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsFilter.AllowFilter = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 325;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdGroup;
            this.gridView2.Name = "gridView2";
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnview,
            this.btnNew,
            this.btnDelete,
            this.btnCancel,
            this.btnSave,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnClose} );
            this.cToolStrip1.Location = new System.Drawing.Point( 4, 0 );
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size( 651, 43 );
            this.cToolStrip1.TabIndex = 6;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnview
            // 
            this.btnview.Image = global::PrivoVik.CRM.Client.Properties.Resources.查找;
            this.btnview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnview.Name = "btnview";
            this.btnview.Size = new System.Drawing.Size( 81, 40 );
            this.btnview.Tag = "btnview";
            this.btnview.Text = "供应商组隐藏";
            this.btnview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.CRM.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size( 33, 40 );
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.CRM.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size( 33, 40 );
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.CRM.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 33, 40 );
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.CRM.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size( 33, 40 );
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.CRM.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size( 33, 40 );
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 43 );
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.CRM.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size( 33, 40 );
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.trvGroup;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point( 0, 0 );
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size( 4, 508 );
            this.collapsibleSplitter1.TabIndex = 14;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.XP;
            // 
            // FrmSupplierGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 864, 508 );
            this.Controls.Add( this.pnlEdit );
            this.Controls.Add( this.splitter1 );
            this.Controls.Add( this.trvGroup );
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSupplierGroup";
            this.Text = "供应商组";
            this.pnlEdit.ResumeLayout( false );
            this.pnlEdit.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.grdGroup ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.grvGroup ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.gridView2 ) ).EndInit();
            this.cToolStrip1.ResumeLayout( false );
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout( false );

        }
        #endregion
    }
}
