/*
 * Maintains report items grouped by report type. A tree on the left lists the types, and a grid on
 * the right shows the items of the selected type through a filtered DataView over one dataset that
 * holds every item. The type and item datasets, their business objects and the type edit form are
 * each created on first access and then reused. Init, not the constructor, loads the permission
 * lookup, wires events, binds the grid and builds the tree. Item edits stay local until _SaveItem
 * sends the changed rows, while type additions, edits and deletions go to the business object at
 * once. Selecting another type, refreshing or closing first asks whether to save pending item
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Report.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Report.Client
{
    /// <summary>
    /// 报表项目类型
    /// </summary>
    public class FrmReportType : frmBase
    {
        /// <summary>
        /// Owns the context menu and image list so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TreeView trvType;
        private Splitter splitter1;
        private CToolStrip tlsCode;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdList;
        private GridView grvList;
        private ContextMenuStrip mnuType;
        private ToolStripMenuItem mnuNewType;
        private ToolStripMenuItem mnuEditType;
        /// <summary>
        /// Image indexes 0 and 1 are the closed and open folder pictures used by tree nodes as
        /// their normal and selected images.
        /// </summary>
        private ImageList imageList1;
        private ToolStripButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colPermission;
        private DevExpress.XtraGrid.Columns.GridColumn colControl;
        private DevExpress.XtraGrid.Columns.GridColumn colArgs;
        /// <summary>
        /// Shows permission_name in the grid but stores permission_id in the item row; its
        /// DataSource is filled in Init.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpeluePermission;
        private ToolStripMenuItem mnuDeleteType;
        private DevExpress.XtraGrid.Columns.GridColumn colViewIdx;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        #region 初始化界面功能
        /// <summary>
        /// Releases the designer container, then lets the base form dispose the controls
        /// themselves.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportType));
            this.trvType = new System.Windows.Forms.TreeView();
            this.mnuType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNewType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteType = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tlsCode = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpeluePermission = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArgs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViewIdx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnuType.SuspendLayout();
            this.tlsCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeluePermission)).BeginInit();
            this.SuspendLayout();
            // 
            // trvType
            // 
            this.trvType.ContextMenuStrip = this.mnuType;
            this.trvType.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvType.ImageIndex = 0;
            this.trvType.ImageList = this.imageList1;
            this.trvType.Location = new System.Drawing.Point(0, 0);
            this.trvType.Name = "trvType";
            this.trvType.SelectedImageIndex = 1;
            this.trvType.Size = new System.Drawing.Size(186, 536);
            this.trvType.TabIndex = 0;
            // 
            // mnuType
            // 
            this.mnuType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewType,
            this.mnuEditType,
            this.mnuDeleteType});
            this.mnuType.Name = "mnuType";
            this.mnuType.Size = new System.Drawing.Size(119, 70);
            // 
            // mnuNewType
            // 
            this.mnuNewType.Name = "mnuNewType";
            this.mnuNewType.Size = new System.Drawing.Size(118, 22);
            this.mnuNewType.Text = "新增类型";
            // 
            // mnuEditType
            // 
            this.mnuEditType.Name = "mnuEditType";
            this.mnuEditType.Size = new System.Drawing.Size(118, 22);
            this.mnuEditType.Text = "编辑类型";
            // 
            // mnuDeleteType
            // 
            this.mnuDeleteType.Name = "mnuDeleteType";
            this.mnuDeleteType.Size = new System.Drawing.Size(118, 22);
            this.mnuDeleteType.Text = "删除类型";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            this.imageList1.Images.SetKeyName(2, "book.ico");
            this.imageList1.Images.SetKeyName(3, "MYBOOK.ICO");
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(186, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 536);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // tlsCode
            // 
            this.tlsCode.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsCode.IsStyleControl = true;
            this.tlsCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnSave,
            this.btnRefresh,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnClose});
            this.tlsCode.Location = new System.Drawing.Point(190, 0);
            this.tlsCode.Name = "tlsCode";
            this.tlsCode.Size = new System.Drawing.Size(435, 43);
            this.tlsCode.TabIndex = 2;
            this.tlsCode.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Report.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Report.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Report.Client.Properties.Resources.刷新;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.Report.Client.Properties.Resources.Cancel;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Tag = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Report.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(190, 43);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpeluePermission});
            this.grdList.Size = new System.Drawing.Size(435, 493);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colNameEn,
            this.colPermission,
            this.colControl,
            this.colArgs,
            this.colViewIdx,
            this.colImage});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "中文名";
            this.colName.FieldName = "item_name";
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colNameEn
            // 
            this.colNameEn.Caption = "英文名";
            this.colNameEn.FieldName = "item_name_en";
            this.colNameEn.Name = "colNameEn";
            this.colNameEn.OptionsFilter.AllowFilter = false;
            this.colNameEn.Visible = true;
            this.colNameEn.VisibleIndex = 1;
            // 
            // colPermission
            // 
            this.colPermission.Caption = "权限";
            this.colPermission.ColumnEdit = this.rpeluePermission;
            this.colPermission.FieldName = "permission_id";
            this.colPermission.Name = "colPermission";
            this.colPermission.OptionsFilter.AllowFilter = false;
            this.colPermission.Visible = true;
            this.colPermission.VisibleIndex = 2;
            // 
            // rpeluePermission
            // 
            this.rpeluePermission.AutoHeight = false;
            this.rpeluePermission.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.rpeluePermission.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_id", "Id", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_name", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_name_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rpeluePermission.DisplayMember = "permission_name";
            this.rpeluePermission.Name = "rpeluePermission";
            this.rpeluePermission.NullText = "";
            this.rpeluePermission.ValueMember = "permission_id";
            // 
            // colControl
            // 
            this.colControl.Caption = "控件类名";
            this.colControl.FieldName = "control_class";
            this.colControl.Name = "colControl";
            this.colControl.OptionsFilter.AllowFilter = false;
            this.colControl.Visible = true;
            this.colControl.VisibleIndex = 3;
            // 
            // colArgs
            // 
            this.colArgs.Caption = "参数";
            this.colArgs.FieldName = "args";
            this.colArgs.Name = "colArgs";
            this.colArgs.OptionsFilter.AllowFilter = false;
            this.colArgs.Visible = true;
            this.colArgs.VisibleIndex = 4;
            // 
            // colViewIdx
            // 
            this.colViewIdx.Caption = "显示顺序";
            this.colViewIdx.FieldName = "view_idx";
            this.colViewIdx.Name = "colViewIdx";
            this.colViewIdx.OptionsFilter.AllowFilter = false;
            this.colViewIdx.Visible = true;
            this.colViewIdx.VisibleIndex = 5;
            // 
            // colImage
            // 
            this.colImage.Caption = "图标名称";
            this.colImage.FieldName = "image_name";
            this.colImage.Name = "colImage";
            this.colImage.OptionsFilter.AllowFilter = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 6;
            // 
            // FrmReportType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 536);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.tlsCode);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.trvType);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmReportType";
            this.ShowIcon = false;
            this.Text = "报表类型";
            this.mnuType.ResumeLayout(false);
            this.tlsCode.ResumeLayout(false);
            this.tlsCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpeluePermission)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public FrmReportType()
        {
            // Only builds the controls; no data is loaded and no handlers are attached until Init
            // runs.
            InitializeComponent();
        }

        #region 数据

        /// <summary>
        /// 报表类型数据
        /// </summary>
        private CDsRpReportType m_dsType = null;

        /// <summary>
        /// 报表类型数据
        /// </summary>
        private CDsRpReportType dsType
        {
            get 
            {
                // On first access this loads every report type with an empty condition and merges
                // it into the typed dataset; a null result leaves the dataset empty instead of
                // failing.
                if (m_dsType == null)
                {
                    m_dsType = new CDsRpReportType();
                    System.Data.DataSet ds = this.bizType.Select("");
                    if (ds != null)
                    {
                        m_dsType.Merge(ds); 
                    }
                }
                return m_dsType; 
            }
        }

        /// <summary>
        /// 报表类型业务
        /// </summary>
        private IBizBase m_bizType = null;

        /// <summary>
        /// 报表类型业务
        /// </summary>
        private IBizBase bizType
        {
            get 
            {
                if (m_bizType == null)
                {
                    // The business object is resolved by class name at run time; the explicit cast
                    // throws if the created object is not an IBizBase.
                    m_bizType = (IBizBase)CApp.CreateObject("PrivoVik.Report.Server.CBizRpReportType");
                }
                return m_bizType; 
            }
        }
        /// <summary>
        /// 报表项目数据
        /// </summary>
        private CDsRpReportItem m_dsItem = null;

        /// <summary>
        /// 报表项目数据
        /// </summary>
        private CDsRpReportItem dsItem
        {
            get 
            {
                if (m_dsItem == null)
                {
                    m_dsItem = new CDsRpReportItem();
                    // All items of all types are loaded once here; switching types only changes
                    // the dvItem filter and never queries again.
                    System.Data.DataSet ds = this.bizItem.Select("");
                    if (ds != null)
                    {
                        m_dsItem.Merge(ds); 
                    }
                }
                return m_dsItem; 
            }
        }

        /// <summary>
        /// 报表项目业务
        /// </summary>
        private IBizBase m_bizItem = null;

        /// <summary>
        /// 报表项目业务
        /// </summary>
        private IBizBase bizItem
        {
            get 
            {
                if (m_bizItem == null)
                {
                    m_bizItem = (IBizBase)CApp.CreateObject("PrivoVik.Report.Server.CBizRpReportItem");
                }
                return m_bizItem; 
            }
        }

        /// <summary>
        /// 报表项目视图
        /// </summary>
        private System.Data.DataView m_dvItem = null;

        /// <summary>
        /// 报表项目视图
        /// </summary>
        private System.Data.DataView dvItem
        {
            get 
            {
                if (m_dvItem == null)
                {
                    // The table's DefaultView is shared, so any filter set on it changes what the
                    // bound grid shows.
                    m_dvItem = this.dsItem.InnerTable.DefaultView;
                    // The condition 1<>1 is false for every row, so the grid starts empty until a
                    // type is selected.
                    m_dvItem.RowFilter = "1<>1";
                }
                return m_dvItem; 
            }
        }

        /// <summary>
        /// 类型维护
        /// </summary>
        private FrmReportTypeEdit m_frmType = null;

        /// <summary>
        /// 类型维护
        /// </summary>
        private FrmReportTypeEdit frmType
        {
            get 
            {
                if (m_frmType == null)
                {
                    // A single edit form instance is reused by both NewType and EditType.
                    m_frmType = new FrmReportTypeEdit();
                }
                return m_frmType; 
            }
        }

        #endregion

        #region 初始化功能

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="args">参数</param>
        public override void Init(string args)
        {
            // The base initialisation runs before this form loads its own data.
            base.Init(args);

            // 权限
            IBizBase bizpermission = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsPermission");
            // Only permissions whose permission_type is "2" feed the lookup; Tables[0] needs a
            // non-null dataset with at least one table.
            System.Data.DataSet dspermission = bizpermission.SelectByField("permission_type","2");
            this.rpeluePermission.DataSource = dspermission.Tables[0];

            // 初始化事件
            this.InitEvent();

            // 界面风格
            this.trvType.BackColor = CStyleUtil.CurrentStyle.TreeColor;

            // 绑定数据源
            this.grdList.DataSource = this.dvItem;

            // 初始化类型树
            this.InitTypeTree();

            // 设置网格风格
            base.SetGridStyle(this.grdList, true);

            // 保存和加载客户的使用习惯
            CGridLayoutManager.SetGridStyle(this.grdList); 
            
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Handlers must be attached before InitTypeTree runs in Init, because selecting the
            // first node raises AfterSelect, and that handler sets the first type filter.
            this.trvType.AfterSelect += new TreeViewEventHandler(trvType_AfterSelect);
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);

            this.mnuEditType.Click += new EventHandler(mnuEditType_Click);
            this.mnuNewType.Click += new EventHandler(mnuNewType_Click);
            this.mnuDeleteType.Click += new EventHandler(mnuDeleteType_Click);

            this.trvType.DoubleClick += new EventHandler(trvType_DoubleClick);
        }

        /// <summary>
        /// 初始化类型树
        /// </summary>
        private void InitTypeTree()
        {
            // Clearing first lets RefreshData call this again without duplicating nodes.
            this.trvType.Nodes.Clear();

            System.Windows.Forms.TreeNode node;
            foreach (System.Data.DataRow row in this.dsType.InnerTable.Rows)
            {
                node = new System.Windows.Forms.TreeNode();
                node.Text = row["type_name"].ToString();
                // The node Tag holds type_id as a string, and it is the key that every other
                // method uses to find the selected type.
                node.Tag = row["type_id"].ToString();
                trvType.Nodes.Add(node);
            }
            this.trvType.ExpandAll();
            if(this.trvType.Nodes.Count>0)
            {
                // Setting the selection raises AfterSelect, which filters the grid to the first
                // type; with no types the previous filter stays.
                trvType.SelectedNode = this.trvType.Nodes[0];
            }
        }
        #endregion

        #region 功能方法

        /// <summary>
        /// 新增报表项目
        /// </summary>
        private void NewItem()
        {
            // Adding an item needs a selected type, because the new row takes its type_id from the
            // node.
            if (this.trvType.SelectedNode == null || this.trvType.SelectedNode.Tag.ToString() == "")
            {
                return; 
            }
            // Commits any half-typed cell before the new row is added, so that value is not lost.
            this.EndEdit();
            System.Data.DataRow row = this.dsItem.Tables["rp_report_item"].NewRow(); 
            row["item_id"] = CUtil.NewId();
            // Giving the row the selected type_id makes it match the current filter, so it appears
            // in the grid at once.
            row["type_id"] = this.trvType.SelectedNode.Tag.ToString();
            row.EndEdit();
            dsItem.Tables["rp_report_item"].Rows.Add(row); 
        }

        /// <summary>
        /// 删除报表项目
        /// </summary>
        private void DeleteItem()
        {
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (this.grvList.FocusedRowHandle < 0)
            {
                return; 
            }
            // The row is only marked deleted (or removed if it was never saved) and drops out of
            // the view; the server sees it on the next save.
            this.grvList.GetDataRow(this.grvList.FocusedRowHandle).Delete();
        }

        /// <summary>
        /// 保存报表项目
        /// </summary>
        private void SaveItem()
        {
            // The success message appears only when _SaveItem returns true; failures are reported
            // inside _SaveItem.
            if (this._SaveItem())
            {
                CMsgUtil.ShowMessage("保存成功");
            }
        }
        /// <summary>
        /// 保存报表项目
        /// </summary>
        /// <returns>true保存成功，false保存失败</returns>
        private bool _SaveItem()
        {
            // Flushes the active editor and row so an unfinished edit counts in HasChanges.
            this.EndEdit();
            if (this.dsItem.HasChanges())
            {
                // The id returned here must be closed by either EndException or ShowError.
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // Only added, modified and deleted rows are sent; accepting them afterwards
                    // marks the local data unchanged, and on an exception they stay pending so the
                    // user can retry.
                    this.bizItem.Update(this.dsItem.GetChanges());
                    dsItem.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(exceptionId, err);
                    return false;
                }
            }
            // Also returns true when there was nothing to save.
            return true;
        }

        /// <summary>
        /// 取消报表项目
        /// </summary>
        private void CancelItem()
        {
            // Reverts pending changes of every type, not just the rows visible under the current
            // filter, since dsItem holds all items.
            this.dsItem.RejectChanges();
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        private void EndEdit()
        {
            // 结束网格编辑
            this.grvList.PostEditor();
            // 结束数据行编辑
            if (this.grvList.FocusedRowHandle >= 0)
            {
                // Commits the proposed row values so HasChanges and GetChanges see them.
                this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
            }
          
        }

        /// <summary>
        /// 新增类型
        /// </summary>
        private void NewType()
        {
            // The row is added to the table only if the dialog returns OK, so cancelling discards
            // it; NewType itself does not set type_id.
            System.Data.DataRow row = this.dsType.Tables["rp_report_type"].NewRow();
            if (this.frmType.ShowForm(row) == DialogResult.OK)
            {
                // After the update succeeds and changes are accepted, a node is added and
                // selected, which raises AfterSelect and shows the new type's empty item list.
                this.dsType.Tables["rp_report_type"].Rows.Add(row);
                this.bizType.Update(this.dsType.GetChanges());
                this.dsType.AcceptChanges();
                System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
                node.Text = row["type_name"].ToString();
                node.Tag = row["type_id"].ToString();
                node.ImageIndex = 0;
                node.SelectedImageIndex = 1;
                this.trvType.Nodes.Add(node);
                this.trvType.SelectedNode = node;
            }
        }

        /// <summary>
        /// 编辑类型
        /// </summary>
        private void EditType()
        {
            // Editing needs a selected node carrying a non-empty type key.
            if (this.trvType.SelectedNode == null || this.trvType.SelectedNode.Tag.ToString() == "")
            {
                return; 
            }

            // Finds the type row by the key in the node Tag; if none matches, nothing is edited.
            System.Data.DataRow[] rows = this.dsType.Tables["rp_report_type"].Select("type_id='" + this.trvType.SelectedNode.Tag.ToString() + "'");
            if (rows.Length < 1)
            {
                return; 
            }

            // The dialog edits the row in place; on OK the change is sent and the node text is
            // refreshed from the row.
            if (this.frmType.ShowForm(rows[0]) == DialogResult.OK)
            {
                this.bizType.Update(this.dsType.GetChanges());
                this.dsType.AcceptChanges();
                this.trvType.SelectedNode.Text = rows[0]["type_name"].ToString();
            }
        }

        /// <summary>
        /// 删除类型
        /// </summary>
        private void DeleteType()
        {
            // Deleting needs a selected node carrying a non-empty type key.
            if (this.trvType.SelectedNode == null || this.trvType.SelectedNode.Tag.ToString() == "")
            {
                return; 
            }

            // Nothing is deleted unless the user answers Yes.
            if (CMsgUtil.ShowQuestion("您确定要删除吗？", MessageBoxButtons.YesNo)
                == DialogResult.Yes)
            {
                // 删除类型下的报表项目
                for (int i = this.grvList.RowCount - 1; i >= 0; i--)
                {
                    // Rows are deleted from the last index down, because each deletion removes the
                    // row from the filtered view and shifts later indexes: with 3 rows it deletes
                    // 2, 1, then 0. Each deletion is saved at once, and a failed save stops before
                    // the type is touched.
                    this.grvList.GetDataRow(i).Delete();
                    if (!this._SaveItem())
                        return;
                }
                // The type row is located only after all its items are gone.
                System.Data.DataRow[] rows = this.dsType.Tables["rp_report_type"].Select("type_id='" + this.trvType.SelectedNode.Tag.ToString() + "'");
                if (rows.Length < 1)
                {
                    return; 
                }
                rows[0].Delete();
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // The node is removed only after the server update succeeds and the change is
                    // accepted.
                    this.bizType.Update(this.dsType.GetChanges());
                    this.dsType.AcceptChanges();
                    this.trvType.Nodes.Remove(this.trvType.SelectedNode);
                    CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception err)
                {
                    // On failure the deleted mark is undone so the local type row matches the
                    // server again.
                    if (rows[0].RowState == System.Data.DataRowState.Deleted)
                    {
                        rows[0].RejectChanges();
                    }
                    CExceptionUtil.ShowError(exceptionId, err);
                }
            }
        }

        /// <summary>
        /// 界面关闭前
        /// </summary>
        /// <returns>true可以关闭，false不可以关闭</returns>
        public override bool CanClose()
        {
            // With pending item changes the user decides: Yes returns the save result directly
            // without consulting base.CanClose, and No discards all item changes.
            if (this.dsItem.HasChanges())
            {
                if (CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    return _SaveItem(); 
                }
                else
                {
                    CancelItem(); 
                }
            }
            return base.CanClose(); 
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            // CanClose settles pending changes first; a failed save stops the refresh so those
            // edits are not cleared.
            if (!this.CanClose())
            {
                return; 
            }

            // Only items are reloaded; the tree is rebuilt from the cached dsType without querying
            // types again.
            this.dsItem.Clear();
            this.dsItem.Merge(this.bizItem.Select(""));
            // Rebuilding selects the first type, which reapplies the filter for it.
            this.InitTypeTree();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 类型树选择事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void trvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Prompts to save pending items, but the result is ignored, so the filter switches
            // even after a failed save and those rows stay pending while hidden.
            this.CanClose(); 
            // For a node whose Tag is "T01" the filter becomes type_id='T01', showing only that
            // type's items.
            this.dvItem.RowFilter = "type_id='" + this.trvType.SelectedNode.Tag.ToString() + "'";
        }

        /// <summary>
        /// 新增按钮事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.NewItem();
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteItem();
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveItem();
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CancelItem();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form through the standard WinForms path.
            this.Close();
        }

        /// <summary>
        /// 新增类型
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void mnuNewType_Click(object sender, EventArgs e)
        {
            this.NewType();
        }

        /// <summary>
        /// 编辑类型
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void mnuEditType_Click(object sender, EventArgs e)
        {
            this.EditType();
        }

        /// <summary>
        /// 删除类型
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void mnuDeleteType_Click(object sender, EventArgs e)
        {
            this.DeleteType();
        }

        /// <summary>
        /// 类型树双击
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void trvType_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a type opens the same editor as the context menu's edit command.
            this.EditType(); 
        }

        /// <summary>
        /// 行切换
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void grvCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int focusedRowHandle = this.grvList.FocusedRowHandle;
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(); 
        }

        #endregion
    }
}
