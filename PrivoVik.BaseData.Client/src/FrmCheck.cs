/*
 * Maintenance form for check records in the bs_check table, each pairing an operator user id with
 * a checker user id that the grid shows through a shared user lookup. Init registers search
 * fields, wires toolbar and pager events, loads one page from the server business object and binds
 * the grid to the local dataset. Edits stay in that dataset until saved; saving sends only the
 * changed rows to the server object. Refresh, search and paging first pass through CanClose, so
 * pending edits are saved, discarded or the reload is cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Client
{
    public class FrmCheck : frmBase
    {
        private IContainer components;

        /// <summary>
        /// Backing field for dsCheck, created on first access.
        /// </summary>
        private CDsBsCheck m_dsCheck;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheck));
            this.grdCheck = new DevExpress.XtraGrid.GridControl();
            this.grvCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpUser = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCheckerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pgcCheck = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tlbOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdCheck
            // 
            this.grdCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCheck.EmbeddedNavigator.Name = "";
            this.grdCheck.FormsUseDefaultLookAndFeel = false;
            this.grdCheck.Location = new System.Drawing.Point(0, 69);
            this.grdCheck.MainView = this.grvCheck;
            this.grdCheck.Name = "grdCheck";
            this.grdCheck.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkpUser});
            this.grdCheck.Size = new System.Drawing.Size(682, 272);
            this.grdCheck.TabIndex = 3;
            this.grdCheck.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCheck,
            this.gridView2});
            // 
            // grvCheck
            // 
            this.grvCheck.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpUserName,
            this.colCheckerName,
            this.colOpUser,
            this.colChecker});
            this.grvCheck.GridControl = this.grdCheck;
            this.grvCheck.Name = "grvCheck";
            this.grvCheck.OptionsLayout.LayoutVersion = "1";
            this.grvCheck.OptionsNavigation.AutoFocusNewRow = true;
            this.grvCheck.OptionsView.ColumnAutoWidth = false;
            this.grvCheck.OptionsView.ShowGroupPanel = false;
            this.grvCheck.ViewCaption = "version=1";
            // 
            // colOpUserName
            // 
            this.colOpUserName.Caption = "业务员名称";
            this.colOpUserName.ColumnEdit = this.lkpUser;
            this.colOpUserName.FieldName = "op_user_id";
            this.colOpUserName.Name = "colOpUserName";
            this.colOpUserName.OptionsColumn.AllowSize = false;
            this.colOpUserName.OptionsFilter.AllowFilter = false;
            this.colOpUserName.Visible = true;
            this.colOpUserName.VisibleIndex = 0;
            this.colOpUserName.Width = 100;
            // 
            // lkpUser
            // 
            this.lkpUser.AutoHeight = false;
            this.lkpUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUser.CodeTableName = "bs_user";
            this.lkpUser.Name = "lkpUser";
            // 
            // colCheckerName
            // 
            this.colCheckerName.Caption = "核对人名称";
            this.colCheckerName.ColumnEdit = this.lkpUser;
            this.colCheckerName.FieldName = "checker_id";
            this.colCheckerName.Name = "colCheckerName";
            this.colCheckerName.OptionsColumn.AllowSize = false;
            this.colCheckerName.OptionsFilter.AllowFilter = false;
            this.colCheckerName.Visible = true;
            this.colCheckerName.VisibleIndex = 1;
            this.colCheckerName.Width = 100;
            // 
            // colOpUser
            // 
            this.colOpUser.Caption = "gridColumn1";
            this.colOpUser.ColumnEdit = this.lkpUser;
            this.colOpUser.FieldName = "op_user_name";
            this.colOpUser.Name = "colOpUser";
            // 
            // colChecker
            // 
            this.colChecker.Caption = "gridColumn1";
            this.colChecker.ColumnEdit = this.lkpUser;
            this.colChecker.FieldName = "checker_name";
            this.colChecker.Name = "colChecker";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdCheck;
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
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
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
            // pgcCheck
            // 
            this.pgcCheck.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.pgcCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcCheck.Location = new System.Drawing.Point(0, 43);
            this.pgcCheck.Margin = new System.Windows.Forms.Padding(1);
            this.pgcCheck.Name = "pgcCheck";
            this.pgcCheck.PageIndex = 0;
            this.pgcCheck.PageSize = 30;
            this.pgcCheck.RecordCount = 0;
            this.pgcCheck.SearchButtonVisible = true;
            this.pgcCheck.SearchEditVisiable = true;
            this.pgcCheck.SearchVisible = true;
            this.pgcCheck.Size = new System.Drawing.Size(682, 26);
            this.pgcCheck.TabIndex = 4;
            // 
            // FrmCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 341);
            this.Controls.Add(this.grdCheck);
            this.Controls.Add(this.pgcCheck);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmCheck";
            this.ShowIcon = false;
            this.Tag = "FrmCheck";
            this.Text = "核对人信息维护";
            ((System.ComponentModel.ISupportInitialize)(this.grdCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private ToolStripButton btnRefresh;

        #endregion
        public FrmCheck()
        {
            InitializeComponent();
        }
        private DevExpress.XtraGrid.GridControl grdCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colOpUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckerName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private CToolStrip tlbOperator;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnClose;
        private ToolStripSeparator toolStripSeparator2;
        private CPageController pgcCheck;
        private CRepositoryItemLookUpEdit lkpUser;
        private DevExpress.XtraGrid.Columns.GridColumn colOpUser;
        private DevExpress.XtraGrid.Columns.GridColumn colChecker;
        /// <summary>
        /// Created lazily so SearchData, NewData, the save path and the grid binding all share one
        /// dataset instance, which also holds all change tracking.
        /// </summary>
        private CDsBsCheck dsCheck
        {
            get
            {
                if (m_dsCheck == null)
                {
                    m_dsCheck = new CDsBsCheck();
                }
                return m_dsCheck;
            }
        }
        private IBizBase m_ObjCheck;
        /// <summary>
        /// Created by type name on first use and reused for every Select and Update call.
        /// </summary>
        private IBizBase ObjCheck
        {

            get
            {
                if (m_ObjCheck == null)
                {
                    m_ObjCheck = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCheck");
                }
                return m_ObjCheck;
            }
        }
        /// <summary>
        /// SearchData fills the dataset before the grid is bound, so the grid first appears with
        /// rows already loaded; DataMember must name the bs_check table in that dataset.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            pgcCheck.AddSearchField("op_user_name", "业务员名称");
            pgcCheck.AddSearchField("checker_name","核对人名称" );
            InitEvent();
            SetGridStyle(grdCheck, true);
            SearchData();
            grdCheck.DataSource = dsCheck;
            grdCheck.DataMember = "bs_check";
            grvCheck.BestFitColumns();
            CGridLayoutManager.SetGridStyle(grdCheck);
        }
        private void InitEvent()
        {          
            btnNew.Click += btnNew_Click;
            btnDelete.Click += btnDelete_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            btnRefresh.Click += btnRefresh_Click;
            pgcCheck.SearchClick += pgcCity_SearchClick;
            pgcCheck.PageClick += pgcCity_PageClick;          
        }

        private void SearchData()
        {
            CXmlCriteria criteria = new CXmlCriteria("bs_check");
            criteria.Filters.FilterGroups.Add(pgcCheck.FilterGroup);
            int recordCount = 0;
            // The pager index is treated as 1-based: with PageIndex 3 and PageSize 30 the offset
            // is (3-1)*30 = 60, fetching rows 61 to 90; recordCount is the total match count used
            // by the pager.
            DataSet ds = ObjCheck.Select(criteria.GetXml((pgcCheck.PageIndex - 1) * pgcCheck.PageSize, pgcCheck.PageSize), out recordCount);
            pgcCheck.RecordCount = recordCount;
            // Clearing drops the previous page and any unsaved edits, which is why callers go
            // through CanClose first.
            dsCheck.Clear();
            if (ds != null && ds.Tables.Count > 0)
            {
                dsCheck.Merge(ds);
            }
            grvCheck.BestFitColumns();
        }
        private void NewData()
        {
            EndEdit();
            // Only the id is set here; the other fields are filled in the grid, and the row stays
            // in Added state until saved.
            DataRow drNew = dsCheck.InnerTable.NewRow();
            drNew["check_id"] = CUtil.NewId();
            dsCheck.InnerTable.Rows.Add(drNew);
        }
        private void SaveData()
        {
            if (_SaveData())
            {
                CMsgUtil.ShowMessage("保存成功");
            }
        }

        /// <summary>
        /// Returns true when nothing changed or the server update succeeded, and false only when it
        /// threw. Only changed rows are sent, and they are accepted after success so they are not
        /// sent again; on failure they stay pending for another attempt.
        /// </summary>
        private bool _SaveData()
        {
            EndEdit();
            if (dsCheck.HasChanges())
            {
                int excpSeq = CExceptionUtil.BeginException();
                try
                {
                    ObjCheck.Update(dsCheck.GetChanges());
                    dsCheck.AcceptChanges();
                    CExceptionUtil.EndException(excpSeq);
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(excpSeq, err);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Posts the active cell editor value and ends the row edit so HasChanges and GetChanges
        /// see the user's latest typing; a negative handle means no data row is focused, so nothing
        /// is ended.
        /// </summary>
        private void EndEdit()
        {
            grvCheck.PostEditor();
            if (grvCheck.FocusedRowHandle >= 0)
            {
                grvCheck.GetDataRow(grvCheck.FocusedRowHandle).EndEdit();
            }
        }
        /// <summary>
        /// The deletion is saved at once; if that save fails and the row is still marked Deleted,
        /// RejectChanges restores it.
        /// </summary>
        private void DeleteData()
        {
            EndEdit();
            //删除选中行
            if (grvCheck.FocusedRowHandle >= 0 &&
                CMsgUtil.ShowQuestion("是否真的要删除改笔记录?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                DataRow drDel = grvCheck.GetDataRow(grvCheck.FocusedRowHandle);
                drDel.Delete();

                if (!_SaveData() && drDel.RowState == DataRowState.Deleted)
                {
                    drDel.RejectChanges();
                }

            }
        }
        /// <summary>
        /// Yes closes only if the save succeeds, No discards all pending changes, and Cancel keeps
        /// the form open; with no changes the base class decides.
        /// </summary>
        public override bool CanClose()
        {
            EndEdit();
            if (dsCheck.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    return _SaveData();
                }
                else if (result == DialogResult.No)
                {
                    dsCheck.RejectChanges();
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
        #region 事件处理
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
        /// <summary>
        /// Uses CanClose as a guard because SearchData clears the dataset and would otherwise lose
        /// unsaved edits.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CanClose())
            { 
                SearchData();
            }
        }
        /// <summary>
        /// SearchData reads the page from pgcCheck.PageIndex, after the same unsaved-changes check
        /// as refresh.
        /// </summary>
        private void pgcCity_PageClick(int pageIndex)
        {
            if (CanClose())
            {
                SearchData();
            }
        }
        private void pgcCity_SearchClick()
        {
            if (CanClose())
            {
                SearchData();
            }
        }
        #endregion
    }
}
