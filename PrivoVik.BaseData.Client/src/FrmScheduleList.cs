/*
 * Shows schedules in a paged grid and lets the user search, add, copy, edit, view and delete them.
 * Every query goes through _SearchData, which sends the stored "key|value;" filter plus the
 * pager's page index and size to the operator service, merges the result into dsSchedule and binds
 * the grid to it. The unbound "Selected" checkbox column is tracked in alConfirmIds by a
 * ColumnChanged handler, and delete acts on those ids. The edit and filter dialogs and the service
 * objects are created on first use and reused. Rows whose state text is "False" are drawn bold
 * until they are viewed, edited or copied.
 */
using System;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Permission.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client.Properties;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmScheduleList : PrivoVik.Client.Common.Client.frmBase
    {
        #region 成员变量
        /// <summary>
        /// Created lazily by frmFilter and reused, so the dialog keeps its last entries; Dispose
        /// releases it together with m_frmScheduleEdit.
        /// </summary>
        private FrmScheduleFilter m_frmFilter;
        private FrmScheduleEdit m_frmScheduleEdit;
        /// <summary>
        /// Both service objects are created by type name through CApp.CreateObject the first time
        /// their property is read.
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizSchedule = null;
        private IBizScheduleOperator m_bizScheduleOperator = null;
        private CDsBsSchedule m_dsSchedule = null;
        private PrivoVik.Client.Controls.CGridDBClick grdDB;
        /// <summary>
        /// Filter text without paging; it is either empty or ends in ';' so that _SearchData can
        /// append the paging keys. A null value is treated as empty.
        /// </summary>
        private string _filter;
        /// <summary>
        /// Static, so one font is shared by every instance of the form for drawing unread rows.
        /// </summary>
        private static readonly Font m_fontUnread = new Font("SimSun", 9, FontStyle.Bold);

        #endregion

        #region 构造函数
        public FrmScheduleList()
        {
            InitializeComponent();
        }
        #endregion

        #region 成员属性

        /// <summary>
        /// Ids of rows whose Selected box is ticked, kept without duplicates by
        /// FrmScheduleList_ColumnChanged. It is emptied on every search.
        /// </summary>
        System.Collections.ArrayList alConfirmIds = new System.Collections.ArrayList();
        private FrmScheduleFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmScheduleFilter();
                }
                return m_frmFilter;
            }
        }
               

        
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

        private IBizBase bizSchedule
        {
            get
            {
                if (m_bizSchedule == null)
                {
                    m_bizSchedule = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsSchedule");
                }
                return m_bizSchedule;
            }
        }
        private IBizScheduleOperator bizScheduleOperator
        {
            get
            {
                if (m_bizScheduleOperator == null)
                {
                    m_bizScheduleOperator = (IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator");
                }
                return m_bizScheduleOperator;
            }
        }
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
        #endregion

        #region 成员方法

        /// <summary>
        /// 成员方法区
        /// </summary>
        
        private void EndEdit()
        {
            // Pushes the value of the active in-place editor, such as a checkbox, into the row,
            // then commits the focused row. A negative handle means no data row is focused, so
            // that step is skipped.
            grvList.PostEditor();
            if (grvList.FocusedRowHandle >= 0)
            {
                this.grvList.GetDataRow(grvList.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// 初始化窗口       
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            base.Init(args);
            // Applies the permissions for this form's Tag to the toolbar items, several of which
            // carry their own Tag.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlpOperator);
            this.InitEvent();
            // Binds the grade lookup's code list, so the "grand" column can show display_value in
            // place of code_cd.
            this.InitResposityItem();
            base.SetGridStyle(this.grdList, true);

            CGridLayoutManager.SetGridStyle(grdList);

        }
        private void InitResposityItem()
        {
            IBizBase bizCode = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            // Takes the "Task Grand" entries of the code dictionary and expects them in a table
            // named bs_codedict.
            DataSet dsCode = bizCode.SelectByField("type_id", "Task Grand");
            this.rpelueGrade.DataSource = dsCode.Tables["bs_codedict"];

        }
        /// <summary>
        /// 初始化事件
        /// </summary>

        private void InitEvent()
        {
            //TOOLBAR
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnEdit.Click += new EventHandler(btnEdit_Click);
            this.btnView.Click += new EventHandler(btnView_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            
            //Page
            this.pgcSchedule.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcSchedule_PageClick);

            //Grid
            this.grdDB = new PrivoVik.Client.Controls.CGridDBClick(this.grdList, this.grvList);
            this.grdDB.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdDB_GridDblClick);
            this.btnCopy.Click += new EventHandler(btnCopy_Click);
            this.mnuRefresh.Click += new EventHandler(mnuRefresh_Click);
            this.btnUnselectAll.Click += new EventHandler(btnUnselectAll_Click);
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);

            grvList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grvList_RowStyle);

        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // Replaces any earlier filter, including a tast key set by the show menu. An empty
                // ParamString gives an empty filter; otherwise a ';' is appended.
                _filter = (frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";");
              
                this._SearchData();
            }
           
        }
        /// <summary>
        /// 搜索方法
        /// </summary>
        private void _SearchData()
        {
            if (_filter == null) _filter = "";
            // Clearing both dataset and ids keeps ticks from the previous page out of later
            // deletes.
            dsSchedule.Clear();
            alConfirmIds.Clear();
            // Appends paging to a copy of _filter, e.g. "a|b;" at page 0, size 30 gives
            // "a|b;pageindex|0;pagesize|30;".
            string filter = _filter + "pageindex|" + this.pgcSchedule.PageIndex.ToString() + ";"
                                    + "pagesize|" + this.pgcSchedule.PageSize.ToString() + ";";
            DataSet ds = this.bizScheduleOperator.SearchSchedule(filter);
            if (ds != null)
            {
                // The first table is renamed so that it merges into the typed dataset's
                // bs_schedule table. The Selected column is added first so the merge brings it
                // along, with every row unticked.
                ds.Tables[0].TableName = "bs_schedule";
                DataColumn dc = new DataColumn("Selected", typeof(Boolean));
                dc.DefaultValue = false;
                ds.Tables["bs_schedule"].Columns.Add(dc);
                dsSchedule.Merge(ds);
                this.grdList.DataSource = dsSchedule.Tables[0];
                // Removing the handler before adding it keeps repeated searches from attaching it
                // more than once.
                dsSchedule.Tables["bs_schedule"].ColumnChanged -= new DataColumnChangeEventHandler(FrmScheduleList_ColumnChanged);
                dsSchedule.Tables["bs_schedule"].ColumnChanged += new DataColumnChangeEventHandler(FrmScheduleList_ColumnChanged);
                try
                {
                    // The second result table's first cell is read as the total record count for
                    // the pager. If it is missing or not a number, the error is swallowed and the
                    // old count stays.
                    pgcSchedule.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 新增任务
        /// </summary>
        private void NewSchedule()
        {
            // On OK the edit dialog's dataset is merged, so the new row appears without a new
            // query.
            if (frmScheduleEdit.NewSchedule() == DialogResult.OK)
            {
                dsSchedule.Merge(frmScheduleEdit.dsSchedule);
                grvList.BestFitColumns();
            }
        }   
        /// <summary>
        /// 编辑
        /// </summary>
        private void EditSchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            string scheduleId = dr["schedule_id"].ToString();
            // On OK every column except the key and the Selected tick is copied back from the
            // dialog's row, so the user's tick survives the edit.
            if (frmScheduleEdit.EditSchedule(scheduleId, true) == DialogResult.OK)
            {
                foreach (DataColumn dc in dr.Table.Columns)
                {
                    if (dc.ColumnName != "schedule_id" && dc.ColumnName != "Selected")
                        dr[dc.ColumnName] = frmScheduleEdit.drwSchedule[dc.ColumnName];
                }
                dr.EndEdit();
               
            }
            // Runs whether or not the dialog returned OK, and marks all rows unchanged.
            dsSchedule.AcceptChanges();
            
            grvList.BestFitColumns();
        }
       

        /// <summary>
        /// 任务删除
        /// </summary>
        private void DeleteSchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            // Moves focus off the checkbox column, which closes an open checkbox editor before
            // alConfirmIds is read.
            if (grvList.FocusedColumn == colSelected)
            {
                grvList.FocusedColumn = colTitle;
            }
            // With nothing ticked it returns silently, with no prompt.
            if ( alConfirmIds.Count < 1 )
            {
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.deleteschedule.ToString() + "?", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                // Each ticked id is deleted on the server one call at a time. _SearchData then
                // reloads the page and clears the ids.
                for (int i = 0; i < alConfirmIds.Count; i++)
                {
                   this.bizScheduleOperator.DeleteSchedule(alConfirmIds[i].ToString());
                   dsSchedule.AcceptChanges();
                }
               
                grvList.BestFitColumns();
                _SearchData();
               
             }

        }
        /// <summary>
        /// 查看任务
        /// </summary>
        private void ViewSchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            string scheduleId = dr["schedule_id"].ToString();
            // Marks the row as read locally so grvList_RowStyle stops drawing it bold. The view
            // dialog's result is ignored.
            dr["state"] = "true";
            frmScheduleEdit.EditSchedule(scheduleId, true);
        }          

        #endregion

        /// <summary>
        /// 组件区
        /// </summary>
        /// <param name="args">参数</param>
        /// 
        
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // For example, ParamString "a|b" gives "a|b;;tast|0;", and an empty ParamString gives
            // ";tast|0;", the same filter that btnShowOther sets.
            this.frmFilter.InitFilter(args);      
             this._filter = (frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";");
             _filter += ";tast|0;";
            this._SearchData();
            
        }       

        /// <summary>
        /// Marks the source schedule as read, both on the server through SelectById and Update and
        /// in the grid, before the copy dialog opens. On OK the copy is merged into the grid.
        /// </summary>
        private void CopySchedule()
        {
            if (grvList.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.selectschedule + "!");
                return;
            }
            DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            string scheduleId = dr["schedule_id"].ToString();
            DataSet ds = this.bizSchedule.SelectById(scheduleId);
            // Assumes SelectById returns at least one row for this id.
            ds.Tables[0].Rows[0]["state"] = "true";
            dr["state"] = "true";
            dr.EndEdit();
            dsSchedule.AcceptChanges();
            this.bizSchedule.Update(ds);
            if (this.frmScheduleEdit.CopySchdule(this.grvList.GetDataRow(this.grvList.FocusedRowHandle)["schedule_id"].ToString()) == DialogResult.OK)
            {
                dsSchedule.Merge(this.frmScheduleEdit.dsSchedule);
                this.grvList.BestFitColumns();
              
            }
            
        }
        /// <summary>
        /// Goes through view row handles 0 to RowCount - 1. Each assignment raises ColumnChanged,
        /// which keeps alConfirmIds in step.
        /// </summary>
        private void SelectAll(bool selected)
        {
            EndEdit();
            if (grvList.FocusedColumn == colSelected)
            {
                grvList.FocusedColumn = colTitle;
            }
            for (int i = 0; i < grvList.RowCount; i++)
            {
                grvList.GetDataRow(i)["Selected"]=selected;
            }
            
        }
       
        #region 事件处理区
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
          
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.NewSchedule();
            // After the add dialog closes, the filter is replaced with ";tast|0;" and the grid is
            // queried again.
            btnShowOther_Click(btnShowOther, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditSchedule();
            // Marks the focused row as read after editing. dr is null when no data row is focused.
            System.Data.DataRow dr = grvList.GetDataRow(grvList.FocusedRowHandle);
            if (dr == null)
            {
                return;
            }
            dr["state"] = "true";


        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.ViewSchedule();          
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteSchedule();
             
        }

    
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            
        }

        /// <summary>
        /// The pageIndex argument is not used; _SearchData reads pgcSchedule.PageIndex itself.
        /// </summary>
        private void pgcSchedule_PageClick( int pageIndex )
        {
            this._SearchData();
        }

       
        private void grdDB_GridDblClick( object sender, MouseEventArgs e )
        {
            this.ViewSchedule();
        }

        private void btnCopy_Click( object sender, EventArgs e )
        {
            this.CopySchedule();
        }

        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            _SearchData();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        void FrmScheduleList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                // The proposed value is compared as upper-case text, so Boolean true gives "TRUE".
                // Contains keeps ids unique, and removing an id that is not in the list does
                // nothing.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                   
                    if (!alConfirmIds.Contains(e.Row["schedule_id"].ToString()))
                        alConfirmIds.Add(e.Row["schedule_id"].ToString());
                }
                else
                {
                    alConfirmIds.Remove(e.Row["schedule_id"].ToString());
                }
            }
        }
        void grvList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (grvList.GetDataRow(e.RowHandle) == null)
                {
                    return;
                }
                // Only rows whose state text is exactly "False" get the bold font. Any error, for
                // example a missing state column, is swallowed so drawing continues.
                if ((grvList.GetDataRow(e.RowHandle)["state"].ToString() == "False"))
                {
                    
                    e.Appearance.Font = m_fontUnread;
                }
            }
            catch { }
        }
        private void btnShowAlldata_Click(object sender, EventArgs e)
        {
            // An empty filter sends no tast key, so only the paging keys reach the service.
            _filter = "";
            this._SearchData();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Sends tast|1, while btnShowOther sends tast|0. Both replace any filter chosen in the
            // search dialog.
            _filter = ";tast|1;";
            this._SearchData();
        }

        private void btnShowOther_Click(object sender, EventArgs e)
        {
            _filter =  ";tast|0;";
            this._SearchData();
        }
        #endregion
    }

}
