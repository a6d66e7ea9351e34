/*
 * A WinForms form that lists project rows (project_id, project_name, remark) in a DevExpress grid,
 * one page at a time, and lets the user add, edit, delete, save or discard them. Rows come from a
 * server business object created by type name through CApp.CreateObject. SearchData fills a single
 * shared dataset, and the grid binds to that dataset's table. Edits build up in the dataset until
 * _SaveData sends only the changed rows back. Init must run before the form is used: it registers
 * the search fields, wires the handlers and loads the first page. CanClose decides whether pending
 * changes are saved, discarded or kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zaldevan.Common.CLib;

using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// 项目管理界面
    /// </summary>
    public class FrmProjectManage : frmBase
    {
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdMenuitem = new DevExpress.XtraGrid.GridControl();
            this.grvMenuitem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMenuitemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuitemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pgcMenuitem = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMenuitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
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
            this.cRepositoryItemLookUpEdit1});
            this.grdMenuitem.Size = new System.Drawing.Size(682, 272);
            this.grdMenuitem.TabIndex = 3;
            this.grdMenuitem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMenuitem,
            this.gridView2});
            this.grdMenuitem.Click += new System.EventHandler(this.grdMenuitem_Click);
            // 
            // grvMenuitem
            // 
            this.grvMenuitem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMenuitemId,
            this.colMenuitemName,
            this.colImage});
            this.grvMenuitem.GridControl = this.grdMenuitem;
            this.grvMenuitem.Name = "grvMenuitem";
            this.grvMenuitem.OptionsNavigation.AutoFocusNewRow = true;
            this.grvMenuitem.OptionsView.ColumnAutoWidth = false;
            this.grvMenuitem.OptionsView.ShowGroupPanel = false;
            // 
            // colMenuitemId
            // 
            this.colMenuitemId.Caption = "项目代码";
            this.colMenuitemId.FieldName = "project_id";
            this.colMenuitemId.Name = "colMenuitemId";
            this.colMenuitemId.OptionsFilter.AllowFilter = false;
            this.colMenuitemId.Visible = true;
            this.colMenuitemId.VisibleIndex = 0;
            // 
            // colMenuitemName
            // 
            this.colMenuitemName.Caption = "项目名称";
            this.colMenuitemName.FieldName = "project_name";
            this.colMenuitemName.Name = "colMenuitemName";
            this.colMenuitemName.OptionsFilter.AllowFilter = false;
            this.colMenuitemName.Visible = true;
            this.colMenuitemName.VisibleIndex = 1;
            this.colMenuitemName.Width = 500;
            // 
            // colImage
            // 
            this.colImage.Caption = "说明";
            this.colImage.FieldName = "remark";
            this.colImage.Name = "colImage";
            this.colImage.OptionsFilter.AllowFilter = false;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 2;
            this.colImage.Width = 500;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_id", "权限值", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_name", "权限名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("permission_name_en", "权限英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "permission_name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "permission_id";
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_newverifyUser";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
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
            this.btnNew.Image = global::PrivoVik.Quotation.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Quotation.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Quotation.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.Quotation.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.Quotation.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Quotation.Client.Properties.Resources.关闭;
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
            // FrmProjectManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 341);
            this.Controls.Add(this.grdMenuitem);
            this.Controls.Add(this.pgcMenuitem);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmProjectManage";
            this.Tag = "FrmVerifyUser";
            this.Text = "基础人员管理";
            ((System.ComponentModel.ISupportInitialize)(this.grdMenuitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMenuitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Only builds the controls; no data is loaded until Init is called.
        /// </summary>
        public FrmProjectManage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private PrivoVik.Quotation.Common.CDsTbProject m_dsTbProject;
        /// <summary>
        /// Created on first access, so every member works on the same dataset instance that the
        /// grid is bound to.
        /// </summary>
        private PrivoVik.Quotation.Common.CDsTbProject DsTbProject
        {
            get
            {
                if (this.m_dsTbProject == null)
                {
                    this.m_dsTbProject = new PrivoVik.Quotation.Common.CDsTbProject();
                }
                return this.m_dsTbProject;
            }
        }
        private PrivoVik.Common.IBizBase m_bizTbProject;

        /// <summary>
        /// Resolved by type name on first use and then cached, so only one server object is created
        /// per form.
        /// </summary>
        private PrivoVik.Common.IBizBase BizTbProject
        {
            get
            {
                if (this.m_bizTbProject == null)
                {
                    this.m_bizTbProject = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbProject");
                }
                return this.m_bizTbProject;
            }
        }

        private System.Data.DataView m_dvTbProject;
        private System.Data.DataView dvTbProject
        {
            get
            {
                if (this.m_dvTbProject == null)
                {
                    SearchData();
                    this.m_dvTbProject = this.DsTbProject.InnerTable.DefaultView;
                    // DefaultView is the table's shared view, so this filter also applies to
                    // anything else that reads that table's DefaultView.
                    this.m_dvTbProject.RowFilter = "deleted = 'F'";
                }
                return this.m_dvTbProject;
            }
        }

        #region frmBase 的方法
        /// <summary>
        /// SearchData fills the table before it is assigned as DataSource, so the grid binds to a
        /// table that already holds rows.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            this.pgcMenuitem.AddSearchField("project_id", "项目编号");
            this.pgcMenuitem.AddSearchField("project_name", "项目名称");
            SetGridStyle(this.grdMenuitem, true);
            this.InitEvent();
            this.SearchData();

            this.grdMenuitem.DataSource = this.DsTbProject.InnerTable;
            SetGridStyle(this.grdMenuitem, true);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdMenuitem);
        }
        #endregion

        #region 事件

        /// <summary>
        /// Each call adds another set of handlers, so Init should run only once per form.
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnCancel.Click+=new EventHandler(btnCancel_Click);
            this.pgcMenuitem.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(pgcMenuitem_SearchClick);
            this.pgcMenuitem.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcMenuitem_PageClick);
            this.grvMenuitem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMenuitem_FocusedRowChanged);
        }
        #endregion

        #region Function
        private void SearchData()
        {
            PrivoVik.Common.CXmlCriteria xmlCriteria = new CXmlCriteria("tb_project");
            xmlCriteria.Filters.FilterGroups.Add(this.pgcMenuitem.FilterGroup);
            int recordCount;
            // PageIndex is treated as 1-based here: page 3 with PageSize 30 gives offset (3-1)*30
            // = 60, which fetches rows 61 to 90.
            DataSet ds = this.BizTbProject.Select(xmlCriteria.GetXml((this.pgcMenuitem.PageIndex - 1) * this.pgcMenuitem.PageSize, this.pgcMenuitem.PageSize), out recordCount);
            // Holds the total number of matches, not the number fetched, so the pager can work out
            // how many pages there are.
            this.pgcMenuitem.RecordCount = recordCount;

            // Clear drops every row in the set, including unsaved edits. Refresh, paging and
            // searching guard this with CanClose first.
            DsTbProject.Clear();
            // Merging into the existing dataset keeps the grid's binding to InnerTable in place,
            // because DataSource is never replaced.
            DsTbProject.Merge(ds); 
            
        }

        private void NewData()
        {
            // Commits any half-typed cell to its row before a new row is added and takes the
            // focus.
            this.EndEdit();
            DataRow newRow = this.DsTbProject.InnerTable.NewRow();
            // Only the key is generated on the client; project_id stays empty until the user fills
            // it, and _SaveData rejects the row while it is empty.
            newRow["project_key"] = CUtil.NewId();
            this.DsTbProject.InnerTable.Rows.Add(newRow);
        }

        private void SaveData()
        {
            // A message appears only on success; _SaveData reports its own failures.
            if (_SaveData())
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("保存成功");
            }
        }

        private bool _SaveData()
        {
            this.EndEdit();
            // With nothing pending it returns true without calling the server.
            if (this.DsTbProject.HasChanges())
            {
                foreach (DataRow r in this.DsTbProject.Tables["tb_project"].Rows)
                {
                    // Deleted rows are skipped because reading fields of a Deleted DataRow throws.
                    // A null project_id is DBNull, whose ToString is "", so a new row that was
                    // never filled in is caught here.
                    if (r.RowState != DataRowState.Deleted && r["project_id"].ToString()=="")
                    {
                        CMsgUtil.ShowMessage("项目编号不能为空.");
                        return false;
                    }
                }
                // The handle is closed by EndException on success or by ShowError on failure.
                int handle = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
                try
                {
                    // Only added, modified and deleted rows are sent. AcceptChanges runs only
                    // after Update returns, so if the update throws, the changes stay pending and
                    // the user can retry.
                    this.BizTbProject.Update(this.DsTbProject.GetChanges());
                    this.DsTbProject.AcceptChanges();;
                    PrivoVik.Client.Common.Client.CExceptionUtil.EndException(handle);
                }
                catch (Exception ex)
                {
                    PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(handle, ex);
                    return false;
                }
            }
            return true;
        }

        private void EndEdit()
        {
            // PostEditor writes the active cell editor's value into the row. DataRow.EndEdit then
            // ends the row's edit so HasChanges can see it. Negative handles (group rows, the
            // new-item row) are excluded.
            this.grvMenuitem.PostEditor();
            if (this.grvMenuitem.FocusedRowHandle >= 0)
            {
                this.grvMenuitem.GetDataRow(this.grvMenuitem.FocusedRowHandle).EndEdit();
            }
        }

        public override bool CanClose()
        {
            this.EndEdit();
            if (this.DsTbProject.HasChanges())
            {
                // Yes returns the save result, so a failed save keeps the form open. No discards
                // every pending change, including new rows. Cancel returns false and leaves
                // everything as it is.
                DialogResult result = PrivoVik.Common.CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    return this._SaveData();
                }
                else if (result == DialogResult.No)
                {
                    this.DsTbProject.RejectChanges();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // The base check is reached only when nothing is pending.
            return base.CanClose();
        }

        private void DeleteData()
        {
            this.EndEdit();
            if (this.grvMenuitem.FocusedRowHandle >= 0)
            {
                // Deleting a row added since the last accept removes it at once. An existing row
                // is only marked Deleted, and the server deletes it at the next save.
                this.grvMenuitem.GetDataRow(this.grvMenuitem.FocusedRowHandle).Delete();
            }
        }

        #endregion

        #region 工具栏处理方法
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteData();
        }
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.NewData();
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Reloading clears the dataset, so pending edits must be saved or discarded first.
            if (this.CanClose()) this.SearchData();
        }
        #endregion

        #region pgcMenuitem相关
        private void pgcMenuitem_PageClick(int pageIndex)
        {
            // Runs after the pager's index has changed; if the user cancels, the grid keeps
            // showing the old page's rows.
            if (this.CanClose())
            {
                this.SearchData();
            }
        }

        private void pgcMenuitem_SearchClick()
        {
            if (this.CanClose())
            {
                this.SearchData();
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reverts every row to its last accepted state: added rows disappear and deleted rows
            // come back.
            this.DsTbProject.RejectChanges();
        }

        private void grvMenuitem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.grvMenuitem.FocusedRowHandle < 0)
                return;
            // The project id can be edited only on rows added since the last save or reload. The
            // flag applies to the whole column, so it is recalculated on every focus change.
            this.colMenuitemId.OptionsColumn.ReadOnly = !(this.grvMenuitem.GetDataRow(this.grvMenuitem.FocusedRowHandle).RowState == DataRowState.Added);
        }

        private void grdMenuitem_Click(object sender, EventArgs e)
        {

        }
    }
}
