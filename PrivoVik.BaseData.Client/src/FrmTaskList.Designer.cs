namespace PrivoVik.BaseData.Client
{
    partial class FrmTaskList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (m_frmSchedule != null) m_frmSchedule.Dispose();
                if (m_frmFilter != null) m_frmFilter.Dispose();
                if (m_frmTaskEdit != null) m_frmTaskEdit.Dispose();
                if (m_frmTaskView != null) m_frmTaskView.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaskList));
            this.pclRecord = new PrivoVik.Client.Controls.CPageController();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.mnuRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.btnRemind = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpelueGrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpelueStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colInputUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlanStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colPlanCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // pclRecord
            // 
            this.pclRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            resources.ApplyResources(this.pclRecord, "pclRecord");
            this.pclRecord.Name = "pclRecord";
            this.pclRecord.PageIndex = 0;
            this.pclRecord.PageSize = 30;
            this.pclRecord.RecordCount = 0;
            this.pclRecord.SearchButtonVisible = false;
            this.pclRecord.SearchEditStyle = false;
            this.pclRecord.SearchEditVisiable = false;
            this.pclRecord.SearchVisible = false;
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnNew,
            this.mnuRefresh,
            this.btnView,
            this.btnRemind,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnClose});
            resources.ApplyResources(this.tlpOperator, "tlpOperator");
            this.tlpOperator.Name = "tlpOperator";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::PrivoVik.BaseData.Client.Properties.Resources.查找;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.Tag = "btnNew";
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            resources.ApplyResources(this.mnuRefresh, "mnuRefresh");
            this.mnuRefresh.Name = "mnuRefresh";
            // 
            // btnView
            // 
            this.btnView.Image = global::PrivoVik.BaseData.Client.Properties.Resources.查看;
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.Name = "btnView";
            // 
            // btnRemind
            // 
            resources.ApplyResources(this.btnRemind, "btnRemind");
            this.btnRemind.Name = "btnRemind";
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
            this.rpelueGrand,
            this.rpelueStatus,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.grvList.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.grvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.White;
            this.grvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.White;
            this.grvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvList.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvList.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grvList.Appearance.OddRow.BorderColor = System.Drawing.Color.White;
            this.grvList.Appearance.OddRow.Options.UseBackColor = true;
            this.grvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.grvList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvList.Appearance.Row.BackColor2 = System.Drawing.Color.White;
            this.grvList.Appearance.Row.Options.UseBackColor = true;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colTitle,
            this.colPrincipal,
            this.colActor,
            this.colGrand,
            this.colStatus,
            this.colInputUser,
            this.colPlanStartDate,
            this.colPlanCompleteDate,
            this.colActualStartDate,
            this.colActualCompleteDate});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "2";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPlanStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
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
            this.colTitle.FieldName = "task_title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.OptionsFilter.AllowFilter = false;
            // 
            // colPrincipal
            // 
            resources.ApplyResources(this.colPrincipal, "colPrincipal");
            this.colPrincipal.FieldName = "principal_code";
            this.colPrincipal.Name = "colPrincipal";
            this.colPrincipal.OptionsColumn.ReadOnly = true;
            this.colPrincipal.OptionsFilter.AllowFilter = false;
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
            // colGrand
            // 
            resources.ApplyResources(this.colGrand, "colGrand");
            this.colGrand.ColumnEdit = this.rpelueGrand;
            this.colGrand.FieldName = "grand";
            this.colGrand.Name = "colGrand";
            this.colGrand.OptionsColumn.ReadOnly = true;
            this.colGrand.OptionsFilter.AllowFilter = false;
            // 
            // rpelueGrand
            // 
            resources.ApplyResources(this.rpelueGrand, "rpelueGrand");
            this.rpelueGrand.DisplayMember = "display_value";
            this.rpelueGrand.Name = "rpelueGrand";
            this.rpelueGrand.ValueMember = "code_cd";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.ColumnEdit = this.rpelueStatus;
            this.colStatus.FieldName = "task_status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.OptionsFilter.AllowFilter = false;
            // 
            // rpelueStatus
            // 
            resources.ApplyResources(this.rpelueStatus, "rpelueStatus");
            this.rpelueStatus.DisplayMember = "display_value";
            this.rpelueStatus.Name = "rpelueStatus";
            this.rpelueStatus.ValueMember = "code_cd";
            // 
            // colInputUser
            // 
            resources.ApplyResources(this.colInputUser, "colInputUser");
            this.colInputUser.FieldName = "input_user_code";
            this.colInputUser.Name = "colInputUser";
            this.colInputUser.OptionsColumn.ReadOnly = true;
            this.colInputUser.OptionsFilter.AllowFilter = false;
            // 
            // colPlanStartDate
            // 
            resources.ApplyResources(this.colPlanStartDate, "colPlanStartDate");
            this.colPlanStartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colPlanStartDate.FieldName = "plan_start_date";
            this.colPlanStartDate.Name = "colPlanStartDate";
            this.colPlanStartDate.OptionsColumn.ReadOnly = true;
            this.colPlanStartDate.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // colPlanCompleteDate
            // 
            resources.ApplyResources(this.colPlanCompleteDate, "colPlanCompleteDate");
            this.colPlanCompleteDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colPlanCompleteDate.FieldName = "plan_complete_date";
            this.colPlanCompleteDate.Name = "colPlanCompleteDate";
            this.colPlanCompleteDate.OptionsColumn.ReadOnly = true;
            this.colPlanCompleteDate.OptionsFilter.AllowFilter = false;
            // 
            // colActualStartDate
            // 
            resources.ApplyResources(this.colActualStartDate, "colActualStartDate");
            this.colActualStartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colActualStartDate.FieldName = "actual_start_date";
            this.colActualStartDate.Name = "colActualStartDate";
            this.colActualStartDate.OptionsColumn.ReadOnly = true;
            this.colActualStartDate.OptionsFilter.AllowFilter = false;
            // 
            // colActualCompleteDate
            // 
            resources.ApplyResources(this.colActualCompleteDate, "colActualCompleteDate");
            this.colActualCompleteDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colActualCompleteDate.FieldName = "actual_complete_date";
            this.colActualCompleteDate.Name = "colActualCompleteDate";
            this.colActualCompleteDate.OptionsColumn.ReadOnly = true;
            this.colActualCompleteDate.OptionsFilter.AllowFilter = false;
            // 
            // FrmTaskList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pclRecord);
            this.Controls.Add(this.tlpOperator);
            this.Name = "FrmTaskList";
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpelueStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CPageController pclRecord;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton mnuRefresh;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripButton btnRemind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colActor;
        private DevExpress.XtraGrid.Columns.GridColumn colGrand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpelueGrand;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpelueStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colInputUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanCompleteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colActualStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colActualCompleteDate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
