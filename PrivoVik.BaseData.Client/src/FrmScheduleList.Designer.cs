namespace PrivoVik.BaseData.Client
{
    partial class FrmScheduleList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (m_frmFilter != null) m_frmFilter.Dispose();
                if (m_frmScheduleEdit != null) m_frmScheduleEdit.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScheduleList));
            this.pgcSchedule = new PrivoVik.Client.Controls.CPageController();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.mnuRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnShowAlldata = new System.Windows.Forms.ToolStripMenuItem();
            this.btnShow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnShowOther = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpelueGrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridImage = new System.Windows.Forms.ImageList(this.components);
            this.tlpOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pgcSchedule
            // 
            this.pgcSchedule.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            resources.ApplyResources(this.pgcSchedule, "pgcSchedule");
            this.pgcSchedule.Name = "pgcSchedule";
            this.pgcSchedule.PageIndex = 0;
            this.pgcSchedule.PageSize = 30;
            this.pgcSchedule.RecordCount = 0;
            this.pgcSchedule.SearchButtonVisible = false;
            this.pgcSchedule.SearchEditStyle = false;
            this.pgcSchedule.SearchEditVisiable = false;
            this.pgcSchedule.SearchVisible = false;
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.mnuRefresh,
            this.btnView,
            this.toolStripDropDownButton1,
            this.btnSelectAll,
            this.btnUnselectAll,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnClose});
            resources.ApplyResources(this.tlpOperator, "tlpOperator");
            this.tlpOperator.Name = "tlpOperator";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.Refresh;
            resources.ApplyResources(this.mnuRefresh, "mnuRefresh");
            this.mnuRefresh.Name = "mnuRefresh";
            // 
            // btnView
            // 
            this.btnView.Image = global::PrivoVik.BaseData.Client.Properties.Resources.查看;
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.Name = "btnView";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShowAlldata,
            this.btnShow,
            this.btnShowOther});
            this.toolStripDropDownButton1.Image = global::PrivoVik.BaseData.Client.Properties.Resources.恢复;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // btnShowAlldata
            // 
            this.btnShowAlldata.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnShowAlldata.Name = "btnShowAlldata";
            resources.ApplyResources(this.btnShowAlldata, "btnShowAlldata");
            this.btnShowAlldata.Click += new System.EventHandler(this.btnShowAlldata_Click);
            // 
            // btnShow
            // 
            this.btnShow.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示正常数据;
            this.btnShow.Name = "btnShow";
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnShowOther
            // 
            this.btnShowOther.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示删除数据;
            this.btnShowOther.Name = "btnShowOther";
            resources.ApplyResources(this.btnShowOther, "btnShowOther");
            this.btnShowOther.Click += new System.EventHandler(this.btnShowOther_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.BaseData.Client.Properties.Resources.全选;
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.BaseData.Client.Properties.Resources.全不选;
            resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
            this.btnUnselectAll.Name = "btnUnselectAll";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.BaseData.Client.Properties.Resources.复制;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Tag = "btnCopy";
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.BaseData.Client.Properties.Resources.编辑;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "btnDelete";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            // 
            // grdList
            // 
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpelueGrade,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colTitle,
            this.colGrand,
            this.colStartDate,
            this.colEndDate,
            this.colInputUser,
            this.colActor,
            this.colstate});
            this.grvList.GridControl = this.grdList;
            this.grvList.Images = this.gridImage;
            this.grvList.Name = "grvList";
            this.grvList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colSelected
            // 
            resources.ApplyResources(this.colSelected, "colSelected");
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colTitle
            // 
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.FieldName = "schedule_title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.OptionsFilter.AllowFilter = false;
            // 
            // colGrand
            // 
            resources.ApplyResources(this.colGrand, "colGrand");
            this.colGrand.ColumnEdit = this.rpelueGrade;
            this.colGrand.FieldName = "grand";
            this.colGrand.Name = "colGrand";
            this.colGrand.OptionsColumn.AllowEdit = false;
            this.colGrand.OptionsColumn.ReadOnly = true;
            this.colGrand.OptionsFilter.AllowFilter = false;
            // 
            // rpelueGrade
            // 
            resources.ApplyResources(this.rpelueGrade, "rpelueGrade");
            this.rpelueGrade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpelueGrade.Buttons"))))});
            this.rpelueGrade.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "中文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "英文名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.rpelueGrade.DisplayMember = "display_value";
            this.rpelueGrade.Name = "rpelueGrade";
            this.rpelueGrade.ValueMember = "code_cd";
            // 
            // colStartDate
            // 
            resources.ApplyResources(this.colStartDate, "colStartDate");
            this.colStartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colStartDate.FieldName = "start_date";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.OptionsColumn.ReadOnly = true;
            this.colStartDate.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colEndDate
            // 
            resources.ApplyResources(this.colEndDate, "colEndDate");
            this.colEndDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colEndDate.FieldName = "end_date";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.OptionsFilter.AllowFilter = false;
            // 
            // colInputUser
            // 
            resources.ApplyResources(this.colInputUser, "colInputUser");
            this.colInputUser.FieldName = "input_user_code";
            this.colInputUser.Name = "colInputUser";
            this.colInputUser.OptionsColumn.AllowEdit = false;
            this.colInputUser.OptionsColumn.ReadOnly = true;
            this.colInputUser.OptionsFilter.AllowFilter = false;
            // 
            // colActor
            // 
            resources.ApplyResources(this.colActor, "colActor");
            this.colActor.FieldName = "actor_code";
            this.colActor.Name = "colActor";
            this.colActor.OptionsColumn.AllowEdit = false;
            this.colActor.OptionsColumn.ReadOnly = true;
            this.colActor.OptionsFilter.AllowFilter = false;
            // 
            // colstate
            // 
            resources.ApplyResources(this.colstate, "colstate");
            this.colstate.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colstate.FieldName = "tast_execute";
            this.colstate.Name = "colstate";
            this.colstate.OptionsColumn.ReadOnly = true;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.cRepositoryItemLookUpEdit1, "cRepositoryItemLookUpEdit1");
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_TaskExecute";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridImage
            // 
            this.gridImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gridImage.ImageStream")));
            this.gridImage.TransparentColor = System.Drawing.Color.DarkViolet;
            this.gridImage.Images.SetKeyName(0, "read.png");
            this.gridImage.Images.SetKeyName(1, "unread.png");
            // 
            // FrmScheduleList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pgcSchedule);
            this.Controls.Add(this.tlpOperator);
            this.Name = "FrmScheduleList";
            this.Tag = "FrmScheduleList";
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CPageController pgcSchedule;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpelueGrade;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colGrand;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInputUser;
        private DevExpress.XtraGrid.Columns.GridColumn colActor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton mnuRefresh;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ImageList gridImage;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnShowAlldata;
        private System.Windows.Forms.ToolStripMenuItem btnShow;
        private System.Windows.Forms.ToolStripMenuItem btnShowOther;
        private DevExpress.XtraGrid.Columns.GridColumn colstate;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
    }
}
