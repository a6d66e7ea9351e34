/*
 * Shows freight payment slips in a paged master-detail grid and lets the user search, approve or
 * revoke approval, lock or unlock, delete, edit and export them. _SearchData is the single loader:
 * it appends paging to the remembered filter, fetches header, detail and count tables from the
 * server object, links them by pay_freight_id and binds the headers to grdInvocie. A "Selected"
 * check column added at load time drives the batch actions. Approve and lock scan the grid rows,
 * while delete relies on id lists that the ColumnChanged handler keeps as boxes are ticked.
 * Approve, revoke, lock and unlock re-read the ticked slips by id, save them and then reload the
 * current page, which clears all ticks and lists.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

using PrivoVik.Finance.Common;
using PrivoVik.SCM.Common;

using DevExpress.XtraEditors.Repository;


namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// 费用付款列表
    /// </summary>
    public class FrmPayFreightList : PrivoVik.Client.Common.Client.frmBase
    {
        #region var
        /// <summary>
        /// Stays null until BizPayFreight creates it on first use, so always go through the
        /// property.
        /// </summary>
        private PrivoVik.Finance.Common.IBizFiPayFreigth bizPayFreight;// 用于付款单的BusinessService集成接口类
        /// <summary>
        /// Made lazily by BizFiGeneralOp and used by Confirm to add or remove the account record of
        /// each slip whose approval changes.
        /// </summary>
        private PrivoVik.Finance.Common.IBizFiGeneralOp bizFiGeneralOp;// 用于更新应付款表的BusinessService接口类付款单的BusinessService集成接口类

        /// <summary>
        /// Typed dataset the grid is bound to; each load clears it and merges the new page into it,
        /// so the grid keeps the same DataSource object across reloads.
        /// </summary>
        private PrivoVik.Finance.Common.CDsFiPayFreight dsFiPayFreight;// 定义付款单录入的业务数据结构类
       
        private System.Collections.ArrayList alConfirmIds = new ArrayList();
        /// <summary>
        /// Ids of ticked rows that were not approved when ticked; DeleteData deletes exactly these
        /// ids, so the list must stay in step with the Selected column.
        /// </summary>
        private System.Collections.ArrayList alUnconfirmIds = new ArrayList();
        
        /// <summary>
        /// Raises GridDblClick on a double click in grvInvoice, which opens the focused slip
        /// through EditData.
        /// </summary>
        private CGridDBClick dbGridclick = null;
        
        /// <summary>
        /// Cached by frmFilter, so the conditions entered last time are still shown when the dialog
        /// reopens.
        /// </summary>
        private FrmPayFreightFilter m_frmFilter = null;
        /// <summary>
        /// Last filter string without paging parameters; refresh, paging, LoadData, Confirm and Pay
        /// all reload with it, and an accepted search dialog replaces it.
        /// </summary>
        private string _filter = "";
        
        /// <summary>
        /// Built once by dlgSave, so the last chosen file name is kept between exports.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog m_dlgSave = null;
        #endregion

        #region 构造函数
        public FrmPayFreightList()
        {
            // Only builds the controls; event handlers are wired later, when Init calls InitEvent.
            InitializeComponent();
        }


        #endregion

        #region 需实现的属性
        private PrivoVik.Finance.Common.IBizFiPayFreigth BizPayFreight
        {
            get
            {
                if (bizPayFreight == null)
                {
                    // Server object for slip search, fetch by ids, update and delete; the direct
                    // cast throws if the created object does not implement the interface.
                    bizPayFreight = (PrivoVik.Finance.Common.IBizFiPayFreigth)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayFreight");
                }
                return bizPayFreight;
            }
        }

        private PrivoVik.Finance.Common.CDsFiPayFreight DsFiPayFreight
        {
            get
            {
                if (dsFiPayFreight == null)
                {
                    // Built on first access, which is the first call to _SearchData.
                    dsFiPayFreight = new PrivoVik.Finance.Common.CDsFiPayFreight();
                }
                return dsFiPayFreight;
            }
        }

        private FrmPayFreightFilter frmFilter
        {
            get
            {

                if (m_frmFilter == null)
                {
                    m_frmFilter = new FrmPayFreightFilter();
                }
                return m_frmFilter;

            }

        }
        private System.Windows.Forms.SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new System.Windows.Forms.SaveFileDialog();
                    // Limits the dialog to .xls files, the format written by ExportToExcelOld in
                    // btnExport_Click.
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }
        private PrivoVik.Finance.Common.IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    // Unlike BizPayFreight this uses as, so an object of another type yields null
                    // here rather than a cast exception.
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }
        #endregion

        #region 覆盖基类的方法

        /// <summary>
        /// 输入客户端调用传入的参数,以完成其他初始化工作
        /// </summary>
        /// <param name="args"></param>
        public override void Init(String args)
        {
            // Base initialisation runs first, then handlers are wired and the grid styled; Init
            // should run once per form, because each InitEvent call adds every click handler
            // again.
            base.Init(args);
            //加载事件
            InitEvent();
            SetGridStyle(this.grdInvocie, true);
            // 加载Grid样式
            CGridLayoutManager.SetGridStyle(this.grdInvocie);
        }



        private void InitEvent()
        {
            // Applies the user's rights to the toolbar items, keyed by the form's Tag, which the
            // designer sets; a null Tag would make ToString throw here.
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpOperator);
            pgcList.PageClick += new PageClickDelegate(pgcList_PageClick);
            //双击编辑
            dbGridclick = new CGridDBClick(grdInvocie, grvInvoice);
            dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

            // Handlers exist only after Init; btnPay and btnUnpay are wired even though the
            // designer starts them hidden.
            btnNew.Click += new System.EventHandler(btnNew_Click);
            btnFind.Click += new System.EventHandler(btnFind_Click);
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnConfirm.Click += new System.EventHandler(btnConfirm_Click);

            btnClose.Click += new System.EventHandler(btnClose_Click);
            btnSelect.Click += new System.EventHandler(btnSelect_Click);
            btnUnSelect.Click += new System.EventHandler(btnUnSelect_Click);
            btnCancelConfirm.Click += new System.EventHandler(btnCancelConfirm_Click);
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            btnPay.Click += new System.EventHandler(btnPay_Click);
            btnUnpay.Click += new System.EventHandler(btnUnpay_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
        }

        #endregion

        #region private function

        private void EditData()
        {
            // Pending cell edits are pushed first so the focused row and its values are current.
            EndEdit();

            // A negative handle means no data row is focused, for example on an empty grid, so
            // nothing opens.
            if (grvInvoice.FocusedRowHandle < 0)
            {
                return;
            }

            // A slip with a pay_user_id is locked and opens read-only through IsReadOnly=T;
            // otherwise it opens editable. The arguments are key=value pairs separated by ';',
            // e.g. "action=edit;pay_freight_id=42;IsReadOnly=T".
            bool bIsPay = (grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["pay_user_id"] == System.DBNull.Value) ? false : true;
            string pay_freight_id = grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle)["pay_freight_id"].ToString();
            if (bIsPay)
            {
                NavigateForm("fi.PayFreightEdit", "action=edit;pay_freight_id=" + pay_freight_id + ";IsReadOnly=T");
            }
            else
            {
                NavigateForm("fi.PayFreightEdit", "action=edit;pay_freight_id=" + pay_freight_id);//编辑
            }
        }



        private void EndEdit()
        {
            // PostEditor writes the value of the open in-place editor, such as a just-clicked
            // Selected box, into the row, and DataRow.EndEdit commits it, so the loops that read
            // "Selected" see the latest click.
            this.grvInvoice.PostEditor();
            if (grvInvoice.FocusedRowHandle >= 0)
            {
                grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
            }
        }


        public override void LoadData(string args)
        {
            base.LoadData(args);
 
            // Reloads with the stored filter; on the first load _filter is empty, so only paging
            // limits the result.
            _SearchData(_filter);

        }

        private void _SearchData(string filter)
        {
            // null is treated as no condition.
            if (filter == null)
            {
                filter = "";
            }

            // Stored before the paging parameters are added, so every later reload can append the
            // current page afresh.
            this._filter = filter;

            // Both id lists are emptied because the reload replaces every row and resets Selected
            // to false.
            alConfirmIds.Clear();
            alUnconfirmIds.Clear();
            // Conditions and paging are key|value pairs separated by ';'. Example: filter
            // "supplier_id|7" on page 2 with size 30 gives
            // "supplier_id|7;pageindex|2;pagesize|30;", and an empty filter gives
            // "pageindex|2;pagesize|30;".
            filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcList.PageIndex.ToString() + ";pagesize|" + pgcList.PageSize.ToString() + ";";

            System.Data.DataSet ds = BizPayFreight.SearchPayFreigthList(filter);
            // With no table returned the method stops before clearing, so the grid keeps showing
            // the previous page.
            if (ds.Tables.Count < 1)
                return;

            // Old rows are cleared before the merge so the new page replaces the shown rows
            // instead of adding to them.
            DsFiPayFreight.Clear();
            if (ds != null && ds.Tables.Count > 0)
            {

                // The server result carries no Selected column; it is added as a bool defaulting
                // to false so every row starts unticked and colSelected has a field to bind to.
                if (!ds.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn colSelcted = new DataColumn("Selected", typeof(bool));
                    colSelcted.DefaultValue = false;
                    ds.Tables[0].Columns.Add(colSelcted);
                }
                // Constraint checking is switched off before the relation is added, so detail rows
                // without a matching header do not make Relations.Add throw.
                ds.EnforceConstraints = false;

                // Tables are renamed by position into headers, detail lines and a one-cell record
                // count, so at least three tables are needed; Merge then maps them by these names
                // onto the typed dataset.
                ds.Tables[0].TableName = "fi_pay_freight";
                ds.Tables[1].TableName = "fi_pay_freight_detail";
                ds.Tables[2].TableName = "table_count";

                // The name "HeaderDetail" must match the RelationName of the grid level node set
                // in InitializeComponent, or grdDetail shows no lines under each header.
                ds.Relations.Add("HeaderDetail", ds.Tables["fi_pay_freight"].Columns["pay_freight_id"], ds.Tables["fi_pay_freight_detail"].Columns["pay_freight_id"]);

                
                try
                {
                    // Any exception from Merge is discarded, and the grid is bound to whatever
                    // rows the typed dataset holds.
                    DsFiPayFreight.Merge(ds);
                }
                catch
                {
                }

                this.grdInvocie.DataSource = DsFiPayFreight;


                // The main view shows the header table; detail rows reach grdDetail through the
                // relation.
                grdInvocie.DataMember = "fi_pay_freight";

                // Removing before adding keeps exactly one subscription, however many times the
                // page is reloaded.
                DsFiPayFreight.Tables["fi_pay_freight"].ColumnChanged -= new DataColumnChangeEventHandler(FrmPayFreightList_ColumnChanged);
                DsFiPayFreight.Tables["fi_pay_freight"].ColumnChanged += new DataColumnChangeEventHandler(FrmPayFreightList_ColumnChanged);
            }
            try
            {
                // The total comes from the first cell of the third table and lets pgcList work out
                // the pages; if it is missing or not a number, the previous count stays.
                pgcList.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0]);
            }
            catch
            {
            }
            // The count table came along in the merge and is dropped, so only header and detail
            // tables stay in the bound dataset.
            if (DsFiPayFreight.Tables.Contains("table_count"))
            {
                DsFiPayFreight.Tables.Remove(DsFiPayFreight.Tables["table_count"]);
            }
        }

        /// <summary>
        /// Approves (true) or revokes approval (false) for the ticked rows: it checks that
        /// something is ticked and that every ticked row is in the right state, then re-reads those
        /// slips by id, sets or clears the check fields and writes account records before saving. A
        /// failed check returns without reloading; once the server step is reached the page is
        /// reloaded.
        /// </summary>
        private void Confirm(bool confirm)
        {
            this.EndEdit();
            bool anySelected = false;
            string pay_freight_id = "";

            // Only rows present in grvInvoice are scanned; ToString().ToUpper() == "TRUE" treats
            // DBNull as unticked.
            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    anySelected = true;
                }
            }
            if (!anySelected)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }
            if (confirm)  //多笔或单笔审核
            {
                string state = "";

                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        state = grvInvoice.GetDataRow(i)["check_state"].ToString();
                        // One ticked row that is already "T" aborts the whole batch; this test is
                        // an exact "T", while the ColumnChanged handler upper-cases first.
                        if (state == "T")
                        {
                            CMsgUtil.ShowMessage("请选择未审核的记录");
                            return;
                        }

                    }
                }


                // Ids are prepended, so ticked rows A, B, C in grid order give "C;B;A;" with a
                // trailing ';'.
                string pay_ids = "";
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        pay_ids = grvInvoice.GetDataRow(i)["pay_freight_id"].ToString() + ";" + pay_ids;
                    }
                }



                int id = CExceptionUtil.BeginException();
                try
                {
                    // Rows are re-read from the server instead of taken from the grid, so the save
                    // works on current column values and the grid's Selected column never reaches
                    // Update.
                    System.Data.DataSet tmpdataset = BizPayFreight.SelectById(pay_ids);
                    if (tmpdataset != null && tmpdataset.Tables.Count > 0)
                    {
                        DataRow rw;
                        for (int i = 0; i < tmpdataset.Tables[0].Rows.Count; i++)
                        {
                            rw = tmpdataset.Tables[0].Rows[i];
                            pay_freight_id = rw["pay_freight_id"].ToString();

                            rw.BeginEdit();
                            rw["check_state"] = "T";
                            rw["checker_id"] = CApp.CurrentSession.UserId;
                            rw["checker_name"] = CApp.CurrentSession.UserName;
                            // Checker comes from the current session and the date from server
                            // time, not the client clock.
                            rw["check_date"] = CCltUtil.GetServerTime();
                            rw.EndEdit();

                            // Each approved slip gets an account entry with action_type add, e.g.
                            // id 42 gives
                            // "pay_freight_id|42;action_type|add;biz_type|PayFreight;". These
                            // calls run row by row before the single Update below, so they are
                            // already made if Update then throws.
                            string param = "pay_freight_id|" + pay_freight_id + ";action_type|add;biz_type|PayFreight;";
                            BizFiGeneralOp.MaintainSoAccountRec(param);

                        }

                        // One Update saves all edited headers; AcceptChanges then marks the local
                        // copy unchanged.
                        BizPayFreight.Update(tmpdataset);
                        tmpdataset.AcceptChanges();
                        // The scope opened by BeginException is closed here only on success; the
                        // catch passes the same id to ShowError.
                        CExceptionUtil.EndException(id);
                        CMsgUtil.ShowMessage("审核成功");
                    }

                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(id, err);
                }

            }
            else      //撤消多笔或单笔审核
            {

                string state = "";
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        state = grvInvoice.GetDataRow(i)["check_state"].ToString();
                        // Revoking requires every ticked row to be "T"; one unapproved tick aborts
                        // the batch.
                        if (state != "T")
                        {
                            CMsgUtil.ShowMessage("请选择已审核的记录");
                            return;
                        }

                    }
                }


                string pay_ids = "";
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        pay_ids = grvInvoice.GetDataRow(i)["pay_freight_id"].ToString() + ";" + pay_ids;
                    }
                }



                int id = CExceptionUtil.BeginException();
                try
                {
                    System.Data.DataSet tmpdataset = BizPayFreight.SelectById(pay_ids);
                    if (tmpdataset != null && tmpdataset.Tables.Count > 0)
                    {
                        DataRow rw;
                        for (int i = 0; i < tmpdataset.Tables[0].Rows.Count; i++)
                        {
                            rw = tmpdataset.Tables[0].Rows[i];
                            pay_freight_id = rw["pay_freight_id"].ToString();

                            rw.BeginEdit();

                            // check_state becomes an empty string, not "F"; the approve check
                            // above treats any value other than "T" as unapproved.
                            rw["check_state"] = "";
                            rw["checker_id"] = System.DBNull.Value;
                            rw["checker_name"] = System.DBNull.Value;
                            rw["check_date"] = System.DBNull.Value;


                            rw.EndEdit();

                            // action_type del removes the account entry that approval added for
                            // this slip.
                            string param = "pay_freight_id|" + pay_freight_id + ";action_type|del;biz_type|PayFreight;";
                            BizFiGeneralOp.MaintainSoAccountRec(param);
                        }
                        BizPayFreight.Update(tmpdataset);
                        tmpdataset.AcceptChanges();
                        CExceptionUtil.EndException(id);
                        CMsgUtil.ShowMessage("撤销审核成功");
                    }
                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(id, err);
                }
            }
            // The reload clears every tick and both id lists, so rows must be ticked again for the
            // next action.
            this._SearchData(_filter);
        }

        /// <summary>
        /// Locks (true) or unlocks (false) the ticked slips, using pay_user_id, pay_user_name and
        /// payed_date as the lock marker. It follows the same check, re-read and save steps as
        /// Confirm but writes no account entries; EditData opens locked slips read-only.
        /// </summary>
        private void Pay(bool confirm)
        {
            this.EndEdit();
            bool anySelected = false;

            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                {
                    anySelected = true;
                }
            }
            if (!anySelected)
            {
                CMsgUtil.ShowMessage("请选择记录");
                return;
            }
            if (confirm)  //多笔或单笔锁单
            {
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        // DBNull.ToString() gives "", so an unlocked row passes IsNullOrEmpty; any
                        // user id means the row is already locked and aborts the batch.
                        string state = grvInvoice.GetDataRow(i)["pay_user_id"].ToString();
                        if (!string.IsNullOrEmpty(state))
                        {
                            CMsgUtil.ShowMessage("请选择未锁单的记录");
                            return;
                        }
                    }
                }

                string pay_ids = "";
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        pay_ids = grvInvoice.GetDataRow(i)["pay_freight_id"].ToString() + ";" + pay_ids;
                    }
                }



                int id = CExceptionUtil.BeginException();
                try
                {
                    System.Data.DataSet tmpdataset = BizPayFreight.SelectById(pay_ids);
                    if (tmpdataset != null && tmpdataset.Tables.Count > 0)
                    {
                        DataRow rw;
                        for (int i = 0; i < tmpdataset.Tables[0].Rows.Count; i++)
                        {
                            rw = tmpdataset.Tables[0].Rows[i];

                            // Lock owner comes from the session user and the lock time from server
                            // time.
                            rw["pay_user_id"] = CApp.CurrentSession.UserId;
                            rw["pay_user_name"] = CApp.CurrentSession.UserName;
                            rw["payed_date"] = CCltUtil.GetServerTime();
                            rw.EndEdit();

                        }
                        BizPayFreight.Update(tmpdataset);
                        tmpdataset.AcceptChanges();
                        CExceptionUtil.EndException(id);
                        CMsgUtil.ShowMessage("锁单成功");
                    }

                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(id, err);
                }

            }
            else      //撤消多笔或单笔锁单
            {
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        string state = grvInvoice.GetDataRow(i)["pay_user_id"].ToString();
                        if (string.IsNullOrEmpty(state))
                        {
                            CMsgUtil.ShowMessage("请选择锁单的记录");
                            return;
                        }
                    }
                }

                string pay_ids = "";
                for (int i = 0; i < grvInvoice.RowCount; i++)
                {
                    if (grvInvoice.GetDataRow(i)["Selected"].ToString().ToUpper() == "TRUE")
                    {
                        pay_ids = grvInvoice.GetDataRow(i)["pay_freight_id"].ToString() + ";" + pay_ids;
                    }
                }



                int id = CExceptionUtil.BeginException();
                try
                {
                    System.Data.DataSet tmpdataset = BizPayFreight.SelectById(pay_ids);
                    if (tmpdataset != null && tmpdataset.Tables.Count > 0)
                    {
                        DataRow rw;
                        for (int i = 0; i < tmpdataset.Tables[0].Rows.Count; i++)
                        {
                            rw = tmpdataset.Tables[0].Rows[i];

                            rw.BeginEdit();
                            // Clearing the three fields to DBNull unlocks the slip, so EditData
                            // opens it editable again.
                            rw["pay_user_id"] = System.DBNull.Value;
                            rw["pay_user_name"] = System.DBNull.Value;
                            rw["payed_date"] = System.DBNull.Value;
                            rw.EndEdit();

                        }
                        BizPayFreight.Update(tmpdataset);
                        tmpdataset.AcceptChanges();
                        CExceptionUtil.EndException(id);
                        CMsgUtil.ShowMessage("撤销锁单成功");
                    }

                }
                catch (Exception err)
                {
                    CExceptionUtil.ShowError(id, err);
                }
            }
            this._SearchData(_filter);
        }



        private void SearchData()
        {
            // Cancel leaves filter and page unchanged; OK restarts at page 1 with the dialog's
            // ParamString, which then becomes the stored filter.
            if (frmFilter.ShowDialog() == DialogResult.OK)
            {
                pgcList.PageIndex = 1;
                _SearchData(frmFilter.ParamString);
            }
        }
        /// <summary>
        /// 全部行的选择控制
        /// </summary>
        /// <param name="selected"></param>
        private void SelectRow(bool selected)
        {
            this.EndEdit();
            if (grvInvoice.RowCount < 1)
                return;
            for (int i = 0; i < grvInvoice.RowCount; i++)
            {
                // Each assignment raises ColumnChanged, so the id lists fill or empty along with
                // the boxes.
                grvInvoice.GetDataRow(i)["Selected"] = selected;

            }
        }
        /// <summary>
        /// 删除选择的记录
        /// </summary>
        private void DeleteData()
        {
            // Deletes ticked unapproved slips from alUnconfirmIds rather than from the grid, so
            // ticked approved rows are left out; if only approved rows are ticked, the user is
            // asked to pick unapproved ones.
            EndEdit();
            if (alUnconfirmIds.Count < 1)
            {
                CMsgUtil.ShowMessage("请先选择未审核的数据");
                return;
            }
            if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            string tmp = "";
            for (int i = 0; i < alUnconfirmIds.Count; i++)
            {
                // Ids are joined without a trailing separator, e.g. "12;15".
                tmp = tmp + (tmp == "" ? "" : ";") + alUnconfirmIds[i].ToString();
            }
            // The server delete comes first; the loop below then removes the same rows locally
            // without reloading the page.
            BizPayFreight.DeleteVerifyList(tmp);
            // Walks from the last row down so that a removed row does not shift the handles still
            // to visit; rows already Deleted are skipped because reading their fields throws.
            for (int i = this.grvInvoice.RowCount - 1; i >= 0; i--)
            {
                DataRow rw = grvInvoice.GetDataRow(i);
                if (rw.RowState != DataRowState.Deleted)
                {
                    if (this.alUnconfirmIds.Contains(rw["pay_freight_id"].ToString()))
                    {
                        rw.Delete();
                    }
                }
            }
            // Emptied after deleting so a second press cannot resend the same ids.
            if (alUnconfirmIds.Count > 0)
            {
                alUnconfirmIds.Clear();
            }

            CMsgUtil.ShowMessage("删除成功");
        }

        #endregion

        #region event handler

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        private void btnNew_Click(object sender, System.EventArgs e)
        {
            NavigateForm("fi.PayFreightEdit", "action=new");//新增
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Re-runs the stored filter on the current page; all ticks are lost.
            _SearchData(_filter);
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            Confirm(true);
        }

        private void btnCancelConfirm_Click(object sender, System.EventArgs e)
        {
            Confirm(false);
        }
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            SearchData();
        }
        private void btnUnSelect_Click(object sender, System.EventArgs e)
        {
            SelectRow(false);
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            SelectRow(true);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteData();
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EditData();
        }

        private void btnUnpay_Click(object sender, System.EventArgs e)
        {
            this.Pay(false);
        }

        private void btnPay_Click(object sender, System.EventArgs e)
        {
            this.Pay(true);
        }

        private void InnerTable_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["check_state"].ToString().ToUpper() == "T")
                    {
                        if (!this.alConfirmIds.Contains(e.Row["pay_freight_id"].ToString()))
                            this.alConfirmIds.Add(e.Row["pay_freight_id"].ToString());
                    }
                    else
                    {
                        if (!this.alUnconfirmIds.Contains(e.Row["pay_freight_id"].ToString()))
                            this.alUnconfirmIds.Add(e.Row["pay_freight_id"].ToString());
                    }
                }
                else
                {
                    if (e.Row["check_state"].ToString().ToUpper() == "T")
                    {
                        this.alConfirmIds.Remove(e.Row["pay_freight_id"].ToString());
                    }
                    else
                    {
                        this.alUnconfirmIds.Remove(e.Row["pay_freight_id"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// A selected row's id goes into alConfirmIds if the row is approved ("T") and into
        /// alUnconfirmIds otherwise. The list is chosen from check_state at the moment of the
        /// change. Each id is held once.
        /// </summary>
        private void FrmPayFreightList_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // ColumnChanged fires for every column, so only Selected is tracked; ProposedValue
            // holds the value being set, so the test sees the new tick state.
            if (e.Column.ColumnName == "Selected")
            {
                if (e.ProposedValue.ToString().ToUpper() == "TRUE")
                {
                    if (e.Row["check_state"].ToString().ToUpper() == "T")
                    {
                        if (!this.alConfirmIds.Contains(e.Row["pay_freight_id"].ToString()))
                            this.alConfirmIds.Add(e.Row["pay_freight_id"].ToString());
                    }
                    else
                    {
                        if (!this.alUnconfirmIds.Contains(e.Row["pay_freight_id"].ToString()))
                            this.alUnconfirmIds.Add(e.Row["pay_freight_id"].ToString());
                    }
                }
                else
                {
                    // Unticking removes the id from the list matching the current check_state;
                    // ArrayList.Remove does nothing when the id is absent.
                    if (e.Row["check_state"].ToString().ToUpper() == "T")
                    {
                        this.alConfirmIds.Remove(e.Row["pay_freight_id"].ToString());
                    }
                    else
                    {
                        this.alUnconfirmIds.Remove(e.Row["pay_freight_id"].ToString());
                    }
                }
            }
        }

        private void pgcList_PageClick(int pageIndex)
        {
            // The argument is not used; _SearchData reads the page number from pgcList.PageIndex,
            // and ticks are cleared as on any reload.
            _SearchData(_filter);
        }
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            // A double click acts like btnEdit on the focused row.
            EditData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Writes grvInvoice as shown, which holds only the loaded page, to the chosen .xls
                // path.
                grvInvoice.ExportToExcelOld(dlgSave.FileName);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds non-control components made by the designer; child controls are
                // disposed by the base form.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the pager and a grid whose main view grvInvoice lists slip headers
        /// and whose level node shows grdDetail through the "HeaderDetail" relation. Columns bind
        /// by FieldName to server columns plus the runtime Selected column, and the look-up editors
        /// take display texts from code tables named by CodeTableName. chkAudit maps "T" and "F" to
        /// ticked and unticked. pgcList has a page size of 30, and btnPay, btnUnpay and their
        /// separator start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayFreightList));
            this.grdDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colDetailSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPayingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdInvocie = new DevExpress.XtraGrid.GridControl();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colPayPurcharseNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.cRepositoryItemLookUpEdit4 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTatalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnRate = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAudit = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgcList = new PrivoVik.Client.Controls.CPageController();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPay = new System.Windows.Forms.ToolStripButton();
            this.btnUnpay = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDetail
            // 
            this.grdDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoInvoiceNo,
            this.colDetailSupplierName,
            this.colPayingAmount,
            this.gridColumn3});
            this.grdDetail.GridControl = this.grdInvocie;
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colPoInvoiceNo
            // 
            this.colPoInvoiceNo.Caption = "销售单号";
            this.colPoInvoiceNo.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colPoInvoiceNo.FieldName = "so_no";
            this.colPoInvoiceNo.Name = "colPoInvoiceNo";
            this.colPoInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colPoInvoiceNo.Visible = true;
            this.colPoInvoiceNo.VisibleIndex = 0;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "bs_codedict_freightType";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // colDetailSupplierName
            // 
            this.colDetailSupplierName.Caption = "付款用途";
            this.colDetailSupplierName.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.colDetailSupplierName.FieldName = "freight_name";
            this.colDetailSupplierName.Name = "colDetailSupplierName";
            this.colDetailSupplierName.OptionsColumn.ReadOnly = true;
            this.colDetailSupplierName.Visible = true;
            this.colDetailSupplierName.VisibleIndex = 1;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_freightType";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colPayingAmount
            // 
            this.colPayingAmount.Caption = "付款金额";
            this.colPayingAmount.ColumnEdit = this.cspnAmount;
            this.colPayingAmount.DisplayFormat.FormatString = "#,##0.##";
            this.colPayingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayingAmount.FieldName = "paying_amount";
            this.colPayingAmount.Name = "colPayingAmount";
            this.colPayingAmount.OptionsColumn.ReadOnly = true;
            this.colPayingAmount.Visible = true;
            this.colPayingAmount.VisibleIndex = 2;
            // 
            // cspnAmount
            // 
            this.cspnAmount.AutoHeight = false;
            this.cspnAmount.Digits = 2;
            this.cspnAmount.DisplayFormat.FormatString = "#,##0.##";
            this.cspnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.EditFormat.FormatString = "#,##0.##";
            this.cspnAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnAmount.Mask.EditMask = "#,###,###,##0.##";
            this.cspnAmount.Mask.UseMaskAsDisplayFormat = true;
            this.cspnAmount.Name = "cspnAmount";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "备注";
            this.gridColumn3.FieldName = "remark";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // grdInvocie
            // 
            this.grdInvocie.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdInvocie.EmbeddedNavigator
            // 
            this.grdInvocie.EmbeddedNavigator.Name = "";
            this.grdInvocie.FormsUseDefaultLookAndFeel = false;
            // 
            // grdInvocie.LevelTree
            // 
            gridLevelNode1.LevelTemplate = this.grdDetail;
            gridLevelNode1.RelationName = "HeaderDetail";
            this.grdInvocie.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdInvocie.Location = new System.Drawing.Point(0, 68);
            this.grdInvocie.MainView = this.grvInvoice;
            this.grdInvocie.Name = "grdInvocie";
            this.grdInvocie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelected,
            this.chkAudit,
            this.cspnAmount,
            this.repositoryItemMemoExEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.cspnRate,
            this.cRepositoryItemLookUpEdit3,
            this.cRepositoryItemLookUpEdit4});
            this.grdInvocie.Size = new System.Drawing.Size(747, 461);
            this.grdInvocie.TabIndex = 8;
            this.grdInvocie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice,
            this.grvSku,
            this.grdDetail});
            // 
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colPayPurcharseNo,
            this.colPayDate,
            this.colSupplierName,
            this.gridColumn4,
            this.colPayType,
            this.colCurrency,
            this.colTatalAmount,
            this.gridColumn2,
            this.gridColumn1,
            this.colAudit,
            this.colremark,
            this.colSupplierId});
            this.grvInvoice.GridControl = this.grdInvocie;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsDetail.ShowDetailTabs = false;
            this.grvInvoice.OptionsLayout.LayoutVersion = "1";
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected.OptionsFilter.AllowFilter = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoHeight = false;
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colPayPurcharseNo
            // 
            this.colPayPurcharseNo.Caption = "费用付款单号";
            this.colPayPurcharseNo.FieldName = "pay_freight_no";
            this.colPayPurcharseNo.Name = "colPayPurcharseNo";
            this.colPayPurcharseNo.OptionsColumn.ReadOnly = true;
            this.colPayPurcharseNo.Visible = true;
            this.colPayPurcharseNo.VisibleIndex = 1;
            this.colPayPurcharseNo.Width = 100;
            // 
            // colPayDate
            // 
            this.colPayDate.Caption = "付款日期";
            this.colPayDate.FieldName = "pay_date";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.OptionsColumn.ReadOnly = true;
            this.colPayDate.Visible = true;
            this.colPayDate.VisibleIndex = 2;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "供应商名称";
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            this.colSupplierName.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "经手人";
            this.gridColumn4.FieldName = "signer_name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // colPayType
            // 
            this.colPayType.Caption = "付款类型";
            this.colPayType.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colPayType.FieldName = "pay_sort";
            this.colPayType.Name = "colPayType";
            this.colPayType.OptionsColumn.ReadOnly = true;
            this.colPayType.Visible = true;
            this.colPayType.VisibleIndex = 5;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_paySort";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.ColumnEdit = this.cRepositoryItemLookUpEdit4;
            this.colCurrency.FieldName = "invoice_currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 6;
            // 
            // cRepositoryItemLookUpEdit4
            // 
            this.cRepositoryItemLookUpEdit4.AutoHeight = false;
            this.cRepositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit4.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit4.Name = "cRepositoryItemLookUpEdit4";
            // 
            // colTatalAmount
            // 
            this.colTatalAmount.Caption = "付款金额";
            this.colTatalAmount.ColumnEdit = this.cspnAmount;
            this.colTatalAmount.FieldName = "pay_amount";
            this.colTatalAmount.Name = "colTatalAmount";
            this.colTatalAmount.OptionsColumn.ReadOnly = true;
            this.colTatalAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colTatalAmount.SummaryItem.FieldName = "total_amount";
            this.colTatalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTatalAmount.Visible = true;
            this.colTatalAmount.VisibleIndex = 7;
            this.colTatalAmount.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "折本币汇率";
            this.gridColumn2.ColumnEdit = this.cspnRate;
            this.gridColumn2.FieldName = "rate_to_rmb";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 100;
            // 
            // cspnRate
            // 
            this.cspnRate.AutoHeight = false;
            this.cspnRate.Digits = 5;
            this.cspnRate.DisplayFormat.FormatString = "#,##0.##";
            this.cspnRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.EditFormat.FormatString = "#,##0.##";
            this.cspnRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cspnRate.Mask.EditMask = "#,##0.#####";
            this.cspnRate.Name = "cspnRate";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "折本币金额";
            this.gridColumn1.ColumnEdit = this.cspnAmount;
            this.gridColumn1.FieldName = "local_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 100;
            // 
            // colAudit
            // 
            this.colAudit.Caption = "审核";
            this.colAudit.ColumnEdit = this.chkAudit;
            this.colAudit.FieldName = "check_state";
            this.colAudit.Name = "colAudit";
            this.colAudit.OptionsColumn.ReadOnly = true;
            this.colAudit.Visible = true;
            this.colAudit.VisibleIndex = 10;
            this.colAudit.Width = 60;
            // 
            // chkAudit
            // 
            this.chkAudit.AutoHeight = false;
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAudit.ValueChecked = "T";
            this.chkAudit.ValueUnchecked = "F";
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.ReadOnly = true;
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 11;
            this.colremark.Width = 150;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "供应商ID";
            this.colSupplierId.FieldName = "supplier_id";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.OptionsColumn.ReadOnly = true;
            this.colSupplierId.OptionsColumn.ShowInCustomizationForm = false;

            // 
            // grvSku
            // 
            this.grvSku.GridControl = this.grdInvocie;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // pgcList
            // 
            this.pgcList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcList.Location = new System.Drawing.Point(0, 43);
            this.pgcList.Margin = new System.Windows.Forms.Padding(1);
            this.pgcList.Name = "pgcList";
            this.pgcList.PageIndex = 0;
            this.pgcList.PageSize = 30;
            this.pgcList.RecordCount = 0;
            this.pgcList.SearchButtonVisible = false;
            this.pgcList.SearchEditStyle = false;
            this.pgcList.SearchEditVisiable = false;
            this.pgcList.SearchVisible = false;
            this.pgcList.Size = new System.Drawing.Size(747, 25);
            this.pgcList.TabIndex = 9;
            // 
            // tlpOperator
            // 
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFind,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnConfirm,
            this.btnCancelConfirm,
            this.toolStripSeparator4,
            this.btnPay,
            this.btnUnpay,
            this.toolStripSeparator5,
            this.btnExport,
            this.btnSelect,
            this.btnUnSelect,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlpOperator.Location = new System.Drawing.Point(0, 0);
            this.tlpOperator.Name = "tlpOperator";
            this.tlpOperator.Size = new System.Drawing.Size(747, 43);
            this.tlpOperator.TabIndex = 7;
            this.tlpOperator.Text = "cToolStrip1";
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(33, 40);
            this.btnFind.Tag = "btnSearch";
            this.btnFind.Text = "查找";
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Tag = "btnEdit";
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核1;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancelConfirm
            // 
            this.btnCancelConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelConfirm.Name = "btnCancelConfirm";
            this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnCancelConfirm.Tag = "btnCancelConfirm";
            this.btnCancelConfirm.Text = "撤销审核";
            this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPay
            // 
            this.btnPay.Image = global::PrivoVik.Finance.Client.Properties.Resources.付款;
            this.btnPay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(33, 40);
            this.btnPay.Text = "锁定";
            this.btnPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPay.Visible = false;
            // 
            // btnUnpay
            // 
            this.btnUnpay.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤销付款;
            this.btnUnpay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnpay.Name = "btnUnpay";
            this.btnUnpay.Size = new System.Drawing.Size(57, 40);
            this.btnUnpay.Text = "撤销锁定";
            this.btnUnpay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnpay.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator5.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(33, 40);
            this.btnExport.Tag = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(33, 40);
            this.btnSelect.Tag = "btnSelectAll";
            this.btnSelect.Text = "全选";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
            this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
            this.btnUnSelect.Tag = "btnUnSelectAll";
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmPayFreightList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 529);
            this.Controls.Add(this.grdInvocie);
            this.Controls.Add(this.pgcList);
            this.Controls.Add(this.tlpOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPayFreightList";
            this.Tag = "FrmPayFreightList";
            this.Text = "费用付款列表";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvocie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts grvInvoice and grdDetail; its DataSource and DataMember are set in _SearchData.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdInvocie;
        /// <summary>
        /// Main view over fi_pay_freight; its row handles drive the selection and state loops in
        /// Confirm, Pay and SelectRow.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        /// <summary>
        /// Bound to Selected, the column that _SearchData adds at load time.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPayPurcharseNo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        /// <summary>
        /// Pager whose PageIndex and PageSize are sent with every search and whose RecordCount
        /// comes from the count table.
        /// </summary>
        private PrivoVik.Client.Controls.CPageController pgcList;
        /// <summary>
        /// Toolbar whose items CheckToolStripPermission adjusts in InitEvent.
        /// </summary>
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnCancelConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnUnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        /// <summary>
        /// Read-only display of check_state through chkAudit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAudit;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkAudit;

        /// <summary>
        /// Detail view shown under each header row through HeaderDetail; all its columns are
        /// read-only.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdDetail;
        /// <summary>
        /// Shows pay_amount with a summed footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTatalAmount;

        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        /// <summary>
        /// Hidden by default; a click runs Pay(true).
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnPay;
        private System.Windows.Forms.ToolStripButton btnUnpay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnAmount;
        private System.Windows.Forms.ToolStripButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;

        private DevExpress.XtraGrid.Columns.GridColumn colPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;

        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;

        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        /// <summary>
        /// Shows rate_to_rmb with up to five decimals in its edit mask; unlike most columns it is
        /// not marked read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private CRepositoryItemSpinEdit cspnRate;
        /// <summary>
        /// Shows local_amount with a summed footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

    }
}
