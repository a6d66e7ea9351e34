/*
 * Lists payment records one page at a time and moves the selected record through review, payment
 * and their reversals, plus deletion. Init applies toolbar permissions and hooks up paging and
 * grid double-clicks; LoadData runs the first search only when the "action" argument is NEW or
 * PAY. _SearchData is the one query path: it stores the filter in _filter, appends paging terms,
 * calls the lazily created server object, binds table 0 to the grid and reads the total count from
 * table 1. Each action reads the focused row, checks its user fields, calls the server object and
 * re-runs the stored filter only when the call returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Finance.Common;
using PrivoVik.Common;

namespace PrivoVik.Finance.Client
{
    public partial class FrmFiPayitemList : frmBase
    {
        #region 变量
        /// <summary>
        /// Server-side business object, created on first use by BizPayitemList and reused
        /// afterwards.
        /// </summary>
        private IBizPayitemOp m_BizPayitemList;
        /// <summary>
        /// Filter dialog, created once by frmFilter so later searches open the same instance.
        /// </summary>
        private FrmFiPayitemFilter m_frmFilter;
        private CGridDBClick dbGridclick;
        /// <summary>
        /// Last filter passed to _SearchData, without paging terms. Refresh, page changes and every
        /// successful action re-run it.
        /// </summary>
        private string _filter;
        #endregion

        #region 属性
        private IBizPayitemOp BizPayitemList
        {
            get
            {
                if (m_BizPayitemList == null)
                {
                    // Created by type name on first access; every later call returns the same
                    // instance.
                    m_BizPayitemList = (IBizPayitemOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizPayitemOp");
                }
                return m_BizPayitemList;
            }

        }
        private FrmFiPayitemFilter frmFilter
        {
            get
            {
                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmFiPayitemFilter();
                }
                return m_frmFilter;
            }

        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmFiPayitemList()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region 重载父类方法
        /// <summary>
        /// Form对象初始化方法
        /// 功能一：初始化界面
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            base.SetGridStyle(grdFiPayList, true);
        }

        /// <summary>
        /// 传递参数对象
        /// 已加载数据
        /// 检索数据
        /// 显示数据
        /// </summary>
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // Arguments are parsed into key/value pairs. A missing "action" key leaves action
            // empty, so the switch falls to default and no search runs.
            Hashtable paramList = CUtil.ParseFormArgs(args);
            string action = "";
            if (paramList.Contains("action"))
            {
                action = paramList["action"].ToString();
            }

            // Matching is case-insensitive, so "pay" and "PAY" both select pay mode.
            switch (action.ToUpper())
            {
                case "NEW":
                    _SearchData(_filter);
                    break;
                case "PAY":
                    // Pay mode adds "check_user_id|T" after any stored filter, e.g. "a|b" becomes
                    // "a|b;check_user_id|T". _SearchData then stores the combined string, so later
                    // refreshes and page changes keep the term.
                    _SearchData(string.IsNullOrEmpty(_filter) ? "check_user_id|T" : _filter + ";check_user_id|T");
                    // Runs after the search, so the buttons are already hidden when the user can
                    // act on the rows.
                    RefreshControlState();
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// 控制按钮显示
        /// </summary>
        private void RefreshControlState()
        {
            // Nothing in this form sets these buttons visible again.
            btnDelete.Visible = btnConfirm.Visible = btnEdit.Visible = false;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 使用事件
        /// </summary>
        private void InitEvent()
        {
            // Applies permissions to the toolbar, keyed by the form's Tag.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), cToolStrip1);

            pgcFiPayList.PageClick += new PageClickDelegate(pgcFiPayList_PageClick);
            // Double-clicks on the header view go through this helper's GridDblClick event to
            // EditData.
            dbGridclick = new CGridDBClick(grdFiPayList, grvHeader);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
        }

        /// <summary>
        /// 表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }

        private void EditData()
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            string check_user_name = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_user_name"].ToString();
            string payitem_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payitem_id"].ToString();
            // Reviewed rows (non-empty check_user_name) open with IsReadOnly=T. Other rows open
            // editable.
            if (check_user_name.ToString() != "")
            {
                NavigateForm("fi.PayitemEditEdit", "action=edit;Payid=" + payitem_id+";IsReadOnly=T");
            }
            else
            {
                NavigateForm("fi.PayitemEditEdit", "action=edit;Payid=" + payitem_id);
            }
        }

        /// <summary>
        /// 页码改变调用
        /// </summary>
        /// <param name="pageIndex"></param>
        private void pgcFiPayList_PageClick(int pageIndex)
        {
            // _SearchData reads the page number from the pager itself, so the stored filter is
            // enough here.
            _SearchData( _filter);
        }
        #endregion

        #region 业务逻辑
        /// <summary>
        /// <param name="filter"></param>
        /// </summary>
        private void _SearchData(string filter)
        {
            // Null is treated as no filter.
            if (filter == null)
            {
                filter = "";
            }
            // Stored before the paging terms are appended, so re-running it never duplicates them.
            _filter = filter;
            // With filter "" on page 2 of size 30 this gives "pageindex|2;pagesize|30;". With
            // "x|1" it gives "x|1;pageindex|2;pagesize|30;".
            filter = filter + ((filter == "") ? "" : ";") + "pageindex|" + pgcFiPayList.PageIndex + ";pagesize|" + pgcFiPayList.PageSize + ";";
            DataSet ds = BizPayitemList.SearchPayList(filter);
            // A null result leaves the previous rows bound.
            if (ds != null)
            {
                grdFiPayList.DataSource = ds.Tables[0];
            }
            try
            {
                // Total count is the first cell of the second table. Any failure here, such as a
                // null DataSet, a missing table or no rows, is swallowed and the previous count
                // stays.
                pgcFiPayList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            }
            catch (Exception)
            {
            }

        }

        //审核
        private void Confirm(string filter)
        {
            // No review-state check is made here, so the server call decides. The grid and the
            // message update only when it returns true.
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            string payitem_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payitem_id"].ToString();
            if (BizPayitemList.Confirm(payitem_id))
            {
                _SearchData( _filter);
                CMsgUtil.ShowMessage("审核成功");
            }
        }

        //撤销审核
        private void CancelConfirm(string filter)
        {
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            // Paid rows are refused first, then unreviewed ones. Only a reviewed, unpaid row
            // reaches the server.
            string payed_user_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payed_user_id"].ToString();
            if (payed_user_id != "")
            {
                CMsgUtil.ShowMessage("已经付款过的不能撤销审核");
                return;
            }
            string check_user_name = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_user_name"].ToString();
            if (check_user_name == "")
            {
                CMsgUtil.ShowMessage("您还未审核");
                return;
            }
            string payitem_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payitem_id"].ToString();

            if (BizPayitemList.CancelConfirm(payitem_id))
            {
                _SearchData( _filter);
                CMsgUtil.ShowMessage("撤销审核成功");
            }
        }

        //付款
        private void Payment(string filter)
        {
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            // Payment requires a non-empty check_user_id (reviewed) and an empty payed_user_name
            // (not yet paid).
            string check_user_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_user_id"].ToString();
            if (check_user_id == "")
            {
                CMsgUtil.ShowMessage("您还未审核");
                return;
            }
            string payed_user_name = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payed_user_name"].ToString();
            if (payed_user_name != "")
            {
                CMsgUtil.ShowMessage("您已经付款过");
                return;
            }

            string payitem_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payitem_id"].ToString();
            if (BizPayitemList.Payment(payitem_id))
            {
                _SearchData( _filter);
                CMsgUtil.ShowMessage("付款成功");
            }
        }

        //撤销付款
        private void CancelPayment(string filter)
        {
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }
            // Only rows with a payer recorded can have payment reversed.
            string payed_user_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payed_user_id"].ToString();
            if (payed_user_id == "")
            {
                CMsgUtil.ShowMessage("您还未付款");
                return;
            }
            string payitem_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payitem_id"].ToString();

            if (BizPayitemList.CancelPayment(payitem_id))
            {
                _SearchData( _filter);
                CMsgUtil.ShowMessage("撤销付款成功");
            }
        }

        private void EndEdit()
        {
            // Commits the active cell editor and the row's pending changes, so later field reads
            // see the edited values.
            grvHeader.PostEditor();
            if (grvHeader.FocusedRowHandle >= 0)
            {
                grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DaleteData()
        {
            if (grvHeader.FocusedRowHandle < 0)
            {
                return;
            }

            // Runs before the row fields are read, so the review check sees committed values.
            EndEdit();

            string check_user_name = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["check_user_name"].ToString();
            // Reviewed rows are refused before the user is asked to confirm.
            if (check_user_name.ToString() != "")
            {
                CMsgUtil.ShowMessage("审核过的数据不能删除");
                return;
            }

            // Cancel aborts. OK goes on to the server delete.
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel) return;


            string payitem_id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["payitem_id"].ToString();
            if (BizPayitemList.DeletePayitem(payitem_id))
            {
                _SearchData( _filter);
                CMsgUtil.ShowMessage("删除成功");
            }
        }

        /// <summary>
        /// 检索用的窗口
        /// </summary>
        private void SearchData()
        {
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                // A new filter always starts again from page 1.
                pgcFiPayList.PageIndex = 1;
                // The dialog's ParamString becomes the new stored filter.
                _SearchData( frmFilter.ParamString);
            }
        }
        #endregion

        #region 页面事件
        #region 按钮事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm(_filter);
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            Payment(_filter);
        }

        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            CancelConfirm(_filter);
        }

        private void btnCancelPayment_Click(object sender, EventArgs e)
        {
            CancelPayment(_filter);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _SearchData( _filter);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Opens the edit form in new-record mode. This list is not re-queried here.
            NavigateForm("fi.PayitemEditEdit", "action=new");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DaleteData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Runs only with a focused row.
            if (grvHeader.FocusedRowHandle >= 0)
            {
                Dictionary<string, string> paramList = new Dictionary<string, string>();
                // The report gets the current user name and today's short date as parameters.
                paramList.Add("User", CApp.CurrentSession.UserName);
                paramList.Add("Time", DateTime.Now.ToShortDateString());

                // The report is created by type name with the key "payitem" and an empty DataSet,
                // then added to the main frame.
                Form fm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "payitem", paramList, new DataSet()) as Form;
                MainFrom.AddForm(fm, null, false);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            SearchData();
        }
        #endregion

        #endregion
    }
}
