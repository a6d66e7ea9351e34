/*
 * Lists open customers a page at a time in a grid, lets the user tick rows, and then either
 * assigns the ticked customers to an owner or marks them deleted. Searches go through _SearchData,
 * which adds paging to the stored filter, asks the customer operator object for one page and binds
 * it with an extra Selected column. A ColumnChanged handler on that table keeps three id lists,
 * one per cust_type, in step with the ticks. SetOwner and DeleteCust read those lists, load the
 * matching customer records by id, change them and send them back through bizCust. Every search
 * empties the lists, so ticks do not carry over to the next page or reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.CRM.Client.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
namespace PrivoVik.CRM.Client
{
    //文件名：开放客户浏览
    public partial class FrmOpenCustList : frmBase
    {
        //标准部分 Begin
        public FrmOpenCustList()
        {
            this.InitializeComponent();
        }
        #region 自定义方法


        /// <summary>
        /// The dialog is created on first use and then kept, so one instance, with whatever it held
        /// from the last opening, serves every assignment.
        /// </summary>
        private FrmSetOwner m_frmSetOwner;
        private FrmSetOwner frmSetOwner
        {
            get
            {
                if (this.m_frmSetOwner == null)
                {
                    this.m_frmSetOwner = new FrmSetOwner();
                }

                return this.m_frmSetOwner;
            }
        }

        /// <summary>
        /// Kept for the life of this form like the owner dialog; DeleteCust reads its Reason after
        /// ShowForm returns OK.
        /// </summary>
        private FrmReasonEdit m_frmReasonEdit;
        private FrmReasonEdit frmReasonEdit
        {
            get
            {
                if (this.m_frmReasonEdit == null)
                {
                    this.m_frmReasonEdit = new FrmReasonEdit();
                }

                return this.m_frmReasonEdit;
            }
        }

        /// <summary>
        /// One filter dialog is reused, so LoadData's InitFilter and later searches all work on the
        /// same instance and its ParamString.
        /// </summary>
        private FrmOpenCustFilter m_frmFilter;
        private FrmOpenCustFilter frmFilter
        {
            get
            {
                if (this.m_frmFilter == null)
                {
                    this.m_frmFilter = new FrmOpenCustFilter();
                }
                return this.m_frmFilter;
            }
        }

        /// <summary>
        /// Used by SetOwner and DeleteCust to load customer rows by id (table "vw_crm_cust") and to
        /// write the changed rows back with Update.
        /// </summary>
        private IBizBase m_bizCust;
        private IBizBase bizCust
        {
            get
            {
                if (this.m_bizCust == null)
                {
                    this.m_bizCust = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }

                return this.m_bizCust;
            }
        }

        /// <summary>
        /// Supplies the paged search that fills the grid in _SearchData.
        /// </summary>
        private IBizCustOperator m_BizOpenCust;
        private IBizCustOperator BizOpenCust
        {
            get
            {
                if (this.m_BizOpenCust == null)
                    this.m_BizOpenCust = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");

                return this.m_BizOpenCust;
            }
        }

        /// <summary>
        /// Used only by Get_Custgrade for its per-name lookup.
        /// </summary>
        private IBizCustOperator m_bizCustOp;
        private IBizCustOperator bizCustOp
        {
            get
            {
                if (this.m_bizCustOp == null)
                {
                    this.m_bizCustOp = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return this.m_bizCustOp;
            }
        }
        //潜在客户
        private ArrayList alLatentCustIds = new ArrayList();
        //潜转合
        private ArrayList alLatentToCooperateCustIds = new ArrayList();
        //合作客户
        private ArrayList alCooperateCustIds = new ArrayList();

        /// <summary>
        /// Holds the double-click helper for the grid; its GridDblClick event opens the focused
        /// customer for editing.
        /// </summary>
        private CGridDBClick dbGridclick;
        #endregion

        #region 初始化设置

        public override void Init(string args)
        {
            // The base Init runs first, then the handlers are attached and the grid style is
            // applied.
            base.Init(args);
            InitEvent();
            base.SetGridStyle(this.grdOpenCust, true);
            CGridLayoutManager.SetGridStyle(grdOpenCust);
        }

        //初始化事件
        private void InitEvent()
        {
            // Each call adds new handlers, so InitEvent should run once per form; it is reached
            // only through Init.
            this.pgcLcList.PageClick += new PageClickDelegate(pgcLcList_PageClick);
            this.dbGridclick = new CGridDBClick(this.grdOpenCust, this.grvOpenCust);
            this.dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnDistribute.Click += new EventHandler(btnDistribute_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            this.btnUnSelectAll.Click += new EventHandler(btnUnSelectAll_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);

            InitCountry();
        }
        void InitCountry()
        {
            IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");

            DataSet ds = biz.Select("");

            #region 客户来源
            // Binds the cust_type lookup to the code dictionary rows whose type_id is "Cust Type".
            // The Designer maps code_cd to display_value, so the stored codes appear in the grid
            // as their text.
            biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            ds = biz.SelectByField("type_id", "Cust Type");
            this.lueCustType.DataSource = ds.Tables["bs_codedict"];

            #endregion

        }
        //按钮方法
        #region

        //编辑客户
        private void EditData()
        {
            // A negative handle means no data row has focus, so there is nothing to open.
            if (this.grvOpenCust.FocusedRowHandle < 0)
                return;
            string args = "action=edit;";
            // With cust_id 123 this gives "action=edit;custid=123;", which is passed to the
            // "crm.All.Edit" form.
            args += "custid=" + this.grvOpenCust.GetDataRow(this.grvOpenCust.FocusedRowHandle)["cust_id"].ToString() + ";";
            base.NavigateForm("crm.All.Edit", args);
        }

        private void pgcLcList_PageClick(int pageIndex)
        {
            // Reruns the last stored filter; the paging part is rebuilt from the controller's
            // current PageIndex.
            this._SearchData(_filter);
        }
        private string _filter;
        public override void LoadData(string args)
        {
            base.LoadData(args);
            this.frmFilter.InitFilter(args);
            // _SearchData adds the ";" separator before paging is appended.
            this._filter = frmFilter.ParamString;
            this._SearchData(this._filter);
        }

        private void _SearchData(string filter)
        {
            // A null filter is treated as no filter, so the paging query is still sent.
            if (filter == null)
            {
                filter = "";
            }
            // Only the bare filter is stored, without paging, so a page click or refresh can
            // append fresh paging without doubling it.
            this._filter = filter;

            // For "cust|abc", page 2 and size 30 this gives "cust|abc;pageindex|2;pagesize|30;".
            // With an empty filter it gives "pageindex|2;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + this.pgcLcList.PageIndex.ToString() + ";pagesize|" + this.pgcLcList.PageSize.ToString() + ";";
            // The old table's rows are about to be replaced, so ids ticked on them are dropped
            // before the new page is bound.
            this.alLatentCustIds.Clear();
            this.alLatentToCooperateCustIds.Clear();
            this.alCooperateCustIds.Clear();

            DataSet ds = this.BizOpenCust.SearchOpenCust(filter);

            if (ds != null)
            {
                // The grid's colSelect is bound to this column. The default of false makes every
                // fetched row start unticked, so the empty id lists match the grid.
                DataColumn dcSelect = new DataColumn("Selected", typeof(bool));
                dcSelect.DefaultValue = false;
                ds.Tables[0].Columns.Add(dcSelect);

                // The handler is attached to each newly fetched table, so ticks on the new page
                // feed the id lists.
                ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(CustList_ColumnChanged);

                this.grdOpenCust.DataSource = ds.Tables[0];

                try
                {
                    // The second table is read as the total record count for the pager. If it or
                    // its first cell is missing, the exception is swallowed and the previous
                    // RecordCount stays.
                    this.pgcLcList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
        }
        //查询
        private void SearchData()
        {
            if (this.frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter restarts at page 1 before searching.
                this.pgcLcList.PageIndex = 1;
                _SearchData(this.frmFilter.ParamString);
            }
        }

        //编辑行结束处理
        private void EndEdit()
        {
            // PostEditor writes the open cell editor's value into the row. Without it the last
            // checkbox clicked would not reach the DataRow, ColumnChanged would not fire, and that
            // customer would be missing from the id lists.
            this.grvOpenCust.PostEditor();
            if (this.grvOpenCust.FocusedRowHandle >= 0)
            {
                this.grvOpenCust.GetDataRow(this.grvOpenCust.FocusedRowHandle).EndEdit();
            }
        }

        #endregion

        #region 业务方法
        //客户列表的列值改变事件ICS
        private void CustList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Only changes to the Selected column matter; edits to other columns leave the lists
            // alone.
            if (e.Column.ColumnName == "Selected")
            {
                // A bool true gives "True", which upper-cases to "TRUE". Any other value,
                // including false, removes the id.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    // cust_type "1", "2" and "3" go to the potential, potential-to-cooperate and
                    // cooperate lists. Rows with any other type are never tracked, so ticking them
                    // does not affect distribute or delete.
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "1":
                            // The Contains check keeps an id from being added twice when the same
                            // row is ticked again.
                            if (!this.alLatentCustIds.Contains(e.Row["cust_id"].ToString()))
                                this.alLatentCustIds.Add(e.Row["cust_id"].ToString());
                            break;

                        case "2":
                            if (!this.alLatentToCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                this.alLatentToCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;

                        case "3":
                            if (!this.alCooperateCustIds.Contains(e.Row["cust_id"].ToString()))
                                this.alCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                    }
                }
                else
                {
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "1":
                            this.alLatentCustIds.Remove(e.Row["cust_id"].ToString());
                            break;

                        case "2":
                            this.alLatentToCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;

                        case "3":
                            this.alCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces each row's cust_grade with the value from Get_Custgrade, which costs one server
        /// search per row.
        /// </summary>
        private void UpdateCustgradeRow(DataRowCollection rows)
        {
            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    row["cust_grade"] = Get_Custgrade(row["cust_name"].ToString());
                }
            }
        }
        private string Get_Custgrade(string cust_name)
        {
            if (string.IsNullOrEmpty(cust_name))
            {
                return "";
            }
            // For the name "Acme" the search filter is "cust|Acme;". The grade is taken from the
            // first returned row, and "" is returned when nothing matches.
            string filter = string.Format("cust|{0};", cust_name);
            DataSet dataSet = bizCustOp.SearchOpenCust(filter);
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                return dataSet.Tables[0].Rows[0]["cust_grade"].ToString();
            }
            else
            {
                return "";
            }
        }
        //分配客户
        private void SetOwner()
        {
            // Commits the pending checkbox edit first, so the lists checked next are current.
            this.EndEdit();
            // With no tracked ids in any of the three lists the method returns without a message
            // or dialog.
            if (alCooperateCustIds.Count < 1 && this.alLatentCustIds.Count < 1 && this.alLatentToCooperateCustIds.Count < 1)
            {
                return;
            }

            if (this.frmSetOwner.ShowDialog() == DialogResult.OK)
            {
                string filter = "";
                // The ids are joined with ";" in list order: potential-to-cooperate, then
                // potential, then cooperate. With ids 7 (type 2) and 3 and 5 (type 1) the string
                // is "7;3;5".
                for (int i = 0; i < this.alLatentToCooperateCustIds.Count; i++)
                {
                    filter += (filter == "" ? "" : ";") + this.alLatentToCooperateCustIds[i].ToString();
                }

                for (int i = 0; i < this.alLatentCustIds.Count; i++)
                {
                    filter += (filter == "" ? "" : ";") + this.alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < this.alCooperateCustIds.Count; i++)
                {
                    filter += (filter == "" ? "" : ";") + this.alCooperateCustIds[i].ToString();
                }
                // get the cust list
                DataSet ds = this.bizCust.SelectById(filter);

                // Every loaded row gets the office and user picked in the dialog and the flag
                // values set below. The allot time, force_cust_time and allot user come from the
                // current clock and session.
                foreach (DataRow drCust in ds.Tables["vw_crm_cust"].Rows)
                {
                    drCust["relate_office_id"] = this.frmSetOwner.officeId;
                    drCust["relate_office_code"] = this.frmSetOwner.officeCode;
                    drCust["relate_user_id"] = this.frmSetOwner.userId;
                    drCust["relate_user_code"] = this.frmSetOwner.userCode;
                    drCust["is_force_cust"] = "F";
                    drCust["force_cust_time"] = DateTime.Now;
                    drCust["cust_allot"] = "T";
                    drCust["cust_status"] = "F";
                    drCust["allot_date"] = System.DateTime.Now;
                    drCust["allot_user_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
                    drCust["allot_user_name"] = PrivoVik.Common.CApp.CurrentSession.UserName;
                    drCust.EndEdit();
                }
                // The update runs inside the BeginException/EndException pair; on an exception
                // ShowError receives the same id and the grid is left unchanged.
                int intOpID = CExceptionUtil.BeginException();
                try
                {
                    this.bizCust.Update(ds);
                    CExceptionUtil.EndException(intOpID);
                    CMsgUtil.ShowMessage(Resources.AssignSucceed.ToString() + "!");
                    // After a successful update the visible rows for the tracked ids get the new
                    // office and user, so the grid shows the assignment without reloading. The id
                    // lists are not cleared here.
                    for (int i = 0; i < this.grvOpenCust.RowCount; i++)
                    {
                        if (this.alLatentCustIds.Contains(this.grvOpenCust.GetDataRow(i)["cust_id"].ToString()) || this.alCooperateCustIds.Contains(this.grvOpenCust.GetDataRow(i)["cust_id"].ToString()) || this.alLatentToCooperateCustIds.Contains(this.grvOpenCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            this.grvOpenCust.GetDataRow(i)["relate_office_id"] = this.frmSetOwner.officeId;
                            this.grvOpenCust.GetDataRow(i)["relate_office_code"] = this.frmSetOwner.officeCode;
                            this.grvOpenCust.GetDataRow(i)["relate_user_id"] = this.frmSetOwner.userId;
                            this.grvOpenCust.GetDataRow(i)["relate_user_code"] = this.frmSetOwner.userCode;
                        }
                    }
                }
                catch (Exception exc)
                {
                    CExceptionUtil.ShowError(intOpID, exc);
                }
            }
        }

        //删除客户
        private void DeleteCust()
        {
            this.EndEdit();
            // Only potential and potential-to-cooperate customers can be deleted; ticked cooperate
            // customers are left out, and with none of the first two the user is told to select
            // and nothing happens.
            if (this.alLatentCustIds.Count < 1 && this.alLatentToCooperateCustIds.Count < 1)
            {
                CMsgUtil.ShowMessage(Resources.SelectCooperateCust.ToString() + "!");
                return;
            }

            if (this.frmReasonEdit.ShowForm() == DialogResult.OK)
            {
                string filter = "";
                for (int i = 0; i < this.alLatentToCooperateCustIds.Count; i++)
                {
                    filter += (filter == "" ? "" : ";") + this.alLatentToCooperateCustIds[i].ToString();
                }

                for (int i = 0; i < this.alLatentCustIds.Count; i++)
                {
                    filter += (filter == "" ? "" : ";") + this.alLatentCustIds[i].ToString();
                }

                // get the cust list
                DataSet ds = this.bizCust.SelectById(filter);

                // Rows are flagged deleted rather than removed. The new note goes after any
                // earlier deleted_reason, separated by a line break only when an earlier reason
                // exists, and holds a header, the user code and time, then the entered reason.
                foreach (DataRow drCust in ds.Tables["vw_crm_cust"].Rows)
                {
                    drCust["deleted"] = "T";
                    string strReason = drCust["deleted_reason"].ToString();
                    drCust["deleted_reason"] = strReason + (strReason == "" ? "" : "\r\n") + Resources.DelCust.ToString() + "\r\n" + Resources.Opertor.ToString() + ":" + CApp.CurrentSession.UserCode + "  " + Resources.Time.ToString() + ":" + System.DateTime.Now + "\r\n" + this.frmReasonEdit.Reason;
                    drCust.EndEdit();
                }
                int intOpID = CExceptionUtil.BeginException();
                try
                {
                    this.bizCust.Update(ds);
                    CExceptionUtil.EndException(intOpID);
                    // The loop runs from the last row down because DeleteRow shifts the handles of
                    // later rows; going forward would skip the row after each deletion.
                    for (int i = this.grvOpenCust.RowCount - 1; i >= 0; i--)
                    {
                        if (this.alLatentCustIds.Contains(this.grvOpenCust.GetDataRow(i)["cust_id"].ToString()) || this.alLatentToCooperateCustIds.Contains(this.grvOpenCust.GetDataRow(i)["cust_id"].ToString()))
                        {
                            this.grvOpenCust.DeleteRow(i);
                        }
                    }
                    // The deleted customers' ids are cleared here; the cooperate list keeps any
                    // ids it held.
                    this.alLatentCustIds.Clear();
                    this.alLatentToCooperateCustIds.Clear();
                    CMsgUtil.ShowMessage(Resources.DelSucceed.ToString() + "!");
                }
                catch (Exception exc)
                {
                    CExceptionUtil.ShowError(intOpID, exc);
                }
            }
        }

        //全选
        private void SelectAll(bool selected)
        {
            this.EndEdit();
            // Focus is moved off the Selected column so its open editor does not hold a cell while
            // every row's value is rewritten.
            if (this.grvOpenCust.FocusedColumn == this.colSelect)
            {
                this.grvOpenCust.FocusedColumn = this.colCustName;
            }

            try
            {
                for (int i = 0; i < this.grvOpenCust.RowCount; i++)
                {
                    // Each assignment raises ColumnChanged, so selecting all fills the id lists
                    // and clearing all empties them for the rows on this page. If an exception
                    // occurs the loop stops, the rows already set keep their values and no message
                    // is shown.
                    this.grvOpenCust.GetDataRow(i)["Selected"] = selected;
                }
            }
            catch { }
        }

        //列表的双击事件
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        #endregion

        #endregion

        #region 事件处理

        //按钮事件
        #region
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh repeats the stored filter on the current page instead of opening the filter
            // dialog.
            this._SearchData(this._filter);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }


        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //专员分配
        private void btnDistribute_Click(object sender, EventArgs e)
        {
            this.SetOwner();
        }

        //删除客户
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteCust();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.SelectAll(true);
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            this.SelectAll(false);
        }
        #endregion

        #endregion


    }
}
