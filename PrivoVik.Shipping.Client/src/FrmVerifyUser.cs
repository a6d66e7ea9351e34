/*
 * A Windows Forms grid for listing, paging, searching and editing user records held in a local
 * dataset and saved through a server business object. Init registers the search fields and event
 * handlers, then SearchData fetches one page using the pager's filter, page index and page size,
 * and the grid is bound to the dataset's table. Edits stay local until Save sends only the changed
 * rows to the server and accepts them. Refresh, page changes, search and closing the form all go
 * through CanClose, which asks whether to save, discard or keep pending changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
    public class FrmVerifyUser : frmBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdMenuitem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMenuitem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private CPageController pgcMenuitem;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuitemId;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuitemName;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuitemNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colPermissionId;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colsysuserid;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns' FieldName values (userid, usertype, username, username_en,
        /// sys_user_id, note) must match the dataset's column names or the cells stay empty. The
        /// usertype and sys_user_id columns are edited through code-table lookups, and the pager
        /// starts with a page size of 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdMenuitem = new DevExpress.XtraGrid.GridControl();
            this.grvMenuitem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMenuitemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuitemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new CRepositoryItemLookUpEdit();
            this.colMenuitemNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermissionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsysuserid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new CRepositoryItemLookUpEdit();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOperator = new CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pgcMenuitem = new CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMenuitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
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
            this.repositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2});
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
            this.colsysuserid,
            this.colImage});
            this.grvMenuitem.GridControl = this.grdMenuitem;
            this.grvMenuitem.Name = "grvMenuitem";
            this.grvMenuitem.OptionsNavigation.AutoFocusNewRow = true;
            this.grvMenuitem.OptionsView.ColumnAutoWidth = false;
            this.grvMenuitem.OptionsView.ShowGroupPanel = false;
            // 
            // colMenuitemId
            // 
            this.colMenuitemId.Caption = "用户编号";
            this.colMenuitemId.FieldName = "userid";
            this.colMenuitemId.Name = "colMenuitemId";
            this.colMenuitemId.OptionsColumn.AllowEdit = false;
            this.colMenuitemId.OptionsColumn.ReadOnly = true;
            this.colMenuitemId.OptionsColumn.ShowInCustomizationForm = false;
            this.colMenuitemId.OptionsFilter.AllowFilter = false;
            // 
            // colMenuitemName
            // 
            this.colMenuitemName.Caption = "用户类型";
            this.colMenuitemName.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colMenuitemName.FieldName = "usertype";
            this.colMenuitemName.Name = "colMenuitemName";
            this.colMenuitemName.OptionsFilter.AllowFilter = false;
            this.colMenuitemName.Visible = true;
            this.colMenuitemName.VisibleIndex = 0;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_newverifyUser";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colMenuitemNameEn
            // 
            this.colMenuitemNameEn.Caption = "用户中文名";
            this.colMenuitemNameEn.FieldName = "username";
            this.colMenuitemNameEn.Name = "colMenuitemNameEn";
            this.colMenuitemNameEn.OptionsFilter.AllowFilter = false;
            this.colMenuitemNameEn.Visible = true;
            this.colMenuitemNameEn.VisibleIndex = 1;
            // 
            // colPermissionId
            // 
            this.colPermissionId.Caption = "用户英文名";
            this.colPermissionId.FieldName = "username_en";
            this.colPermissionId.Name = "colPermissionId";
            this.colPermissionId.OptionsFilter.AllowFilter = false;
            this.colPermissionId.Visible = true;
            this.colPermissionId.VisibleIndex = 2;
            // 
            // colsysuserid
            // 
            this.colsysuserid.Caption = "系统用户";
            this.colsysuserid.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colsysuserid.FieldName = "sys_user_id";
            this.colsysuserid.Name = "colsysuserid";
            this.colsysuserid.Visible = true;
            this.colsysuserid.VisibleIndex = 3;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_user";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colImage
            // 
            this.colImage.Caption = "备注";
            this.colImage.FieldName = "note";
            this.colImage.Name = "colImage";
            this.colImage.OptionsFilter.AllowFilter = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 4;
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
            this.btnClose,
            this.toolStripSeparator2});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(682, 43);
            this.tlbOperator.TabIndex = 2;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Shipping.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Shipping.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Shipping.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.Shipping.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.Shipping.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Shipping.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // pgcMenuitem
            // 
            this.pgcMenuitem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcMenuitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcMenuitem.Location = new System.Drawing.Point(0, 43);
            this.pgcMenuitem.Margin = new System.Windows.Forms.Padding(1);
            this.pgcMenuitem.Name = "pgcMenuitem";
            this.pgcMenuitem.PageIndex = 0;
            this.pgcMenuitem.PageSize = 30;
            this.pgcMenuitem.RecordCount = 0;
            this.pgcMenuitem.SearchButtonVisible = true;
            this.pgcMenuitem.SearchEditStyle = false;
            this.pgcMenuitem.SearchEditVisiable = true;
            this.pgcMenuitem.SearchVisible = true;
            this.pgcMenuitem.Size = new System.Drawing.Size(682, 26);
            this.pgcMenuitem.TabIndex = 4;
            // 
            // FrmVerifyUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 341);
            this.Controls.Add(this.grdMenuitem);
            this.Controls.Add(this.pgcMenuitem);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmVerifyUser";
            this.Tag = "FrmVerifyUser";
            this.Text = "基础人员管理";
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMenuitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created on first use and reused afterwards, so the grid binding and every later merge
        /// share one dataset.
        /// </summary>
        private CDsBsVerifyUser m_dsBsVerifyUser;

        private CDsBsVerifyUser dsBsVerifyUser
        {
            get
            {
                if (m_dsBsVerifyUser == null)
                {
                    m_dsBsVerifyUser = new CDsBsVerifyUser();
                }

                return m_dsBsVerifyUser;
            }
        }

        /// <summary>
        /// Resolved by type name through CApp.CreateObject on first use and cached for the life of
        /// the form.
        /// </summary>
        private IBizBase m_ObjBsVerifyUser;

        private System.Data.DataView m_dvBsVerifyUser;
      
        private IBizBase ObjBsVerifyUser
        {
            get
            {
                if (m_ObjBsVerifyUser == null)
                {
                    m_ObjBsVerifyUser = (IBizBase)CApp.CreateObject(
                        "PrivoVik.Shipping.Server.CBizBsVerifyUser");
                }

                return m_ObjBsVerifyUser;
            }
        }
      
        /// <summary>
        /// The first read runs a SearchData server fetch, then returns the table's default view
        /// filtered to rows whose deleted column is 'F'.
        /// </summary>
        private System.Data.DataView dvBsVerifyUser
        {
            get
            {
                if (m_dvBsVerifyUser == null)
                {
                    SearchData();

                    m_dvBsVerifyUser = dsBsVerifyUser.InnerTable.DefaultView;
                    m_dvBsVerifyUser.RowFilter = "deleted = 'F'";
                }

                return m_dvBsVerifyUser;
            }
        }

        public FrmVerifyUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The search fields must be added before SearchData, because SearchData reads the pager's
        /// FilterGroup. The page is loaded before DataSource is assigned, so BestFitColumns sizes
        /// the columns to real data.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            
            pgcMenuitem.AddSearchField("username", "中文名");
            pgcMenuitem.AddSearchField("username_en", "英文名");
            
            SetGridStyle(grdMenuitem, true);
            InitEvent();
            
            SearchData();
            
            grdMenuitem.DataSource = dsBsVerifyUser.InnerTable;
            grvMenuitem.BestFitColumns();

            CGridLayoutManager.SetGridStyle(grdMenuitem);
            SetGridStyle(grdMenuitem, true);
        }

        private void InitEvent()
        {
            btnNew.Click += new EventHandler(btnNew_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            pgcMenuitem.SearchClick +=new PageSearchDelegate(pgcMenuitem_SearchClick);
            pgcMenuitem.PageClick += new PageClickDelegate(pgcMenuitem_PageClick);

            grvMenuitem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvMenuitem_FocusedRowChanged);
        }

        /// <summary>
        /// The row offset is (PageIndex - 1) * PageSize. For example, page 3 with 30 rows per page
        /// skips 60 rows and asks for 30. The total count that comes back through the out parameter
        /// lets the pager work out its page count.
        /// </summary>
        private void SearchData()
        {
             CXmlCriteria criteria = new CXmlCriteria("bs_Verify_User");
             criteria.Filters.FilterGroups.Add(pgcMenuitem.FilterGroup);
             
             int recordCount;
             dsBsVerifyUser.Clear();
            // Clear drops every row of the current page, including unsaved edits, before the
            // requested page is merged in. Refresh, paging and search ask to save them first.
            dsBsVerifyUser.Merge(ObjBsVerifyUser.Select(
                criteria.GetXml((pgcMenuitem.PageIndex - 1) * pgcMenuitem.PageSize, pgcMenuitem.PageSize), out recordCount));
            pgcMenuitem.RecordCount = recordCount;
            
            grvMenuitem.BestFitColumns();
        }

        /// <summary>
        /// EndEdit runs first, so a value still in the cell editor is committed to its row before
        /// focus moves to the new row. New rows get a fresh id and the user type "A".
        /// </summary>
        private void NewData()
        {
            EndEdit();
            System.Data.DataRow row = dsBsVerifyUser.InnerTable.NewRow();
            row["userid"] = CUtil.NewId();
            row["usertype"] = "A";
            dsBsVerifyUser.InnerTable.Rows.Add(row);
        }

        private void SaveData()
        {
            if (_SaveData())
            {
                CMsgUtil.ShowMessage("保存成功");
            }
        }

        /// <summary>
        /// Returns true when nothing has changed. It returns false, with the changes kept, when
        /// validation fails or the server update throws.
        /// </summary>
        private bool _SaveData()
        {
            EndEdit();
            
            if (dsBsVerifyUser.HasChanges())
            {
                foreach (System.Data.DataRow row in dsBsVerifyUser.Tables["bs_Verify_User"].Rows)
                {
                    // Deleted rows are skipped because reading their fields throws. A DBNull
                    // username also gives an empty string from ToString, so it is rejected too.
                    if (row.RowState != System.Data.DataRowState.Deleted && row["username"].ToString() == "")
                    {
                        CMsgUtil.ShowMessage("用户名不能为空.");
                        return false;
                    }                
                }
                
                // The position returned here goes to EndException on success or to ShowError on
                // failure.
                int exceptionPos = CExceptionUtil.BeginException();

                try
                {
                    // Only the changed rows are sent. AcceptChanges runs only after Update
                    // succeeds, so the same rows are not sent again, and a failed update leaves
                    // them pending.
                    ObjBsVerifyUser.Update(dsBsVerifyUser.GetChanges());

                    dsBsVerifyUser.AcceptChanges();
                    CExceptionUtil.EndException(exceptionPos);
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(exceptionPos, err);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// PostEditor pushes the active cell editor's value into the row, and DataRow.EndEdit ends
        /// the row's edit so that HasChanges and GetChanges see the change. Negative row handles
        /// are special grid rows with no data row, so they are skipped.
        /// </summary>
        private void EndEdit()
        {
            grvMenuitem.PostEditor();

            if (grvMenuitem.FocusedRowHandle >= 0)
            {
                grvMenuitem.GetDataRow(grvMenuitem.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Yes lets the action go on only if the save succeeds. No discards every pending change.
        /// Cancel blocks the close, refresh, page change or search that called this method.
        /// </summary>
        public override bool CanClose()
        {
            EndEdit();
         

            if (dsBsVerifyUser.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存？",MessageBoxButtons.YesNoCancel );
                if (result == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (result == DialogResult.No)
                {
                    dsBsVerifyUser.RejectChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return base.CanClose();
        }
        
        /// <summary>
        /// Delete marks an existing row as Deleted until the next save. A row added since the last
        /// accept is removed outright.
        /// </summary>
        private void DeleteData()
        {
            EndEdit();

            if (grvMenuitem.FocusedRowHandle >= 0)
            {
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
            // Reloading clears the dataset, so pending changes are settled through CanClose first.
            if (CanClose())
            {
                SearchData();
            }
        }

        private void pgcMenuitem_PageClick(int pageIndex)
        {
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

        /// <summary>
        /// Reverts every unsaved edit, restores deleted rows and removes rows added since the last
        /// accept, without asking.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            dsBsVerifyUser.RejectChanges();
        }

        void grvMenuitem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grvMenuitem.FocusedRowHandle < 0)
            {
                return;
            }

            // The user id stays read-only on rows loaded from the server and is editable only on
            // rows added locally.
            colMenuitemId.OptionsColumn.ReadOnly = grvMenuitem.GetDataRow(grvMenuitem.FocusedRowHandle).RowState != System.Data.DataRowState.Added;
        }
    }
}
