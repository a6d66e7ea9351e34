/*
 * Edits menu item records one page at a time in a DevExpress grid, loading them from a server-side
 * business object through the pager control. SearchData builds criteria from the pager's filter
 * and page, calls Select, and replaces the contents of dsMenuitem, which is the grid's data
 * source. New, delete and cell edits change rows only locally. _SaveData sends just the changed
 * rows to Update and accepts them once the call succeeds. CanClose runs before closing and before
 * every reload, and lets the user save, discard or keep pending edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
    public class FrmMenuitem : frmBase
    {

        // 菜单值CDsBsMenuitem
        private CDsBsMenuitem m_dsMenuitem = null;
        /// <summary>
        /// Created on first access and kept for the form's lifetime. Init binds its InnerTable to
        /// the grid, and SearchData clears and merges into this same instance, so the grid binding
        /// never has to be reset.
        /// </summary>
        private CDsBsMenuitem dsMenuitem
        {
            get
            {
                if (m_dsMenuitem == null)
                {
                    m_dsMenuitem = new CDsBsMenuitem();

                }
                return m_dsMenuitem;
            }
        }

        //权限类型
        private DataSet m_dsPermission = null;
        /// <summary>
        /// Queried at most once per form, filtered by permission_type "1", and used only to feed
        /// the permission lookup editor. If the call returns null, the lookup is left without a
        /// data source.
        /// </summary>
        private DataSet dsPermission
        {
            get
            {
                if (m_dsPermission == null)
                {
                    IBizBase objPermission = (IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsPermission");
                    m_dsPermission = objPermission.SelectByField("permission_type", "1");
                }
                return m_dsPermission;
            }
        }

        // 菜单业务对象
        private IBizBase m_ObjMenuitem = null;
        /// <summary>
        /// The business object is created by type name on first use and then reused for every
        /// Select and Update.
        /// </summary>
        private IBizBase ObjMenuitem
        {
            get
            {
                if (m_ObjMenuitem == null)
                {
                    m_ObjMenuitem = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsMenuitem");
                }
                return m_ObjMenuitem;
            }
        }

        // 菜单值视图
        private DataView m_dvMenuitem = null;
        private DataView dvMenuitem
        {
            get
            {
                if (m_dvMenuitem == null)
                {
                    SearchData();
                    m_dvMenuitem = (DataView)dsMenuitem.InnerTable.DefaultView;
                    m_dvMenuitem.RowFilter = "deleted = 'F'";
                }
                return m_dvMenuitem;
            }
        }

        public FrmMenuitem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="args">initialization parameter</param>
        public override void Init(string args)
        {
            // The base initialization runs before the search fields are added to the pager and
            // before the grid is styled.
            base.Init(args);
            //////////////////////////////////////////////////////////********************
            //Search页面初始化 开始
            pgcMenuitem.AddSearchField("menuitem_id", "菜单值");
            pgcMenuitem.AddSearchField("menuitem_name", "菜单名");
            pgcMenuitem.AddSearchField("menuitem_name_en", "菜单英文名");
            //Search页面初始化 结束
            //////////////////////////////////////////////////////////********************
            base.SetGridStyle(grdMenuitem, true);
            InitEvent();

            // The lookup source is attached before the grid is bound, so permission_id values can
            // show as permission_name. Init does not query menu items itself; rows appear once
            // SearchData runs from the pager or refresh handlers.
            if (dsPermission != null)
            {
                repositoryItemLookUpEdit1.DataSource = dsPermission.Tables["bs_permission"];
            }

            grdMenuitem.DataSource = dsMenuitem.InnerTable;
            grvMenuitem.BestFitColumns();
            CGridLayoutManager.SetGridStyle(grdMenuitem);            
        }
        private void InitEvent()
        {
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            //////////////////////////////////////////////////////////********************
            //Grid页面初始化 开始
            pgcMenuitem.SearchClick += new PageSearchDelegate(pgcMenuitem_SearchClick);
            pgcMenuitem.PageClick += new PageClickDelegate(pgcMenuitem_PageClick);
            //Grid页面初始化 结束
            //////////////////////////////////////////////////////////********************
            grvMenuitem.FocusedRowChanged += new FocusedRowChangedEventHandler(grvMenuitem_FocusedRowChanged);
        }

        //////////////////////////////////////////////////////////********************
        //Grid页面扩展方法 开始
        private void SearchData()
        {
            CXmlCriteria oCriteria = new CXmlCriteria("bs_menuitem");
            oCriteria.Filters.FilterGroups.Add(pgcMenuitem.FilterGroup);
            int iRecordCount = 0;
            // The first argument is the row offset, (PageIndex - 1) * PageSize, and the second is
            // the row count. For example, page 3 with size 30 skips 60 rows and fetches 30. The
            // total count comes back through the out parameter so the pager can show its page
            // count.
            DataSet dsSearch = ObjMenuitem.Select(oCriteria.GetXml((pgcMenuitem.PageIndex - 1) * pgcMenuitem.PageSize, pgcMenuitem.PageSize), out iRecordCount);
            pgcMenuitem.RecordCount = iRecordCount;
            // Clear drops every unsaved edit before the new page is merged. Refresh asks through
            // CanClose first for that reason, and so do paging and searching.
            dsMenuitem.Clear();
            // Merging into the existing dataset, instead of binding a new one, keeps the grid
            // attached to the same table.
            dsMenuitem.Merge(dsSearch);
            grvMenuitem.BestFitColumns();
        }
        private void NewData()
        {
            // Commits any cell still being edited, so that edit is recorded before the new row is
            // appended.
            EndEdit();
            DataRow newRow = dsMenuitem.InnerTable.NewRow();

            // The key is generated on the client. The id column stays editable only while a row is
            // in the Added state (see grvMenuitem_FocusedRowChanged).
            newRow["menuitem_id"] = CUtil.NewId();

            dsMenuitem.InnerTable.Rows.Add(newRow);
        }
        private void SaveData()
        {
            // _SaveData also returns true when there was nothing to save, so the success message
            // shows in that case too.
            if (_SaveData())
            {
                CMsgUtil.ShowMessage("保存成功");
            }
        }

        /// <summary>
        /// Returns true when there are no changes or Update succeeded, and false after showing the
        /// error. On failure AcceptChanges is skipped, so the edits stay pending and can be saved
        /// again.
        /// </summary>
        private bool _SaveData()
        {
            EndEdit();
            if (dsMenuitem.HasChanges())
            {
                int exceptionId = CExceptionUtil.BeginException();
                try
                {

                    // Only the changed rows are sent. AcceptChanges must follow a successful
                    // Update: it marks rows Unchanged and drops Deleted rows, which erases the
                    // change set. Calling it first would leave nothing to send.
                    ObjMenuitem.Update(dsMenuitem.GetChanges());
                    dsMenuitem.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);

                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);

                    return false;
                }

            }
            return true;
        }

        private void EndEdit()
        {
            // PostEditor moves the value from the active in-place editor into the row, and
            // DataRow.EndEdit then commits the row edit. Without both steps, HasChanges and
            // GetChanges can miss a value the user is still typing.
            grvMenuitem.PostEditor();
            if (grvMenuitem.FocusedRowHandle >= 0)
            {
                grvMenuitem.GetDataRow(grvMenuitem.FocusedRowHandle).EndEdit();
            }            
        }

        //Grid页面扩展方法 结束
        //////////////////////////////////////////////////////////********************
        public override bool CanClose()
        {
            // Returning true lets the close or reload go ahead. Yes returns whatever the save
            // returns, No discards every edit through RejectChanges, and Cancel returns false so
            // the edits are kept. With no changes, the base class decides.
            EndEdit();
            if (dsMenuitem.HasChanges())
            {
                DialogResult dlgResult = CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (dlgResult == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (dlgResult == DialogResult.No)
                {
                    dsMenuitem.RejectChanges();
                    return true;
                }
                return false;
            }
            return base.CanClose();
        }


        private void DeleteData()
        {
            EndEdit();
            if (grvMenuitem.FocusedRowHandle >= 0)
            {

                // Delete only marks a saved row as Deleted until the next save, and Cancel can
                // restore it. A row added since the last accept is removed from the table at once.
                grvMenuitem.GetDataRow(grvMenuitem.FocusedRowHandle).Delete();

            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CanClose())
            {
                SearchData();
            }
        }

        //////////////////////////////////////////////////////////********************
        //Grid页面扩展事件 开始		

        private void pgcMenuitem_PageClick(int pageIndex)
        {
            // SearchData reads the current page from pgcMenuitem itself, so pageIndex is not
            // passed on.
            if (CanClose())
            {
                SearchData();
            }
        }

        private void pgcMenuitem_SearchClick()
        {
            if (CanClose())
            {
                SearchData();
            }
        }
        //Grid页面扩展事件 结束
        //////////////////////////////////////////////////////////********************

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reverts every row to its last accepted state: new rows disappear, deleted rows
            // return and edited values are restored. There is no confirmation prompt.
            dsMenuitem.RejectChanges();
        }

        #region GridView状态检查
        private void grvMenuitem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no data row focused, the id column keeps the read-only setting it had for the
            // previous row.
            if (grvMenuitem.FocusedRowHandle < 0) return;
            // The key can be typed only for rows not yet saved. Once a row is Unchanged or
            // Modified, its menuitem_id is locked.
            colMenuitemId.OptionsColumn.ReadOnly = !(grvMenuitem.GetDataRow(grvMenuitem.FocusedRowHandle).RowState == DataRowState.Added);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdMenuitem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMenuitem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private PrivoVik.Client.Controls.CPageController pgcMenuitem;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuitemId;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuitemName;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuitemNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colPermissionId;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn colParameter;
        private System.Windows.Forms.ToolStripButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked at the top and the pager below it, and the grid fills the rest.
        /// The permission column's lookup shows permission_name and stores permission_id. The pager
        /// starts with a page size of 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdMenuitem = new DevExpress.XtraGrid.GridControl();
            this.grvMenuitem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMenuitemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuitemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuitemNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermissionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcMenuitem = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMenuitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tlbOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdMenuitem
            // 
            this.grdMenuitem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMenuitem.EmbeddedNavigator.Name = "";
            this.grdMenuitem.FormsUseDefaultLookAndFeel = false;
            this.grdMenuitem.Location = new System.Drawing.Point(0, 69);
            this.grdMenuitem.MainView = this.grvMenuitem;
            this.grdMenuitem.Name = "grdMenuitem";
            this.grdMenuitem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdMenuitem.Size = new System.Drawing.Size(682, 272);
            this.grdMenuitem.TabIndex = 3;
            this.grdMenuitem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMenuitem,
            this.gridView2});
            // 
            // grvMenuitem
            // 
            this.grvMenuitem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMenuitemId,
            this.colMenuitemName,
            this.colMenuitemNameEn,
            this.colPermissionId,
            this.colImage,
            this.colParameter});
            this.grvMenuitem.GridControl = this.grdMenuitem;
            this.grvMenuitem.Name = "grvMenuitem";
            this.grvMenuitem.OptionsNavigation.AutoFocusNewRow = true;
            this.grvMenuitem.OptionsView.ColumnAutoWidth = false;
            this.grvMenuitem.OptionsView.ShowGroupPanel = false;
            // 
            // colMenuitemId
            // 
            this.colMenuitemId.Caption = "菜单值";
            this.colMenuitemId.FieldName = "menuitem_id";
            this.colMenuitemId.Name = "colMenuitemId";
            this.colMenuitemId.OptionsFilter.AllowFilter = false;
            this.colMenuitemId.Visible = true;
            this.colMenuitemId.VisibleIndex = 0;
            // 
            // colMenuitemName
            // 
            this.colMenuitemName.Caption = "菜单名";
            this.colMenuitemName.FieldName = "menuitem_name";
            this.colMenuitemName.Name = "colMenuitemName";
            this.colMenuitemName.OptionsFilter.AllowFilter = false;
            this.colMenuitemName.Visible = true;
            this.colMenuitemName.VisibleIndex = 1;
            // 
            // colMenuitemNameEn
            // 
            this.colMenuitemNameEn.Caption = "菜单英文名";
            this.colMenuitemNameEn.FieldName = "menuitem_name_en";
            this.colMenuitemNameEn.Name = "colMenuitemNameEn";
            this.colMenuitemNameEn.OptionsFilter.AllowFilter = false;
            this.colMenuitemNameEn.Visible = true;
            this.colMenuitemNameEn.VisibleIndex = 2;
            // 
            // colPermissionId
            // 
            this.colPermissionId.Caption = "权限";
            this.colPermissionId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colPermissionId.FieldName = "permission_id";
            this.colPermissionId.Name = "colPermissionId";
            this.colPermissionId.OptionsFilter.AllowFilter = false;
            this.colPermissionId.Visible = true;
            this.colPermissionId.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_id", "权限值", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_name", "权限名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_name_en", "权限英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "permission_name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "permission_id";
            // 
            // colImage
            // 
            this.colImage.Caption = "图标名";
            this.colImage.FieldName = "menuitem_image_name";
            this.colImage.Name = "colImage";
            this.colImage.OptionsFilter.AllowFilter = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 4;
            // 
            // colParameter
            // 
            this.colParameter.Caption = "参数";
            this.colParameter.FieldName = "parameter";
            this.colParameter.Name = "colParameter";
            this.colParameter.OptionsFilter.AllowFilter = false;
            this.colParameter.Visible = true;
            this.colParameter.VisibleIndex = 5;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdMenuitem;
            this.gridView2.Name = "gridView2";
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(682, 43);
            this.tlbOperator.TabIndex = 2;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // pgcMenuitem
            // 
            this.pgcMenuitem.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcMenuitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcMenuitem.Location = new System.Drawing.Point(0, 43);
            this.pgcMenuitem.Margin = new System.Windows.Forms.Padding(1);
            this.pgcMenuitem.Name = "pgcMenuitem";
            this.pgcMenuitem.PageIndex = 0;
            this.pgcMenuitem.PageSize = 30;
            this.pgcMenuitem.RecordCount = 0;
            this.pgcMenuitem.SearchButtonVisible = true;
            this.pgcMenuitem.SearchEditVisiable = true;
            this.pgcMenuitem.SearchVisible = true;
            this.pgcMenuitem.Size = new System.Drawing.Size(682, 26);
            this.pgcMenuitem.TabIndex = 4;
            // 
            // FrmMenuitem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 341);
            this.Controls.Add(this.grdMenuitem);
            this.Controls.Add(this.pgcMenuitem);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmMenuitem";
            this.ShowIcon = false;
            this.Tag = "FrmMenuitem";
            this.Text = "菜单管理";
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMenuitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
