/*
 * Shows a paged grid of tasks and lets the user filter, create, view, remind on and delete them.
 * LoadData and the search dialog each build a "name|value;" filter string in _filter, and
 * _SearchData appends the pager's page index and size, queries the task service and merges the
 * result into the shared dsTask that the grid displays. The edit, view, filter and schedule
 * dialogs are created on first use, reused afterwards and disposed with this form. Add, view and
 * delete update dsTask directly or re-run the search, so the grid follows without the user
 * refreshing.
 */
using System;
using System.Windows.Forms;
using System.Data;

using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;

using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmTaskList : PrivoVik.Client.Common.Client.frmBase
    {
        private FrmScheduleEdit m_frmSchedule;

        /// <summary>
        /// Filter prefix kept between searches: either empty or a parameter string ending in ";",
        /// so the paging pairs can be appended directly.
        /// </summary>
        private string _filter;
        private IBizTaskOperator m_bizTaskOperator;
        private FrmTaskFilter m_frmFilter;
        private CDsBsTask m_dsTask;
        private FrmTaskEdit m_frmTaskEdit;
        private FrmTaskView m_frmTaskView;
        private CGridDBClick grdDB;


        #region Constructer

        public FrmTaskList()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each dialog and service property below creates its object on first access and returns
        /// that same instance afterwards; the form's Dispose releases the dialogs.
        /// </summary>
        private FrmScheduleEdit frmSchedule
        {
            get
            {
                if (m_frmSchedule == null)
                {
                    m_frmSchedule = new FrmScheduleEdit();
                }
                return m_frmSchedule;
            }
        }
        private IBizTaskOperator bizTaskOperator
        {
            get
            {
                if (m_bizTaskOperator == null)
                {
                    // The service object is created by its type name, so this cast fails at run
                    // time if that type does not implement IBizTaskOperator.
                    m_bizTaskOperator = (IBizTaskOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizTaskOperator");
                }

                return m_bizTaskOperator;
            }
        }

        private FrmTaskFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmTaskFilter();
                }

                return m_frmFilter;
            }
        }

        /// <summary>
        /// Single dataset shared by search, add, view and delete; every search clears and refills
        /// it.
        /// </summary>
        private CDsBsTask dsTask
        {
            get
            {
                if (m_dsTask == null)
                {
                    m_dsTask = new CDsBsTask();
                }

                return m_dsTask;
            }
        }

        private FrmTaskEdit frmTaskEdit
        {
            get
            {
                if (m_frmTaskEdit == null)
                {
                    m_frmTaskEdit = new FrmTaskEdit();
                }

                return m_frmTaskEdit;
            }
        }

        private FrmTaskView frmTaskView
        {
            get
            {
                if (m_frmTaskView == null)
                {
                    m_frmTaskView = new FrmTaskView();
                }

                return m_frmTaskView;
            }
        }
        #endregion

        #region Override Methods


        public override void Init(string args)
        {
            base.Init(args);

            this.InitReposityItem();

            this.InitEvent();

            SetGridStyle(grdList, true);

            CGridLayoutManager.SetGridStyle(this.grdList);
        }

        /// <summary>
        /// Lets the caller seed the filter dialog from args and loads the first result page with
        /// it, without showing the dialog.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);

            this.frmFilter.InitFilter(args);

            // A ParamString such as "a|b" becomes "a|b;", and an empty one stays empty, so no
            // stray ";" starts the query string.
            _filter = this.frmFilter.ParamString == "" ? "" : this.frmFilter.ParamString + ";";

            this._SearchData();
        }
        #endregion

        #region Members

        /// <summary>
        /// Fills the grade and status look-ups from the code dictionary; the grid columns then show
        /// each row's display_value in place of its stored code_cd.
        /// </summary>
        private void InitReposityItem()
        {
            IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");

            DataSet ds = biz.SelectByField("type_id", "Task Grand");
            this.rpelueGrand.DataSource = ds.Tables["bs_codedict"];

            ds = biz.SelectByField("type_id", "Task Status");
            this.rpelueStatus.DataSource = ds.Tables["bs_codedict"];
        }

        private void InitEvent()
        {
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnView.Click += new EventHandler(btnView_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);

            this.pclRecord.PageClick += new PageClickDelegate(pgcTask_PageClick);

            this.grdDB = new CGridDBClick(this.grdList, this.grvList);
            this.grdDB.GridDblClick += new DGridDblClick(this.grdDB_GridDblClick);

            this.mnuRefresh.Click += new EventHandler(mnuRefresh_Click);

            btnRemind.Click += new EventHandler(btnRemind_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
        }

        private void SearchData()
        {
            // Only OK replaces the filter and re-queries; Cancel leaves both the previous filter
            // and the grid as they were.
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                _filter = this.frmFilter.ParamString == "" ? "" : this.frmFilter.ParamString + ";";

                this._SearchData();
            }
        }

        private void _SearchData()
        {
            if (_filter == null)
                _filter = "";

            // Clearing first keeps rows from an earlier page or filter from piling up when the
            // next result is merged in.
            this.dsTask.Clear();

            // With no filter and the default pager, this gives "pageindex|1;pagesize|30;".
            string filter = this._filter + "pageindex|" + this.pclRecord.PageIndex + ";pagesize|" + this.pclRecord.PageSize + ";";

            DataSet ds = bizTaskOperator.SearchTask(filter);
            if (ds != null)
            {
                // The rename lets Merge match the result to dsTask's bs_task table; the added
                // Selected column backs the check-box column, and its false default keeps the
                // delete loop's Convert.ToBoolean from receiving DBNull.
                ds.Tables[0].TableName = "bs_task";
                DataColumn col = new DataColumn("Selected",typeof(Boolean));
                col.DefaultValue = false;
                ds.Tables["bs_task"].Columns.Add(col);

                this.dsTask.Merge(ds);
                this.grdList.DataSource = this.dsTask.Tables[0];

                try
                {
                    // Table 1 carries the total match count for the pager; if it is missing or
                    // empty, or the count does not fit a 16-bit integer, the exception is
                    // swallowed and the pager keeps its previous total.
                    this.pclRecord.RecordCount = Convert.ToInt16(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
            this.grvList.BestFitColumns(); 
        }

        

        private void NewTask()
        {
            // On OK the saved row is merged straight into dsTask, so the new task appears without
            // a new server query.
            if (this.frmTaskEdit.NewTask() == DialogResult.OK)
            {
                this.dsTask.Merge(new DataRow[] { this.frmTaskEdit.drwTask });
                this.grvList.BestFitColumns();
            }
        }

        private void ViewTask()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow drwCurrent = this.grvList.GetDataRow(grvList.FocusedRowHandle);
            this.frmTaskView.ViewTask(drwCurrent["task_id"].ToString());
            // A null drwTask after a change means the task no longer exists, so the row is
            // removed; otherwise every column except the key and the user's Selected tick is
            // copied from the view form's row.
            if (this.frmTaskView.DataHasChanged)
            {
                if (this.frmTaskView.drwTask == null)
                    drwCurrent.Delete();
                else
                {
                    foreach (DataColumn col in drwCurrent.Table.Columns)
                    {
                        if (col.ColumnName != "task_id" && col.ColumnName != "Selected")
                            drwCurrent[col.ColumnName] = this.frmTaskView.drwTask[col.ColumnName];
                    }
                    drwCurrent.EndEdit();
                }
                // Accepting changes marks these local updates as current data, and a row deleted
                // just above is removed from the table.
                this.dsTask.AcceptChanges();
                this.grvList.BestFitColumns();
            }
        }
        #endregion

        #region Event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            this.NewTask();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.ViewTask();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads with the pager's own PageIndex and PageSize, which _SearchData reads.
        /// </summary>
        private void pgcTask_PageClick(int pageIndex)
        {
            this._SearchData();
        }

        private void grdDB_GridDblClick(object sender, MouseEventArgs e)
        {
            this.ViewTask();
        }
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            _SearchData();
        }
        private void btnRemind_Click(object sender, EventArgs e)
        {
            frmSchedule.NewSchedule("bs.tasklist", grvList.GetDataRow(grvList.FocusedRowHandle));
        }
        /// <summary>
        /// Deletes every row whose Selected box is ticked, not just the focused row, although a
        /// focused row is still needed to proceed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            // Moving focus off the check-box column closes its editor, so a box ticked just before
            // clicking Delete is posted to its row before the loop reads Selected.
            if (grvList.FocusedColumn == colSelected)
            {
                grvList.FocusedColumn = this.colTitle;
            }
            if (CMsgUtil.ShowQuestion("是否要删除所选任务？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each selected task is deleted on the server one by one; a failure only shows its
                // message and the loop continues with the next row.
                for (int i = 0; i < grvList.RowCount; i++)
                {
                    if (Convert.ToBoolean(grvList.GetDataRow(i)["Selected"]))
                    {
                        try
                        {
                            bizTaskOperator.DeleteTask(grvList.GetDataRow(i)["task_id"].ToString());
                            this.dsTask.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            CMsgUtil.ShowMessage(ex.Message);
                        }
                    }
                }
                grvList.BestFitColumns();
                // Re-querying the current page drops deleted tasks and refreshes the pager's total
                // count.
                this._SearchData();
            }
        }
        #endregion
    }
}
