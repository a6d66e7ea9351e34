/*
 * Shows, as a modal dialog, the schedules linked to one business record, and lets the user add,
 * copy, edit and delete them. The grid is bound once in the constructor to a sorted view of a
 * local typed dataset, so later merges, edits and deletes on that dataset show up in the grid
 * without rebinding. ShowForm stores the business row, loads its schedules through a server
 * operator created on first use, then blocks in ShowDialog. Add, copy and edit all go through one
 * reused edit form whose rows are merged or copied back. BizType must be set before ShowForm or
 * NewSchedule, because both the search key and new schedules depend on it.
 */
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Client
{
    public class FrmRelateSchedule : PrivoVik.Client.Common.Client.frmFilterBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colActor;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private CToolStrip cToolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClose;
        private ToolStripButton btnCopy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The edit form is created lazily and held in a field, not in components, so it has to
            // be disposed here on its own.
            if (disposing && m_frmScheduleEdit != null)
            {
                m_frmScheduleEdit.Dispose();
                m_frmScheduleEdit = null;
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelateSchedule));
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.AccessibleDescription = null;
            this.grdList.AccessibleName = null;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.BackgroundImage = null;
            // 
            // grdList.EmbeddedNavigator
            // 
            this.grdList.EmbeddedNavigator.AccessibleDescription = null;
            this.grdList.EmbeddedNavigator.AccessibleName = null;
            this.grdList.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdList.EmbeddedNavigator.Anchor")));
            this.grdList.EmbeddedNavigator.BackgroundImage = null;
            this.grdList.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdList.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdList.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdList.EmbeddedNavigator.ImeMode")));
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdList.EmbeddedNavigator.TextLocation")));
            this.grdList.EmbeddedNavigator.ToolTip = resources.GetString("grdList.EmbeddedNavigator.ToolTip");
            this.grdList.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdList.EmbeddedNavigator.ToolTipIconType")));
            this.grdList.EmbeddedNavigator.ToolTipTitle = resources.GetString("grdList.EmbeddedNavigator.ToolTipTitle");
            this.grdList.Font = null;
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            resources.ApplyResources(this.grvList, "grvList");
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle,
            this.colActor,
            this.colStartTime});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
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
            // colActor
            // 
            resources.ApplyResources(this.colActor, "colActor");
            this.colActor.FieldName = "actor_code";
            this.colActor.Name = "colActor";
            this.colActor.OptionsColumn.AllowEdit = false;
            this.colActor.OptionsColumn.ReadOnly = true;
            this.colActor.OptionsFilter.AllowFilter = false;
            // 
            // colStartTime
            // 
            resources.ApplyResources(this.colStartTime, "colStartTime");
            this.colStartTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.FieldName = "start_date";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.OptionsColumn.AllowEdit = false;
            this.colStartTime.OptionsColumn.ReadOnly = true;
            this.colStartTime.OptionsFilter.AllowFilter = false;
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.AccessibleDescription = null;
            this.cToolStrip1.AccessibleName = null;
            resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
            this.cToolStrip1.BackgroundImage = null;
            this.cToolStrip1.Font = null;
            this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cToolStrip1.IsStyleControl = true;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnClose});
            this.cToolStrip1.Name = "cToolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleDescription = null;
            this.btnAdd.AccessibleName = null;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackgroundImage = null;
            this.btnAdd.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnAdd.Name = "btnAdd";
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleDescription = null;
            this.btnCopy.AccessibleName = null;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.BackgroundImage = null;
            this.btnCopy.Image = global::PrivoVik.BaseData.Client.Properties.Resources.复制;
            this.btnCopy.Name = "btnCopy";
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleDescription = null;
            this.btnEdit.AccessibleName = null;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackgroundImage = null;
            this.btnEdit.Image = global::PrivoVik.BaseData.Client.Properties.Resources.编辑;
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = null;
            this.btnDelete.AccessibleName = null;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackgroundImage = null;
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.Name = "btnDelete";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.Name = "btnClose";
            // 
            // FrmRelateSchedule
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.cToolStrip1);
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmRelateSchedule";
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public FrmRelateSchedule()
        {
            InitializeComponent();
            Init();
        }
        #region 类变量

        IBizScheduleOperator m_bizScheduleOperator;
        private IBizScheduleOperator bizScheduleOperator
        {
            get
            {
                if (m_bizScheduleOperator == null)
                {
                    // Created by class name through CApp.CreateObject on first access; later calls
                    // reuse the same operator.
                    m_bizScheduleOperator = (IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator");
                }
                return m_bizScheduleOperator;
            }
        }
        CDsBsSchedule m_dsSchedule;
        private CDsBsSchedule dsSchedule
        {
            get
            {
                if (m_dsSchedule == null)
                {
                    m_dsSchedule = new CDsBsSchedule();
                }
                return m_dsSchedule;
            }
        }

        /// <summary>
        /// One edit form instance serves every add, copy and edit call, so values assigned to it,
        /// such as activor in the two-argument NewSchedule, stay on that instance for later calls.
        /// </summary>
        FrmScheduleEdit m_frmScheduleEdit;
        private FrmScheduleEdit frmScheduleEdit
        {
            get
            {
                if (m_frmScheduleEdit == null)
                {
                    m_frmScheduleEdit = new FrmScheduleEdit();
                }
                return m_frmScheduleEdit;
            }
        }

        /// <summary>
        /// Set only by ShowForm; calling the parameterless NewSchedule before ShowForm passes a
        /// null business row.
        /// </summary>
        DataRow drwBiz;//关联业务记录
        string m_BizType;
        public string BizType
        {
            get { return m_BizType; }
            set { m_BizType = value; }
        }
        #endregion

        public void ShowForm(DataRow _drwBiz)
        {
            // A null row returns at once, and no search runs and no dialog opens.
            if (_drwBiz == null)
            {
                return;
            }
            this.drwBiz = _drwBiz;
            SearchSchedule();
            this.ShowDialog();
        }

        private void SearchSchedule()
        {
            dsSchedule.Clear();
            // The parameter has the form "bizType|X;bizId|Y", for example BizType "order" with a
            // key value of 42 gives "bizType|order;bizId|42". If the key lookup throws, for
            // example when the configured column is not in the row, the catch sends the literal
            // text "null" as the id.
            string sParam = "";
            try
            {
                //启用指定的活动关键字
                sParam = "bizType|" + this.BizType + ";bizId|" + drwBiz[CScheduleConfigUtil.CurrentConfig.GetConfigItem(this.BizType, "key_field")].ToString();
            }
            catch
            {
               sParam = "bizType|" + this.BizType + ";bizId|null";
            }
            DataSet ds = bizScheduleOperator.SearchSchedule(sParam);
            if (ds != null && ds.Tables.Count > 0)
            {
                // DataSet.Merge matches tables by name, so the returned table is renamed to the
                // typed dataset's table name to land in the bound table rather than being added as
                // a new one.
                ds.Tables[0].TableName = "bs_schedule";
                dsSchedule.Merge(ds);
            }
        }
        private void Init()
        {
            // The grid binds to this DefaultView, so rows merged in later are shown in start_date
            // order too.
            dsSchedule.InnerTable.DefaultView.Sort = "start_date";//按照开始时间进行排序
            grdList.DataSource = dsSchedule.InnerTable.DefaultView;
            InitEvent();
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdList);
        }
        private void InitEvent()
        {
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            // A double click on a grid row runs EditSchedule, the same as the Edit button.
            CGridDBClick dbcGrdList = new CGridDBClick(grdList, this.grvList);
            dbcGrdList.GridDblClick += new DGridDblClick(dbcGrdList_GridDblClick);
        }
        private void EditSchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow drw = grvList.GetDataRow(grvList.FocusedRowHandle);
            string sScheduleID = drw["schedule_id"].ToString();
            if (frmScheduleEdit.EditSchedule(sScheduleID, true) == DialogResult.OK)//可编辑活动基础信息
            {
                // Copies every column except schedule_id from the edit form's row, so the row
                // keeps its key; this needs both rows to share column names.
                foreach (DataColumn col in drw.Table.Columns)
                {
                    if (col.ColumnName != "schedule_id")
                    {
                        drw[col.ColumnName] = frmScheduleEdit.drwSchedule[col.ColumnName];
                    }
                }
                drw.EndEdit();
            }
            // Runs even when the dialog is cancelled. It leaves every local row Unchanged, since
            // this dataset only feeds the grid.
            dsSchedule.AcceptChanges();
            grvList.BestFitColumns();
        }
        private void DeleteSchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.deleteschedule.ToString() + "?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DataRow drw = grvList.GetDataRow(grvList.FocusedRowHandle);
                string sScheduleID = drw["schedule_id"].ToString();
                // The server delete comes before the local one, so if that call throws, the row
                // stays in the grid. AcceptChanges then removes the Deleted row from the table
                // altogether.
                bizScheduleOperator.DeleteSchedule(sScheduleID);
                drw.Delete();
                dsSchedule.AcceptChanges();
                grvList.BestFitColumns();
            }
        }
        public void NewSchedule()
        {
            if (frmScheduleEdit.NewSchedule(this.BizType, this.drwBiz) == DialogResult.OK)
            {
                dsSchedule.Merge(frmScheduleEdit.dsSchedule.InnerTable);
                grvList.BestFitColumns();
            }
        }
        /// <summary>
        /// Takes its own business row instead of drwBiz, and passes the actor id to the edit form
        /// only when it is not empty.
        /// </summary>
        public void NewSchedule(DataRow drwBiz, string activorId)
        {
            if (!string.IsNullOrEmpty(activorId))
            {
                frmScheduleEdit.activor = activorId;
            }
            if (frmScheduleEdit.NewSchedule(this.BizType, drwBiz) == DialogResult.OK)
            {
                dsSchedule.Merge(frmScheduleEdit.dsSchedule.InnerTable);
                grvList.BestFitColumns();
            }
        }

        private void CopySchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                // Unlike edit and delete, which return silently, copying with no row selected
                // tells the user.
                CMsgUtil.ShowMessage(Properties.Resources.selectschedule.ToString() + "!");
                return;
            }

            if (frmScheduleEdit.CopySchdule(grvList.GetDataRow(grvList.FocusedRowHandle)["schedule_id"].ToString()) == DialogResult.OK)
            {
                // Merges the edit form's whole dataset, whereas NewSchedule merges only its
                // InnerTable.
                dsSchedule.Merge(frmScheduleEdit.dsSchedule);
                grvList.BestFitColumns();
            }
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewSchedule();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSchedule();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteSchedule();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing ends the ShowDialog call made in ShowForm.
            this.Close();
        }
        private void dbcGrdList_GridDblClick(object sender, MouseEventArgs e)
        {
            EditSchedule();
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopySchedule();
        }

    }
}
