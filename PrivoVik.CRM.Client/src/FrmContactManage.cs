/*
 * Shows a paged grid of customers with their contact and e-mail summaries, and lets the user
 * reassign owners or mark customers deleted. Init wires the handlers, and LoadData or the Search
 * button builds a "key|value;" filter string that _SearchData sends to the server, binding the
 * returned first table to the grid. Ticking a row's Selected cell fires CustList_ColumnChanged,
 * which files the row's cust_id into one of three lists by cust_type. SetOwner and DeleteCust read
 * those lists to build the id string for the server update. Every new search clears the lists, so
 * a selection never carries over to another page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
    public partial class FrmContactManage : frmBase
    {
        /// <summary>
        /// Ids of ticked rows whose cust_type is "1", kept as strings with no duplicates. Filled
        /// and emptied by CustList_ColumnChanged and cleared by every search.
        /// </summary>
        ArrayList alLatentCustIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows whose cust_type is "2", kept the same way as alLatentCustIds.
        /// </summary>
        ArrayList alLatentToCooperateCustIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows whose cust_type is "3". SetOwner uses this list, but DeleteCust never
        /// reads or clears it.
        /// </summary>
        ArrayList alCooperateCustIds = new ArrayList();

        public FrmContactManage()
        {
            InitializeComponent();
        }

        FrmSetOwner m_frmSetOwner = null;
        /// <summary>
        /// Created on first use and then reused, so the same owner dialog instance is shown on
        /// every assignment while this form lives.
        /// </summary>
        FrmSetOwner frmSetOwner
        {
            get
            {
                if (m_frmSetOwner == null)
                {
                    m_frmSetOwner = new FrmSetOwner();
                }
                return m_frmSetOwner;
            }
        }

        IBizBase m_bizCust = null;

        /// <summary>
        /// Server object that SetOwner and DeleteCust use to load customers by id from the
        /// "vw_crm_cust" table and write them back.
        /// </summary>
        IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    m_bizCust = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }
                return m_bizCust;
            }
        }

        FrmContactFilter m_frmFilter = null;
        /// <summary>
        /// A single filter dialog instance is kept, so its ParamString still holds the last
        /// criteria for later refreshes and page changes.
        /// </summary>
        FrmContactFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmContactFilter();
                }
                return m_frmFilter;
            }
        }

        FrmReasonEdit m_frmReasonEdit = null;
        FrmReasonEdit frmReasonEdit
        {
            get
            {
                if (m_frmReasonEdit == null)
                {
                    m_frmReasonEdit = new FrmReasonEdit();
                }
                return m_frmReasonEdit;
            }
        }

        IBizCustOperator m_BizContactManage = null;
        /// <summary>
        /// Serves only SearchContactManage, which returns the grid rows in its first table and the
        /// total record count in its second.
        /// </summary>
        IBizCustOperator BizContactManage
        {
            get
            {
                if (m_BizContactManage == null)
                {
                    m_BizContactManage = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return m_BizContactManage;
            }
        }

        IBizCustOperator m_bizCustOp = null;
        /// <summary>
        /// Used only by Get_Custgrade, which calls it once for every grid row.
        /// </summary>
        IBizCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return m_bizCustOp;
            }
        }

        IBizBase m_BizContactManageSum = null;
        /// <summary>
        /// Wraps the grid and its view to raise GridDblClick, which opens the focused customer.
        /// Created in InitEvent.
        /// </summary>
        private PrivoVik.Client.Controls.CGridDBClick grdDB;
        /// <summary>
        /// Receives the whole grid dataset after an owner change, under the table name
        /// "crm_cust_contact_sum".
        /// </summary>
        IBizBase BizContactManageSum
        {
            get
            {
                if (m_BizContactManageSum == null)
                {
                    m_BizContactManageSum = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustContactSum");
                }
                return m_BizContactManageSum;
            }
        }

        /// <summary>
        /// Handlers are attached with +=, so Init must run only once per form or each button would
        /// fire its action more than once.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            InitEvent();

            base.SetGridStyle(this.grdContactList, true);
            CGridLayoutManager.SetGridStyle(this.grdContactList);
        }

        /// <summary>
        /// Connects the toolbar, pager, grid and hyperlink cells to their handlers, then fills the
        /// customer-type lookup.
        /// </summary>
        void InitEvent()
        {
            this.pgcLcList.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcLcList_PageClick);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnDistribute.Click += new EventHandler(btnDistribute_Click);
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            this.btnUnSelectAll.Click += new EventHandler(btnUnSelectAll_Click);
            this.grvHeader.RowCellStyle += new RowCellStyleEventHandler(grvHeader_RowCellStyle);

            this.repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
            this.repositoryItemHyperLinkEdit2.Click += new EventHandler(repositoryItemHyperLinkEdit2_Click);

            grdDB = new PrivoVik.Client.Controls.CGridDBClick(grdContactList, grvHeader);
            grdDB.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdDB_GridDblClick);
            InitCountry();
        }

        /// <summary>
        /// The "Cust Type" rows from the code dictionary back the lookup editor, so the grid shows
        /// display_value in place of the stored cust_type code_cd.
        /// </summary>
        private void InitCountry()
        {
            IBizBase m_biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
            DataSet ds = m_biz.Select("");

            m_biz = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
            ds = m_biz.SelectByField("type_id", "Cust Type");

            this.lue_cust_type.DataSource = ds.Tables["bs_codedict"];
        }

        /// <summary>
        /// Lets the filter dialog read the startup args, then searches with the resulting
        /// ParamString without showing the dialog.
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            frmFilter.InitFilter(args);
            _filter = frmFilter.ParamString;
            _SearchData(_filter);
        }

        private string _filter = "";
        /// <summary>
        /// Builds the server filter by appending paging terms to the caller's filter. For example,
        /// "cust|Acme" on page 2 of 30 becomes "cust|Acme;pageindex|2;pagesize|30;", and an empty
        /// filter gives "pageindex|2;pagesize|30;". A null filter counts as empty. The result is
        /// stored in _filter so refresh and paging repeat it.
        /// </summary>
        private void _SearchData(string filter)
        {
            if (filter == null)
            {
                filter = "";
            }

            _filter = filter;
            string strFilter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcLcList.PageIndex.ToString() + ";pagesize|" + pgcLcList.PageSize.ToString() + ";";
            // The id lists refer to rows of the previous result, so they are emptied before that
            // result is replaced.
            alLatentCustIds.Clear();
            alLatentToCooperateCustIds.Clear();
            alCooperateCustIds.Clear();
            DataSet ds = BizContactManage.SearchContactManage(strFilter);
            if (ds != null)
            {
                // "Selected" does not come from the server. It is added here with a default of
                // false to back the checkbox column.
                DataColumn dc = new DataColumn("Selected", typeof(bool));
                dc.DefaultValue = false;
                // The handler is attached before the column is added. The column's default value
                // is applied without raising ColumnChanged, so only user or SelectAll changes
                // reach the lists.
                ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(CustList_ColumnChanged);
                ds.Tables[0].Columns.Add(dc);

                DataColumn dccustgrade = new DataColumn("cust_grade", typeof(string));
                dccustgrade.DefaultValue = "";
                ds.Tables[0].Columns.Add(dccustgrade);//增加客户等级列（默认值空）
                // Makes one server round trip per row before binding, so a 30-row page costs 30
                // extra calls.
                UpdateCustgradeRow(ds.Tables[0].Rows);//更新查询结果中的cust_grade值
                this.grdContactList.DataSource = ds.Tables[0];
                try
                {
                    // If the second table or its first cell is missing or not numeric, the
                    // exception is swallowed and the pager keeps its previous record count.
                    this.pgcLcList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Runs only when the dialog returns OK, and moves back to page 1 so the new criteria do
        /// not start on a page that may not exist.
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                this.pgcLcList.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }

        /// <summary>
        /// Only the "Selected" column matters. Rows with a cust_type other than "1", "2" or "3"
        /// never enter a list. Removing an id that is not in a list does nothing.
        /// </summary>
        private void CustList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                // The proposed value is compared as text, so both a bool true and the string
                // "True" count as ticked.
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "1":
                            if (!alLatentCustIds.Contains(e.Row["cust_id"].ToString())) alLatentCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                        case "2":
                            if (!this.alLatentToCooperateCustIds.Contains(e.Row["cust_id"].ToString())) this.alLatentToCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                        case "3":
                            if (!alCooperateCustIds.Contains(e.Row["cust_id"].ToString())) alCooperateCustIds.Add(e.Row["cust_id"].ToString());
                            break;
                    }
                }
                else
                {
                    switch (e.Row["cust_type"].ToString())
                    {
                        case "1":
                            alLatentCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                        case "2":
                            this.alLatentToCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                        case "3":
                            alCooperateCustIds.Remove(e.Row["cust_id"].ToString());
                            break;
                    }
                }
            }
        }

        private void grvHeader_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// 更新查询结果中的cust_grade值
        /// </summary>
        /// <param name="rows"></param>
        void UpdateCustgradeRow(DataRowCollection rows)
        {
            // Fills the added cust_grade column row by row. A null collection is skipped.
            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    row["cust_grade"] = Get_Custgrade(row["cust_name"].ToString());
                }
            }
        }

        /// <summary>
        /// 根据公司名称查询cust_grade并返回cust_grade的值
        /// </summary>
        /// <param name="cust_name">公司名称</param>
        /// <returns></returns>
        string Get_Custgrade(string cust_name)
        {
            // An empty name skips the server call. Otherwise the grade comes from the first
            // matching customer, and an empty string is returned when nothing matches.
            if (string.IsNullOrEmpty(cust_name)) return "";

            string strFilter = string.Format("cust|{0};", cust_name);
            DataSet ds = bizCustOp.SearchCust(strFilter);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0]["cust_grade"].ToString();
            }
            return "";//没有查询到返回空值
        }

        /// <summary>
        /// PostEditor pushes a checkbox still being edited into its DataRow, which raises
        /// ColumnChanged and updates the id lists. Callers run this first so the lists match what
        /// the user sees. A negative handle means there is no focused data row.
        /// </summary>
        private void EndEdit()
        {
            this.grvHeader.PostEditor();
            if (this.grvHeader.FocusedRowHandle >= 0)
            {
                this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        private void SetOwner()
        {
            EndEdit();

            // Returns silently when nothing is ticked in any of the three lists.
            if (alCooperateCustIds.Count < 1 && alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
                return;

            if (frmSetOwner.ShowDialog() == DialogResult.OK)
            {
                // Joins the ids with ";" in the order type 2, type 1, type 3. For example, {"7"},
                // {"3","5"} and {} give "7;3;5".
                string strId = "";
                for (int i = 0; i < this.alLatentToCooperateCustIds.Count; i++)
                {
                    strId = strId + (strId == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < this.alLatentCustIds.Count; i++)
                {
                    strId = strId + (strId == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                for (int i = 0; i < this.alCooperateCustIds.Count; i++)
                {
                    strId = strId + (strId == "" ? "" : ";") + alCooperateCustIds[i].ToString();
                }

                DataSet ds = bizCust.SelectById(strId);
                // Sets each loaded customer to the chosen office and user, records who allotted it
                // and when, and sets the force and status flags to "F" and cust_allot to "T".
                foreach (DataRow row in ds.Tables["vw_crm_cust"].Rows)
                {
                    row["relate_office_id"] = frmSetOwner.officeId;
                    row["relate_office_code"] = frmSetOwner.officeCode;
                    row["relate_user_id"] = frmSetOwner.userId;
                    row["relate_user_code"] = frmSetOwner.userCode;
                    row["is_force_cust"] = "F";
                    row["force_cust_time"] = DateTime.Now;
                    row["cust_allot"] = "T";
                    row["cust_status"] = "F";
                    row["allot_date"] = DateTime.Now;
                    row["allot_user_id"] = CApp.CurrentSession.UserId;
                    row["allot_user_name"] = CApp.CurrentSession.UserName;
                    row.EndEdit();
                }

                // The token from BeginException is passed to EndException on success or to
                // ShowError on failure. A failed update therefore skips the grid refresh below.
                int xAct = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds.GetChanges());
                    CExceptionUtil.EndException(xAct);
                    // Copies the new owner into the visible grid rows whose ids are in any list,
                    // so the principal column changes without a new search.
                    for (int i = 0; i < this.grvHeader.RowCount; i++)
                    {
                        if (alLatentCustIds.Contains(this.grvHeader.GetDataRow(i)["cust_id"].ToString()) ||
                            alCooperateCustIds.Contains(this.grvHeader.GetDataRow(i)["cust_id"].ToString()) || alLatentToCooperateCustIds.Contains(this.grvHeader.GetDataRow(i)["cust_id"].ToString()))
                        {
                            this.grvHeader.GetDataRow(i)["relate_user_id"] = frmSetOwner.userId;
                            this.grvHeader.GetDataRow(i)["relate_user_code"] = frmSetOwner.userCode;
                        }
                    }
                    EndEdit();

                    // The grid is bound to table 0 of the dataset returned by SearchContactManage,
                    // so that dataset is renamed and sent whole. AcceptChanges then marks its rows
                    // unchanged.
                    DataTable dt = this.grdContactList.DataSource as DataTable;
                    if (dt != null && dt.DataSet != null)
                    {
                        dt.DataSet.Tables[0].TableName = "crm_cust_contact_sum";
                        BizContactManageSum.Update(dt.DataSet);
                        dt.DataSet.AcceptChanges();
                        MessageBox.Show(Properties.Resources.AssignSucceed);
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.AssignLost);
                    }

                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(xAct, ex);
                }
            }
        }

        private void DeleteCust()
        {
            EndEdit();

            // Only types 1 and 2 can be deleted. If only type 3 rows are ticked, a message is
            // shown and nothing is changed.
            if (alLatentCustIds.Count < 1 && alLatentToCooperateCustIds.Count < 1)
            {
                MessageBox.Show(Properties.Resources.SelectCooperateCust);
                return;
            }

            if (frmReasonEdit.ShowForm() == DialogResult.OK)
            {
                // Builds the id string in the same order as SetOwner, leaving out type 3 ids.
                string strId = "";
                for (int i = 0; i < this.alLatentToCooperateCustIds.Count; i++)
                {
                    strId = strId + (strId == "" ? "" : ";") + alLatentToCooperateCustIds[i].ToString();
                }
                for (int i = 0; i < this.alLatentCustIds.Count; i++)
                {
                    strId = strId + (strId == "" ? "" : ";") + alLatentCustIds[i].ToString();
                }
                DataSet ds = bizCust.SelectById(strId);
                foreach (DataRow row in ds.Tables["vw_crm_cust"].Rows)
                {
                    // Marks the row deleted rather than removing it. A block with the deletion
                    // label, the operator code, the time and the entered reason is appended to any
                    // existing reason, with a CRLF in between only when that reason is not empty.
                    row["deleted"] = "T";
                    string strReason = row["deleted_reason"].ToString();
                    row["deleted_reason"] = strReason + (strReason == "" ? "" : "\r\n") + Properties.Resources.DelCust.ToString() + "\r\n" + Properties.Resources.Opertor.ToString() + ":" + CApp.CurrentSession.UserCode + "  " + Properties.Resources.Time.ToString() + ":" + DateTime.Now + "\r\n" + frmReasonEdit.Reason;
                    row.EndEdit();
                }

                int xAct = CExceptionUtil.BeginException();
                try
                {
                    bizCust.Update(ds);

                    CExceptionUtil.EndException(xAct);
                    // Walks the rows backwards, so removing a row does not shift the index of any
                    // row still to be checked.
                    for (int i = this.grvHeader.RowCount - 1; i >= 0; i--)
                    {
                        if (alLatentCustIds.Contains(this.grvHeader.GetDataRow(i)["cust_id"].ToString()) ||
                            alLatentToCooperateCustIds.Contains(this.grvHeader.GetDataRow(i)["cust_id"].ToString()))
                        {
                            this.grvHeader.DeleteRow(i);
                        }
                    }
                    // Only the two deleted lists are cleared. Any ticked type 3 ids stay in their
                    // list.
                    alLatentCustIds.Clear();
                    alLatentToCooperateCustIds.Clear();

                    MessageBox.Show(Properties.Resources.DelSucceed);
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(xAct, ex);
                }
            }
        }

        /// <summary>
        /// Writing "Selected" on each row raises ColumnChanged, so the id lists follow the bulk
        /// change. Focus first moves off the checkbox column if it is there. Any exception partway
        /// through is swallowed, leaving the earlier rows already changed.
        /// </summary>
        private void SelectAll(bool selected)
        {
            EndEdit();

            if (this.grvHeader.FocusedColumn == colSelect)
            {
                this.grvHeader.FocusedColumn = gridColumn1;
            }
            try
            {
                for (int i = 0; i < this.grvHeader.RowCount; i++)
                {
                    this.grvHeader.GetDataRow(i)["Selected"] = selected;
                }
            }
            catch { }
        }

        /// <summary>
        /// The page index argument is not used. _SearchData reads the pager's own PageIndex and
        /// reuses the stored filter.
        /// </summary>
        private void pgcLcList_PageClick(int pageIndex)
        {
            _SearchData(_filter);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData(_filter);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the customer editor for the focused row with tbl=contact. The e-mail link passes
        /// tbl=email, and a double-click passes no tbl.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            string editargs = string.Format("optype=edit;tbl=contact;custid={0};custname={1}", this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_id"].ToString(), this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_name"].ToString());
            MainFrom.AddForm(new FrmCustEdit(), editargs, true);
        }

        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            string editargs = string.Format("optype=edit;tbl=email;custid={0};custname={1}", this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_id"].ToString(), this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_name"].ToString()); ;
            MainFrom.AddForm(new FrmCustEdit(), editargs, true);
        }

        private void grdDB_GridDblClick(object sender, MouseEventArgs e)
        {
            string editargs = string.Format("optype=edit;custid={0};custname={1}", this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_id"].ToString(), this.grvHeader.GetDataRow(this.grvHeader.FocusedRowHandle)["cust_name"].ToString()); ;
            MainFrom.AddForm(new FrmCustEdit(), editargs, true);
        }

        private void btnDistribute_Click(object sender, EventArgs e)
        {
            SetOwner();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteCust();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }
    }
}
