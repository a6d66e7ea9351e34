/*
 * Edits one receipt slip at a time, held as the single fi_slip row of DsSlip together with its
 * fi_slipcost fee rows and fi_slip_detail receipt-allocation rows. LoadData parses the form
 * arguments and then loads, creates, copies or adopts a slip. It then attaches ColumnChanged
 * handlers that keep the derived amounts in step as fields are edited. Save, confirm and unconfirm
 * push the dataset to server business objects created on first use through CApp.CreateObject, then
 * accept the changes locally. RefreshControlState must run after any change of slip, state or
 * confirmation so that buttons, grid columns and read-only flags match the row's confirmed flag.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Finance.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    ///   水单
    /// </summary>
    public partial class FrmFiSlipEdit : frmBase
    {

       /// <summary>
       /// Slip id handed to GetData and CopyData by InitArgs; NewSlip overwrites it with each newly
       /// generated id.
       /// </summary>
       private string mCurrentSlipId;//用来保存 slip_id 刷新用
       /// <summary>
       /// Gross amount captured when a shipment is picked in btnSelectSoNo_Click;
       /// spngrossamount_Leave skips its check while this is zero.
       /// </summary>
       private decimal amount;
       private FrmRelateSchedule m_frmRelateSchedule;
       /// <summary>
       /// Set by Table_Changed on the first column change after LoadData; CanClose skips its save
       /// prompt while it is false.
       /// </summary>
       private bool bChanged;

        public FrmFiSlipEdit()
        {
            InitializeComponent();
        }

        #region 变量和属性
        /// <summary>
        /// Creates the schedule form on first use, tagged with its business type, and reuses that
        /// instance for every later reminder.
        /// </summary>
        FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new PrivoVik.BaseData.Client.FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "fi.slipclaim";
                }
                return m_frmRelateSchedule;
            }
        }

        private IBizSlipOp m_bizspOP;
        /// <summary>
        /// Server object for slip load, save, delete and account maintenance, created on first
        /// access and kept for the life of the form.
        /// </summary>
        private IBizSlipOp BizSlipOp
        {
            get
            {
                if (m_bizspOP == null)
                {
                    m_bizspOP = (IBizSlipOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizSlipOp");
                }
                return m_bizspOP;
            }
        }

        /// <summary>
        /// Null when no slip is loaded; otherwise the slip_id of row 0, since the form only ever
        /// holds one fi_slip row.
        /// </summary>
        private string CurrentSlipId
        {
            get
            {
                if (Empty) return null;
                return CurrentSlipRow["slip_id"].ToString();
            }
        }

        /// <summary>
        /// Same row as CurrentSlipRow; both return null instead of throwing when fi_slip is empty.
        /// </summary>
        private DataRow drwCurrentSlip
        {
            get
            {
                if (Empty) return null;
                return DsSlip.Tables["fi_slip"].Rows[0];

            }
        }
       private bool Empty
       {
           get 
           {
               return DsSlip.Tables["fi_slip"].Rows.Count < 1; 
           }
       }

        /// <summary>
        /// Returns true when no slip is loaded, false when confirm_user_name is DBNull, and
        /// otherwise whether that name is non-blank.
        /// </summary>
        private bool IsConfurmUserName
        {
            get
            {
                if (IsEmpty) return true;
               
                if (CurrentSlipRow["confirm_user_name"] == DBNull.Value)
                {
                    return false;
                }

                return (CurrentSlipRow["confirm_user_name"].ToString() != "");
            }
        }

        private IBizBase m_bizUser;
        private IBizBase bizUser
        {
            get
            {

                if (m_bizUser == null)
                {
                    m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }
                return m_bizUser;
            }
        }

        /// <summary>
        /// Static hand-off slot read by the NewByGenerate action in InitArgs, which merges it into
        /// this form's own dataset.
        /// </summary>
        public static CDsFiSlip mDsSlip;
        private CDsFiSlip m_DsSlip;
        /// <summary>
        /// Built on first access by merging the schemas of the three dataset types, so one DataSet
        /// carries fi_slip, fi_slipcost and fi_slip_detail and can be bound, checked with
        /// HasChanges and saved as a whole.
        /// </summary>
        private CDsFiSlip DsSlip
        {
            get
            {
                if (m_DsSlip == null)
                {
                    m_DsSlip = new CDsFiSlip();
                    m_DsSlip.Merge(new CDsFiSlipcost());
                    m_DsSlip.Merge(new CDsFiSlipDetail());
                }
                return m_DsSlip;
            }
        }

        /// <summary>
        /// Same test as Empty, written as a count equal to zero.
        /// </summary>
        private bool IsEmpty
        {
            get { return DsSlip.Tables["fi_slip"].Rows.Count == 0; }
        }

        private IBizBase bizSlipDetail;
        private IBizBase BizShipDetail
        {
            get
            {
                if(bizSlipDetail == null)
                    bizSlipDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiSlipDetail") as IBizBase;

                return bizSlipDetail;
            }
        }

        private DataRow CurrentSlipRow
        {
            get
            {
                if (DsSlip.Tables["fi_slip"].Rows.Count < 1)
                {
                    return null; }
                return DsSlip.Tables["fi_slip"].Rows[0];
            }

        }

        /// <summary>
        /// Row that the form's binding context holds as current for fi_slipcost; DeleteRowSlipCost
        /// deletes through this.
        /// </summary>
        private DataRowView CurrentSlipCostRow
        {
            get
            {
                return BindingContext[DsSlip, "fi_slipcost"].Current as DataRowView;
            }
        }

        
        /// <summary>
        /// Row focused in the receipt grid, or null when no data row is focused, for example when
        /// the grid has no rows.
        /// </summary>
        private DataRow CurSlipDetailRow
        {
            get
            {
                if(grvReceiveInfo == null)
                    return null;
                else
                    return grvReceiveInfo.GetDataRow(grvReceiveInfo.FocusedRowHandle);
            }
        }

        private FrmSelectShipNo frmSelectShipNo;
        /// <summary>
        /// Shipment picker, created once and reused, so its drSelected still holds the last pick
        /// when spngrossamount_Leave reads it.
        /// </summary>
        private FrmSelectShipNo FrmSelectShipNo
        {
            get
            {
                if (frmSelectShipNo == null)
                    frmSelectShipNo = new FrmSelectShipNo();
                return frmSelectShipNo;
            }
        }

        private FrmSelectCostNo m_FrmSelectCostNo;
        private FrmSelectCostNo FrmSelectCostNo
        {
            get
            {
                if (m_FrmSelectCostNo == null)
                {
                    m_FrmSelectCostNo = new FrmSelectCostNo();
                }
                return m_FrmSelectCostNo;
            }
        }
        private bool IsNew = false;
        /// <summary>
        /// The getter rereads the row's confirmed column ("T" means confirmed) and overwrites
        /// isCheck on every call, so while a slip row exists the value returned always follows the
        /// row; the setter only changes the cached field.
        /// </summary>
        private bool IsConfirmed
        {
            get
            {
                if (CurrentSlipRow == null) return false;
                isCheck = (CurrentSlipRow["confirmed"].ToString() == "T" ? true : false);
                return isCheck;
            }
            set
            {
                isCheck = value;
            }
        }
        private bool isCheck = false;
        /// <summary>
        /// Server object whose MaintainSoAccountRec is called after confirm and unconfirm.
        /// </summary>
        private IBizFiGeneralOp bizFiGeneralOp;
        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as IBizFiGeneralOp;
                return bizFiGeneralOp;
            }
        }


        #endregion 

        #region 初始化
        /// <summary>
        /// Runs the one-time setup: toolbar permissions keyed by the form's Tag, grid styling,
        /// event wiring and control bindings. Because bindings are added only here, calling Init a
        /// second time would add duplicate bindings.
        /// </summary>
        public override void Init(string args)
        {
            base.Init (args);
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.ctsSlip);
            CGridLayoutManager.SetGridStyle(grdSlipCost);
            InitEvent();
            SetDataBinding();
        }

        /// <summary>
        /// Wires the click and leave handlers once per form; the negotiate checkbox handler is
        /// wired in InitializeComponent instead.
        /// </summary>
        private void InitEvent()
        {
            btnAddNew.Click += new EventHandler(btnAddNew_Click);
            btnAddSlip.Click += new EventHandler(btnAddSlip_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnSelectSoNo.Click += new EventHandler(btnSelectSoNo_Click);
            btnRemind.Click += new EventHandler(btnRemind_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCopySlip.Click += new EventHandler(btnCopySlip_Click);
            btnDeleteSlip.Click += new EventHandler(btnDeleteSlip_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            this.spngrossamount.Leave += new EventHandler(spngrossamount_Leave);
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            btnUnConfirm.Click += new EventHandler(btnUnConfirm_Click);
            btnSoNo.Click += new EventHandler(btnSoNo_Click);
            btnAddInvoice.Click += new EventHandler(btnAddInvoice_Click);
            btnDeleteInvoice.Click += new EventHandler(btnDeleteInvoice_Click);
        }

        public override void LoadData(string args)
        {
            // On the first call, InitArgs runs before any of the ColumnChanged handlers below are
            // attached, so rows it loads or creates are not seen by those handlers.
            base.LoadData(args);
            InitArgs(args);
            RefreshControlState();
            // The calculation handlers are attached before Table_Changed, which removes itself
            // after its first call.
            // Any earlier subscription is removed first so a reload does not attach them twice.
            DsSlip.Tables["fi_slip"].ColumnChanged -= new DataColumnChangeEventHandler(Slip_ColumnChanged);
            DsSlip.Tables["fi_slip"].ColumnChanged += new DataColumnChangeEventHandler(Slip_ColumnChanged);
            DsSlip.Tables["fi_slipcost"].ColumnChanged -= new DataColumnChangeEventHandler(SlipCost_ColumnChanged);
            DsSlip.Tables["fi_slipcost"].ColumnChanged += new DataColumnChangeEventHandler(SlipCost_ColumnChanged);
            DsSlip.Tables["fi_slip_detail"].ColumnChanged -= new DataColumnChangeEventHandler(FiSlipDetail_ColumnChanged);
            DsSlip.Tables["fi_slip_detail"].ColumnChanged += new DataColumnChangeEventHandler(FiSlipDetail_ColumnChanged);
            DsSlip.Tables["fi_slip"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slip"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slipcost"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slipcost"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slip_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slip_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed); 
        }

        /// <summary>
        /// Binds each header control to a fi_slip column through a "fi_slip.column" path, so all of
        /// them follow the fi_slip currency manager whose only row is the slip; EndEdit later
        /// pushes pending control edits back through that same manager.
        /// </summary>
        private void SetDataBinding()
        {
            txtslipno.DataBindings.Add("Text", DsSlip, "fi_slip.slip_no");
            dteslipdate.DataBindings.Add("Value", DsSlip, "fi_slip.slip_date");
            luepayterm.DataBindings.Add("KeyValue", DsSlip, "fi_slip.payterm");
            txtSoNo.DataBindings.Add("Text", DsSlip, "fi_slip.so_no");
            txtexportid.DataBindings.Add("Text", DsSlip, "fi_slip.invoice_no");
            lueBank.DataBindings.Add("KeyValue", DsSlip, "fi_slip.bank");
            luecustname.DataBindings.Add("KeyValue", DsSlip, "fi_slip.cust_id");
            luecustname.DataBindings.Add("TextValue", DsSlip, "fi_slip.cust_name");
            luepayee.DataBindings.Add("KeyValue", DsSlip, "fi_slip.payee");
            spnnetamount.DataBindings.Add("EditValue", DsSlip, "fi_slip.net_amount");
            spngrossamount.DataBindings.Add("EditValue", DsSlip, "fi_slip.gross_amount");
            lueMoney.DataBindings.Add("KeyValue", DsSlip, "fi_slip.currency");
            lueOperationPerson.DataBindings.Add("KeyValue", DsSlip, "fi_slip.op_user_id");
            lueOperationPerson.DataBindings.Add("TextValue", DsSlip, "fi_slip.op_user_name");
            lueDept.DataBindings.Add("KeyValue", DsSlip, "fi_slip.op_office_id");
            lueDept.DataBindings.Add("TextValue", DsSlip, "fi_slip.op_office_name");
            spnChgrate.DataBindings.Add("EditValue", DsSlip, "fi_slip.chgrate");
            spnLocalAmount.DataBindings.Add("EditValue", DsSlip, "fi_slip.local_amount");
            chkIsNegotiate.DataBindings.Add("EditValue", DsSlip, "fi_slip.is_negotiate");
            spnAccrual.DataBindings.Add("EditValue", DsSlip, "fi_slip.Accrual");
            dtenegotiatedate.DataBindings.Add("Value", DsSlip, "fi_slip.negotiate_date");
            txtCreateUser.DataBindings.Add("Text", DsSlip, "fi_slip.create_user_name");
            dteinputdate.DataBindings.Add("Value", DsSlip, "fi_slip.create_date");
            txtconuser.DataBindings.Add("Text", DsSlip, "fi_slip.confirm_user_name");
            dtecondate.DataBindings.Add("Value", DsSlip, "fi_slip.confirm_date");

            // The two grids bind to child tables of the same DataSet, so their edits show up in
            // DsSlip.HasChanges and GetChanges together with the header.
            grdSlipCost.DataSource = DsSlip;
            grdSlipCost.DataMember = "fi_slipcost";

            grdReciveInfo.DataSource = DsSlip;
            grdReciveInfo.DataMember = "fi_slip_detail";
        }
       
        /// <summary>
        /// Default action is "edit". When a slipid argument is present, the dataset is cleared and
        /// that slip loaded before the action is looked at, so "edit" simply keeps the loaded slip.
        /// </summary>
        private void InitArgs(string args)
        {
            string action = "edit";
            Hashtable argsHashtable = PrivoVik.Common.CUtil.ParseFormArgs(args);
            if (argsHashtable.Contains("action"))
            {
                action = argsHashtable["action"].ToString();
            }
            // Clearing first keeps the single-slip rule: a slip from a previous load never sits
            // beside the new one as a second fi_slip row.
            if (argsHashtable.Contains("slipid"))
            {
                this.DsSlip.Clear();
                mCurrentSlipId = argsHashtable["slipid"].ToString();
                GetData(mCurrentSlipId);
                IsCheckNegotiate();
            }
            if (action == "edit")
            {
                return;
            }
            else if (action.ToUpper() == "NEW")
            {
                // Only this comparison ignores case; "copy" and "NewByGenerate" must match
                // exactly, and any other action string leaves the form as loaded.
                this.IsNew = true;
                NewSlip();
            }
            else if (action == "copy")
            {
                // Reuses the id from the slipid argument (or an earlier value of mCurrentSlipId);
                // with no id, CopyData returns without changing anything.
                CopyData(mCurrentSlipId);
            }
            else if (action == "NewByGenerate" && mDsSlip != null && CanClose())
            {
                // The receivable summary hands the slip it generated over in mDsSlip; this form
                // shows a copy of its own.
                this.DsSlip.Clear();
                this.DsSlip.Merge(mDsSlip);
            }
        }
        #endregion

        #region 操作状态-新增 编辑
        /// <summary>
        /// While the slip is unconfirmed, reminders are enabled and the accrual and negotiate-date
        /// fields are editable only when is_negotiate is "T". Once a confirming user is recorded,
        /// both fields are locked and reminders are disabled.
        /// </summary>
        private void IsCheckNegotiate()
        {
            DataRow dr = CurrentSlipRow;
            if (dr == null) return;
            if (dr["confirm_user_name"].ToString() == "")
            {
                btnRemind.Enabled = true;
                //收汇方式是押汇
                if (dr["is_negotiate"].ToString() == "T")
                {
                    spnAccrual.Properties.ReadOnly = dtenegotiatedate.ReadOnly = false;
                }
                else
                {
                    spnAccrual.Properties.ReadOnly = dtenegotiatedate.ReadOnly = true;
                }
            }
            else
            {
                btnRemind.Enabled = false;
                spnAccrual.Properties.ReadOnly = dtenegotiatedate.ReadOnly = true;
            }
        }

        /// <summary>
        /// 新增水单主表
        /// </summary>
        private void NewSlip()
        { 
            // CanClose may ask to save or discard the current slip; if it returns false, the
            // current slip stays and nothing is created. The row is filled before Rows.Add, so it
            // enters the table with its id, creator and RMB defaults already set.
            if(!(CanClose())) return;
            this.DsSlip.Clear();
            DataRow drSlip = this.DsSlip.Tables["fi_slip"].NewRow();
            drSlip.BeginEdit();
            // The new id is also stored in mCurrentSlipId so that a later "copy" action refers to
            // this slip.
            drSlip["slip_id"] = mCurrentSlipId = PrivoVik.Common.CUtil.NewId();
            drSlip["create_user_id"] = CApp.CurrentSession.UserId; //操作员
            drSlip["create_user_name"] = CApp.CurrentSession.UserName;
            drSlip["create_date"] = System.DateTime.Now;
            drSlip["local_currency"] = "RMB";
            drSlip["currency"] = "RMB";
            drSlip.EndEdit();
            this.DsSlip.Tables["fi_slip"].Rows.Add(drSlip);
            this.RefreshControlState();
        }

        private void GetData(string keyid)
        {
            // A null result leaves the dataset as it was; otherwise Merge matches incoming rows to
            // existing ones by primary key and replaces their values.
            DataSet ds = BizSlipOp.SelectSlipById(keyid);
            if (ds != null)
                this.DsSlip.Merge(ds);
        }
        #endregion

        #region 数据操作
        private void Save()
        {
            // Only a true result (something was actually sent to the server) reports success,
            // re-enables reminders, clears IsNew so Confirm becomes available, and reloads server
            // values.
            if (SaveData())
            {
                btnRemind.Enabled = true;
                this.IsNew = false;
                CMsgUtil.ShowMessage("保存成功");
                // Runs only after a successful save. The reloaded slip is merged into the current
                // dataset, so server values replace those in matching rows.
                this.GetData(CurrentSlipRow["slip_id"].ToString());
            }
            // Runs on both success and failure so the button states follow the row.
            RefreshControlState();
        }

        private bool SaveData()
        {
            // Returns true with no slip so that CanClose lets the form close.
            if(this.IsEmpty) return true;
            // Pushes pending control and cost-grid edits into the rows first; otherwise the
            // chgrate check and HasChanges below would see stale values.
            this.EndEdit();
            // Rejects a missing exchange rate on the header; the row is left unchanged so the user
            // can fill it in and save again.
            if(string.IsNullOrEmpty(drwCurrentSlip["chgrate"].ToString()))
            {
                CMsgUtil.ShowMessage("折本币汇率不能为空！");
                return false;
            }
            
            // With nothing changed SaveData returns false, so Save shows no success message and
            // does not reload.
            if (!this.DsSlip.HasChanges())
            {
                return false;
            }

            // A newly added slip without a number draws the next "slip_no" sequence value for the
            // user's office.
            if (drwCurrentSlip.RowState == System.Data.DataRowState.Added)
            {
                if (drwCurrentSlip["slip_no"].ToString() == "")
                {
                    drwCurrentSlip["slip_no"] = CBillSequenceUtil.GetBillSequence("slip_no", CApp.CurrentSession.OfficeID, string.Empty);
                    drwCurrentSlip.EndEdit();
                }
            }

            // This second check reads the bound text box rather than the row state, so it can also
            // number slips that are not in the Added state.
            if (string.IsNullOrEmpty(this.txtslipno.Text))
            {
                drwCurrentSlip["slip_no"] = CBillSequenceUtil.GetBillSequence("slip_no", CApp.CurrentSession.OfficeID, string.Empty);
                drwCurrentSlip.EndEdit();
            }
           
            // Until the server save succeeds, nothing here calls AcceptChanges, so a failure keeps
            // every pending change for a retry.
            int exh = CExceptionUtil.BeginException();
            try
            {

                // Net amount is recomputed on every save as gross minus the sum of the non-deleted
                // fee rows' amount column (not local_amount). Example: gross 1000 with fees 15 and
                // 5 gives net_amount 980; a missing gross counts as 0.
                decimal grossAmount = CurrentSlipRow["gross_amount"] == DBNull.Value ? 0 : Convert.ToDecimal(CurrentSlipRow["gross_amount"].ToString());
                decimal sumAmountSlip = 0;
                if (DsSlip.Tables["fi_slipcost"].Rows.Count > 0)
                {
                    foreach (DataRow costdr in DsSlip.Tables["fi_slipcost"].Rows)
                    {
                        if ((costdr.RowState != DataRowState.Deleted) && (costdr["amount"] != DBNull.Value))
                        {
                            sumAmountSlip += Convert.ToDecimal(costdr["amount"].ToString());
                        }
                    }
                }
                CurrentSlipRow.BeginEdit();
                CurrentSlipRow["net_amount"] = grossAmount - sumAmountSlip;
                CurrentSlipRow.EndEdit();
                // Only changed rows are sent; AcceptChanges afterwards marks everything as
                // unchanged, so HasChanges is false until the next edit.
                BizSlipOp.SaveData(DsSlip.GetChanges());

                DsSlip.AcceptChanges();

                CExceptionUtil.EndException(exh);
                
            }
            catch (Exception eError)
            {
                CExceptionUtil.ShowError(exh, eError);
                return false;
            }

            return true;
        }

        public override bool CanClose()
        {
            // Each of these three early exits lets the form close with no prompt: no slip, Save
            // button hidden, or no column change seen since LoadData.
            if (this.IsEmpty) return true;
            if (!btnSave.Visible) return true;
            if (bChanged == false) return true;
            // Pending control edits are committed before HasChanges is checked, so an edit still
            // in a text box counts as a change.
            this.EndEdit();
            if (this.DsSlip.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // Yes returns the save result directly and skips base.CanClose; a failed or
                    // refused save (for example, a missing rate) keeps the form open.
                    return this.SaveData();
                }
                else if (result == DialogResult.No)
                {
                    //撤销修改
                    this.DsSlip.RejectChanges();
                }
                else
                {
                    // Cancel keeps the form open with the edits untouched.
                    return false;
                }
            }
            // Reached with no pending changes, or after No has rolled every table back with
            // RejectChanges.
            return base.CanClose();
        }

        public void EndEdit()
        {
            if (this.IsEmpty) return;
            // Commits any open cell editor in the fee grid; the receipt grid's editor is not
            // posted here.
            grvSlipCost.PostEditor();
            // Ends the current edit on the header binding so bound control values reach the
            // fi_slip row; skipped when the manager has no rows.
            BindingManagerBase cmhb = BindingContext[DsSlip, "fi_slip"];
            if ((cmhb != null) && (cmhb.Count > 0))
                cmhb.EndCurrentEdit();
        }

        private void DeleteSlip()
        {
            if (this.IsEmpty) return;

            // A slip with a recorded claimant in op_user_name cannot be deleted; the form returns
            // before the confirmation question.
            if (!string.IsNullOrEmpty(CurrentSlipRow["op_user_name"].ToString()))
            {
                CMsgUtil.ShowMessage("已认领的水单不能删除！");
                return;
            }
            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Account maintenance is called before the delete with operate_type "addslip"; any
            // exception it throws is swallowed, so the delete goes ahead regardless.
            try
            {
                string maintainArgStr = "slip_id|" + CurrentSlipRow["slip_id"] + ";operate_type|addslip;";
                this.BizSlipOp.MaintainAccountRec(maintainArgStr);
            }
            catch
            {
            }

            // Deletes on the server first; only then is the local row removed and the dataset
            // cleared.
            BizSlipOp.DeleteSlip(CurrentSlipRow["slip_id"].ToString());
            
            CurrentSlipRow.Delete();
            //删除之后刷新数据 
            int exh = CExceptionUtil.BeginException();
            try
            {
                // Clear followed by AcceptChanges leaves an empty dataset with nothing pending, so
                // IsEmpty turns true and CanClose will not prompt.
                this.DsSlip.Clear();
                this.DsSlip.AcceptChanges();
                CExceptionUtil.EndException(exh);
                // The form is locked until btnAddNew_Click unlocks it with ReadOnly(false).
                ReadOnly(true);
                CMsgUtil.ShowMessage("删除成功");
            }
            catch (Exception eError)
            {
                CExceptionUtil.ShowError(exh, eError);
            }
        }

        /// <summary>
        /// True disables the header group, remark group, tab pages and the Cancel, Delete and Save
        /// buttons; false enables the same set. Confirmation-based locking is done separately in
        /// RefreshControlState.
        /// </summary>
        private void ReadOnly(bool Flag)
        {
            if(Flag)
            {
                gpbSlipEdit.Enabled = grpremark.Enabled = btnCancel.Enabled =btnDelete.Enabled= btnSave.Enabled=xtraTabControl1.Enabled=false;
                btnSave.Enabled = false;
            }
            else
            {
                gpbSlipEdit.Enabled= grpremark.Enabled = btnCancel.Enabled = btnDelete.Enabled = xtraTabControl1.Enabled = true; 
                btnSave.Enabled = true;
            }
        }

        private void CancelData()
        {
            // EndEdit runs first so that edits still in controls are rolled back together with the
            // rest.
            this.EndEdit();
            if (this.IsEmpty) return;

            if (this.DsSlip.HasChanges())
            {
                if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // After an undo the form stays disabled; only btnAddNew_Click re-enables it in
                    // this form.
                    this.ReadOnly(true);
                    this.DsSlip.RejectChanges();
                }
            }
        }

        /// <summary>
        /// 水单费用增加一行
        /// </summary>
        private void NewSlipCost()
        {
            // The new fee row gets the header's exchange rate as its default, so its local amount
            // is converted at the slip's rate until the user changes it.
            if (this.IsEmpty) return;
            DataRow drSlipCost = DsSlip.Tables["fi_slipcost"].NewRow();
            drSlipCost.BeginEdit();
            drSlipCost["cost_id"] = PrivoVik.Common.CUtil.NewId();
            drSlipCost["chgrate"] = CurrentSlipRow["chgrate"];
            drSlipCost["slip_id"] = CurrentSlipRow["slip_id"];
            drSlipCost.EndEdit();
            DsSlip.Tables["fi_slipcost"].Rows.Add(drSlipCost);
        }

        private void NewSlipDetail()
        {
            if (this.IsEmpty) return;
            // Commits the header row so the gross-amount check and the copied chgrate see current
            // values.
            this.drwCurrentSlip.EndEdit();
            // Receipt rows need a gross amount on the header, because FiSlipDetail_ColumnChanged
            // checks allocations against it.
            if (string.IsNullOrEmpty(spngrossamount.Text.ToString()))
            {
                CMsgUtil.ShowMessage("收汇金额不能为空，请确认！");
                return;
            }
            DataRow drSlipCost = DsSlip.Tables["fi_slip_detail"].NewRow();
            drSlipCost.BeginEdit();
            drSlipCost["slip_detail_id"] = PrivoVik.Common.CUtil.NewId();
            drSlipCost["chgrate"] = CurrentSlipRow["chgrate"];
            drSlipCost["slip_id"] = CurrentSlipRow["slip_id"];
            drSlipCost.EndEdit();
            DsSlip.Tables["fi_slip_detail"].Rows.Add(drSlipCost);
       }
        /// <summary>
        /// 是否选中刪除項
        /// </summary>
        private bool IsSeleced()
        {
            // Warns and returns false when the fee grid has no focused data row.
            if (this.grvSlipCost.GetDataRow(grvSlipCost.FocusedRowHandle) == null)
            {
                CMsgUtil.ShowWarning("未选中要操作的行.请选择要删除行");
                return false;
            }
            return true;
        }

        private void DeleteRowSlipCost()
        {
            if (IsSeleced())
            {
                // The check above reads the grid's focused row, while the deletion goes through
                // CurrentSlipCostRow from the binding context.
                CurrentSlipCostRow.Delete();
            }
        }
        #endregion

        #region 刷新数据
        private void RefreshControlState()
        {
            // With no slip, every command that acts on a slip is disabled; the fee and receipt row
            // buttons are left as they were.
            if (IsEmpty)
            {
                btnSave.Enabled = btnDelete.Enabled = btnCancel.Enabled  = btnRemind.Enabled = btnConfirm.Enabled= btnUnConfirm.Enabled =false;
            }
            else
            {
                // All editing commands, including those on the fee panel and the receipt toolbar,
                // are enabled only while the slip is unconfirmed.
                btnSave.Enabled = btnDelete.Enabled = btnCancel.Enabled = btnAddSlip.Enabled = btnAddInvoice.Enabled = btnDeleteInvoice.Enabled= btnCopySlip.Enabled = btnDeleteSlip.Enabled = !IsConfirmed;
                // A new slip must be saved before it can be confirmed. Example: after NewSlip,
                // IsNew is true and confirmed is unset, so Save is enabled and Confirm is not;
                // once Save succeeds, IsNew turns false and Confirm becomes available.
                btnConfirm.Enabled = !IsNew && !IsConfirmed;
                btnUnConfirm.Enabled = IsConfirmed && !IsNew;
                // Sets every control on the form read-only, or back, according to the confirmed
                // flag.
                CCltUtil.SetControlReadOnly(Controls, IsConfirmed);

                // Grid columns are switched separately, because the grids' per-column AllowEdit
                // settings are set here apart from the call above.
                for (int i = 0; i < grvReceiveInfo.Columns.Count; i++)
                {
                    grvReceiveInfo.Columns[i].OptionsColumn.AllowEdit = !IsConfirmed;
                }

                for (int i = 0; i < grvSlipCost.Columns.Count; i++)
                {
                    grvSlipCost.Columns[i].OptionsColumn.AllowEdit = !IsConfirmed;
                }
            }

            // The first call passes the configured business type together with the slip row, which
            // may be null here; the second call, made only when a slip exists, passes the slip id
            // with a false flag.
            ctlAttachment.GetAttachmentInfo(ctlAttachment.BizType, drwCurrentSlip, IsConfirmed);
            if (drwCurrentSlip != null)
            {
                ctlAttachment.GetAttachmentInfo(drwCurrentSlip["slip_id"].ToString(), drwCurrentSlip, false);
            }
        }

        /// <summary>
        /// Sums local_amount over the fee grid's rows into the header's bank_amount; a null
        /// local_amount is skipped. Example: fee rows of 10 and 20 at rate 6.5 have local amounts
        /// 65 and 130, so bank_amount becomes 195.
        /// </summary>
        private void LocalAmountTotal()
        {
            if (IsEmpty)
                return;
            decimal LocalAmountTotal = new decimal (0);
            try
            {
                //刷新当前行合计
                for (int i = 0; i < grvSlipCost.RowCount; i++)
                {
                    // The loop index is used as a row handle, so it walks the rows in grid order.
                    // Any conversion error ends the loop, and the partial total reached so far is
                    // still written.
                    if (grvSlipCost.GetDataRow(i)["local_amount"] != DBNull.Value)
                    {
                        LocalAmountTotal += Convert.ToDecimal(grvSlipCost.GetDataRow(i)["local_amount"]);
                    }
                }
            }
            catch
            { }

            CurrentSlipRow.BeginEdit();
            CurrentSlipRow["bank_amount"] = LocalAmountTotal;
            CurrentSlipRow.EndEdit();
        }
        #endregion

        private void CopySlip()
        {
            // Does nothing when no fee row is focused.
            if (grvSlipCost.FocusedRowHandle < 0)
                return;

            DataRow drSource = grvSlipCost.GetDataRow(grvSlipCost.FocusedRowHandle);

            // The copy gets a fresh cost_id under the current slip, with the source row's values
            // including its already computed local_amount.
            DataRow drDest = this.DsSlip.Tables["fi_slipcost"].NewRow();
            drDest["cost_id"] = CUtil.NewId();
            drDest["slip_id"] = CurrentSlipRow["slip_id"];
            drDest["costname_id"] = drSource["costname_id"];
            drDest["currency"] = drSource["currency"];
            drDest["amount"] = drSource["amount"];
            drDest["chgrate"] = drSource["chgrate"];
            drDest["local_amount"] = drSource["local_amount"];
            drDest["remark"] = drSource["remark"];
            drDest.EndEdit();
            this.DsSlip.Tables["fi_slipcost"].Rows.Add(drDest);
        }

        private void CopyData(string CostId)
        {
            // CostId receives the slip id from InitArgs; with none, the current data is left in
            // place.
            if (string.IsNullOrEmpty(CostId))
                return;
            string keyId = CostId;
            string pKey = string.Empty;
            this.DsSlip.Clear();
            DataSet ds = BizSlipOp.SelectSlipById(keyId);
            // Rows are only re-keyed and merged when the server returns at least one slip row in
            // its first table; otherwise the form stays empty after the Clear above.
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // SetAdded works only on rows in the Unchanged state and turns the fetched slip
                // into an insert, so saving creates a new record instead of updating the source.
                dr.SetAdded();
                dr.BeginEdit();
                // One new key is shared by the header and, below, by every child row, so the
                // copied fees and receipt rows hang off the new slip.
                pKey = CUtil.NewId();
                dr["slip_id"] = pKey;

                // The creator becomes the current user with server time, and the confirmation user
                // and date and the slip number are cleared (saving draws a new number); other
                // columns keep their copied values. Rows of other tables in ds are re-keyed to the
                // new slip below.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    if (dc.ColumnName == "slip_id")
                        continue;
                    if (dc.ColumnName == "create_user_id")
                        dr[dc.ColumnName] = CApp.CurrentSession.UserId;
                    else if (dc.ColumnName == "create_user_name")
                        dr[dc.ColumnName] = CApp.CurrentSession.UserName;
                    else if (dc.ColumnName == "create_date")
                        dr[dc.ColumnName] =  CCltUtil.GetServerTime();
                    else if (dc.ColumnName == "confirm_date")
                        dr[dc.ColumnName] = System.DBNull.Value;
                    else if (dc.ColumnName == "confirm_user_id")
                        dr[dc.ColumnName] =  System.DBNull.Value;
                    else if (dc.ColumnName == "confirm_user_name")
                        dr[dc.ColumnName] = System.DBNull.Value;
                    else if (dc.ColumnName == "slip_no")
                        dr[dc.ColumnName] = System.DBNull.Value;
                    else
                        dr[dc.ColumnName] = dr[dc.ColumnName];
                    dr.EndEdit();
                }

                // Every table after the first is treated as a child table. Rows are marked as
                // inserts and given new ids so that they cannot collide with the source slip's
                // rows.
                for (int t = 1; t < ds.Tables.Count; t++)
                {
                    foreach (DataRow drChild in ds.Tables[t].Rows)
                    {
                        drChild.SetAdded();
                        if (ds.Tables[t].Columns.Contains("slip_id"))
                            drChild["slip_id"] = pKey;
                        if (ds.Tables[t].TableName == "fi_slipcost")
                            drChild["cost_id"] = CUtil.NewId();
                        if (ds.Tables[t].Columns.Contains("slip_detail_id"))
                            drChild["slip_detail_id"] = CUtil.NewId();
                    }
                }

                // Merge keeps the Added row states, so the next save inserts the whole copy.
                this.DsSlip.Merge(ds);
            }
        }
        /// <summary>
        /// Deleting an Added row removes it outright; deleting a loaded row marks it Deleted, so
        /// GetChanges sends it as a delete.
        /// </summary>
        private void DeleteInvoiceData()
        {
            if (CurSlipDetailRow == null)
                return;
            this.CurSlipDetailRow.Delete();
        }

        private void DeleteSlipDetail()
        {
            if (CurSlipDetailRow == null)
                return;
           this.CurSlipDetailRow.Delete();
        }

  #region 事件操作
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            // Checked here and again inside NewSlip; answering Cancel to the prompt keeps the
            // current slip.
            if (!CanClose())
                return;
            this.DsSlip.Clear();
            NewSlip();
            ReadOnly(false);
            // A new slip has no negotiate flag set, so the accrual and negotiate date start
            // locked, matching IsCheckNegotiate for is_negotiate other than "T".
            spnAccrual.Properties.ReadOnly = dtenegotiatedate.ReadOnly = true;
            // Reminders are enabled only after the first successful save, which sets
            // btnRemind.Enabled in Save.
            btnRemind.Enabled = false;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        private void btnUnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentSlipRow != null)
            {
                try
                {
                    // Clears all confirmation fields in one edit and then saves the whole dataset,
                    // not just GetChanges.
                    CurrentSlipRow.BeginEdit();
                    CurrentSlipRow["confirmed"] = "F";
                    CurrentSlipRow["confirm_user_id"] = DBNull.Value;
                    CurrentSlipRow["confirm_user_name"] = DBNull.Value;
                    CurrentSlipRow["confirm_date"] = DBNull.Value;
                    CurrentSlipRow.EndEdit();
                    BizSlipOp.SaveData(DsSlip);
                    CMsgUtil.ShowMessage("撤销审核成功");

                    // Account maintenance for the slip is called with action "del"; its failure is
                    // swallowed and does not block the unconfirm.
                    try
                    {
                        string maintainArgStr = "slip_id|" + CurrentSlipRow["slip_id"] + ";action_type|del;" + "biz_type|Slip;";
                        this.BizFiGeneralOp.MaintainSoAccountRec(maintainArgStr);
                    }
                    catch
                    {
                    }

                    // After AcceptChanges the cleared fields count as saved, and
                    // RefreshControlState unlocks editing because the row's confirmed is now "F".
                    DsSlip.AcceptChanges();
                    IsConfirmed = false;

                    RefreshControlState();
                }
                catch
                {
                    // Only a message is shown here; the row keeps the values written above.
                    CMsgUtil.ShowMessage("撤销审核失败");
                }
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentSlipRow != null)
            {
                // Snapshot of the four confirmation fields, used to restore the row if the server
                // save fails.
                object[] oldConfirm = { CurrentSlipRow["confirmed"], CurrentSlipRow["confirm_user_id"], CurrentSlipRow["confirm_user_name"], CurrentSlipRow["confirm_date"] };
                // Tells apart a failure before the server accepted the save (restore the row) from
                // one after it (the row keeps the confirmed values the server now holds).
                bool saved = false;
                try
                {
                    CurrentSlipRow.BeginEdit();
                    CurrentSlipRow["confirmed"] = "T";
                    CurrentSlipRow["confirm_user_id"] = CApp.CurrentSession.UserId;
                    CurrentSlipRow["confirm_user_name"] = CApp.CurrentSession.UserName;
                    CurrentSlipRow["confirm_date"] = CCltUtil.GetServerTime();
                    CurrentSlipRow.EndEdit();

                    // The confirm date comes from server time, not the client clock, in line with
                    // the copy logic in CopyData.
                    BizSlipOp.SaveData(DsSlip);
                    saved = true;
                    // Account maintenance with action "add" runs only after the save succeeded;
                    // its own failure is swallowed.
                    try
                    {
                        string maintainArgStr = "slip_id|" + CurrentSlipRow["slip_id"] + ";action_type|add;" + "biz_type|Slip;";
                        this.BizFiGeneralOp.MaintainSoAccountRec(maintainArgStr);
                    }
                    catch
                    {
                    }

                    DsSlip.AcceptChanges();
                    IsConfirmed = true;
                    RefreshControlState();
                    CMsgUtil.ShowMessage("审核成功");

                }
                catch
                {
                    // Rolls the row back only when the server never stored the confirmation, so a
                    // failed confirm leaves an unconfirmed slip editable.
                    if (!saved)
                    {
                        CurrentSlipRow.BeginEdit();
                        CurrentSlipRow["confirmed"] = oldConfirm[0];
                        CurrentSlipRow["confirm_user_id"] = oldConfirm[1];
                        CurrentSlipRow["confirm_user_name"] = oldConfirm[2];
                        CurrentSlipRow["confirm_date"] = oldConfirm[3];
                        CurrentSlipRow.EndEdit();
                    }
                    CMsgUtil.ShowMessage("审核失败");
                }
            }
        }

        private void btnRemind_Click(object sender, System.EventArgs e)
        {
          // Opens the shared schedule form for the current slip row; the button is disabled when
          // there is no slip or it is confirmed.
          this.frmRelateSchedule.ShowForm(drwCurrentSlip);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            CancelData();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteSlip();
        }

        /// <summary>
        /// Re-entry guard: the handler writes local_amount on the same row, which raises
        /// ColumnChanged again; the flag turns those nested calls into no-ops.
        /// </summary>
        private bool SlipCost_ColumnChangedEnable = true;
        private void SlipCost_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!SlipCost_ColumnChangedEnable)
                return;
            this.SlipCost_ColumnChangedEnable = false;

            switch (e.Column.ColumnName)
            {
                case "cost_id":
                    break;
                case "currency":
                    break;
                case "amount":
                case "chgrate":
                    decimal amount = new decimal(0);
                    decimal chgrate = new decimal(0);
                    try
                    {
                        // A value that cannot be converted, such as DBNull, stops the conversion
                        // with the failing value left at 0. Example: amount 100 with chgrate unset
                        // gives local_amount 0.
                        amount = Convert.ToDecimal(e.Row["amount"]);
                        chgrate = Convert.ToDecimal(e.Row["chgrate"]);
                    }
                    catch
                    { }
                    // Example: amount 100 at chgrate 6.5 gives local_amount 650, after which the
                    // header's bank_amount is totalled again.
                    e.Row["local_amount"] = amount * chgrate;
                    e.Row.EndEdit();

                    // Recomputes bank_amount on the header; that write goes to fi_slip, so it
                    // passes through Slip_ColumnChanged, which ignores the column.
                    this.LocalAmountTotal();
                    break;
                case "remark":
                    break;
            }

            SlipCost_ColumnChangedEnable = true;
        }

        private bool FiSlipDetail_ColumnChangedEnable = true;
        /// <summary>
        /// Only cur_receive_amount is checked; every other column just ends the edit and refreshes
        /// the grid. The guard flag keeps the corrective writes below from re-entering this
        /// handler.
        /// </summary>
        private void FiSlipDetail_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!FiSlipDetail_ColumnChangedEnable)
                return;
            this.FiSlipDetail_ColumnChangedEnable=false;
            
            switch (e.Column.ColumnName)
            {
                case "cur_receive_amount":
                    // Without a header gross amount the entry is refused and the focused row's
                    // value reset to 0.
                    if (string.IsNullOrEmpty(drwCurrentSlip["gross_amount"].ToString()))
                    {
                        CMsgUtil.ShowMessage("请先填写表头的收汇金额");
                        CurSlipDetailRow["cur_receive_amount"] = 0;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                        {
                            double lastgrossAmount = 0;
                            // By the time ColumnChanged fires, the new value is already in the
                            // row, so this sum includes it. The table is taken by position, and
                            // the sum reads cur_receive_amount from each non-deleted row.
                            foreach (DataRow dr in DsSlip.Tables[2].Rows)
                            {
                                if (dr.RowState == DataRowState.Deleted)
                                    continue;
                                lastgrossAmount += Convert.ToDouble(dr["cur_receive_amount"] == DBNull.Value ? 0 : dr["cur_receive_amount"]);
                            }
                            // Example: gross 1000 with existing allocations 300 and 500; entering
                            // 300 gives a total of 1100, which is over 1000, so the entry is reset
                            // to 0. Entering 200 gives 1000, which is accepted.
                            if (lastgrossAmount > Convert.ToDouble(drwCurrentSlip["gross_amount"].ToString()))
                            {
                                CMsgUtil.ShowMessage("合计收款大于收汇金额，请确认！");
                                CurSlipDetailRow["cur_receive_amount"] = 0;
                            }
                            else
                            {
                                // Remaining unreceived = order unreceived minus this allocation,
                                // for example 800 − 300 = 500; left unchanged when the order's
                                // unreceived amount is null.
                                if (e.Row["so_unrec_amount"] != DBNull.Value)
                                    e.Row["cur_unreceive_amount"] = Convert.ToDecimal(e.Row["so_unrec_amount"]) - Convert.ToDecimal(e.Row["cur_receive_amount"]);
                            }
                        }
                    }
                    break;
            }
            // Runs for every column, so the row's edit is ended and the grid redrawn with the
            // corrected values.
            e.Row.EndEdit();
            grvReceiveInfo.RefreshData();
            this.FiSlipDetail_ColumnChangedEnable = true;
        }

        //---增加费用行
        private void btnAddSlip_Click(object sender, System.EventArgs e)
        {
            NewSlipCost();
        }

        //复制一行
        private void btnCopySlip_Click(object sender, System.EventArgs e)
        {
            CopySlip();
        }

        //删除刪除行
        private void btnDeleteSlip_Click(object sender, System.EventArgs e)
        {
            DeleteRowSlipCost();
        }
        /// <summary>
        /// 收汇方式是押 汇
        /// </summary>
        private void chkIsNegotiate_CheckedChanged(object sender, EventArgs e)
        {
            // Checking unlocks accrual and negotiate date; unchecking clears both and locks them,
            // so unchecking discards values entered for negotiation.
            if (chkIsNegotiate.Checked == true)
            {
                spnAccrual.Properties.ReadOnly = dtenegotiatedate.ReadOnly = false;
            }
            else
            {
                spnAccrual.EditValue = null;
                dtenegotiatedate.Value = null;
                spnAccrual.Properties.ReadOnly = dtenegotiatedate.ReadOnly = true;
            }
        }

        private void btnSelectSoNo_Click(object sender, System.EventArgs e)
        {
            if (this.FrmSelectShipNo.ShowDialog() == DialogResult.OK)
            {

                if (this.CurrentSlipRow != null)
                {
                    // The invoice box is made writable only while the picked shipment is copied
                    // into the row, then locked again below.
                    txtexportid.Properties.ReadOnly = false;
                    CurrentSlipRow.BeginEdit();
                    CurrentSlipRow["invoice_no"] = this.FrmSelectShipNo.drSelected["invoice_no"];
                    CurrentSlipRow["so_id"] = this.FrmSelectShipNo.drSelected["ship_header_id"];
                    CurrentSlipRow["so_no"] = this.FrmSelectShipNo.drSelected["ship_header_no"];
                    // Writing gross_amount raises Slip_ColumnChanged, which resets net_amount and
                    // recomputes local_amount from the current chgrate.
                    CurrentSlipRow["gross_amount"] = this.FrmSelectShipNo.drSelected["cash_amount"];
                    CurrentSlipRow["cust_id"] = frmSelectShipNo.drSelected["cust_id"];
                    CurrentSlipRow["cust_name"] = frmSelectShipNo.drSelected["cust_name"];
                    CurrentSlipRow["payee"] = frmSelectShipNo.drSelected["signer_office_id"];
                    CurrentSlipRow.EndEdit();
                    // Keeps the picked gross so that spngrossamount_Leave can warn when the user
                    // later edits it; DBNull counts as 0, which turns that warning off.
                    amount = Convert.ToDecimal(CurrentSlipRow["gross_amount"] == DBNull.Value ? 0 : CurrentSlipRow["gross_amount"]);
                    txtexportid.Properties.ReadOnly = true;
                }
            }
        }
        private bool SlipColumnChangedEnable = true;
        /// <summary>
        /// Handles three header columns and ignores the rest. The guard flag stops the nested
        /// writes to the same row from re-entering; a "" or null proposed value on any of them
        /// clears that column and its derived ones to DBNull.
        /// </summary>
        private void Slip_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            
            if (IsEmpty)
                return;
            if (!this.SlipColumnChangedEnable)
                return;
            this.SlipColumnChangedEnable = false;
            switch (e.Column.ColumnName)
            {
                case "op_user_id":
                    {
                        // Clearing the claimant also clears its name, office and pick date, so a
                        // slip is never left half-claimed.
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["op_user_id"] = System.DBNull.Value;
                            e.Row["op_user_name"] = System.DBNull.Value;
                            e.Row["op_office_id"] = System.DBNull.Value;
                            e.Row["op_office_name"] = System.DBNull.Value;
                            e.Row["pick_date"] = System.DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else
                        {
                            // Looks up the chosen user and copies the office id and office code;
                            // when the lookup returns no bs_user row, the office fields and pick
                            // date are left as they were.
                            DataSet dsUser = this.bizUser.SelectById(e.ProposedValue.ToString());
                            if (dsUser != null && dsUser.Tables.Contains("bs_user") && dsUser.Tables["bs_user"].Rows.Count > 0)
                            {
                                e.Row["op_office_name"] = dsUser.Tables["bs_user"].Rows[0]["office_code"];
                                e.Row["op_office_id"] = dsUser.Tables["bs_user"].Rows[0]["office_id"];
                                // The pick date uses the client clock, unlike the confirm date,
                                // which uses server time.
                                e.Row["pick_date"] = System.DateTime.Now;
                                e.Row.EndEdit();
                            }
                        }
                    }
                    break;
                case "gross_amount"://收汇金额
                    {
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            // Clearing gross also clears net and local amounts, since both are
                            // derived from it.
                            e.Row["gross_amount"] = System.DBNull.Value;
                            e.Row["net_amount"] = e.Row["gross_amount"];
                            e.Row["local_amount"] = System.DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else
                        {
                            // Each gross edit resets net to gross; fees are subtracted again only
                            // by SaveData. Example: gross 1000 at chgrate 6.8 gives net_amount
                            // 1000 and local_amount 6800.
                            e.Row["net_amount"] = e.Row["gross_amount"];
                            if (e.Row["gross_amount"].ToString() != "" && e.Row["chgrate"].ToString() != "")
                            {
                                e.Row["local_amount"] = Convert.ToDecimal(e.Row["gross_amount"]) * Convert.ToDecimal(e.Row["chgrate"]);
                            }
                            e.Row.EndEdit();
                        }
                    }
                    break;
                case "chgrate"://水单主表汇率
                    {
                        if ((e.ProposedValue == null) || (e.ProposedValue.ToString() == ""))
                        {
                            e.Row["chgrate"] = System.DBNull.Value;
                            e.Row["local_amount"] = System.DBNull.Value;
                            e.Row.EndEdit();
                        }
                        else
                        {
                            if (e.Row["gross_amount"].ToString() != "" && e.Row["chgrate"].ToString() != "")
                            {
                                // Same product as the gross_amount case, recomputed when the rate
                                // changes. Example: gross 1000 with the rate changed to 7 gives
                                // local_amount 7000.
                                e.Row["local_amount"] = Convert.ToDecimal(e.Row["gross_amount"]) * Convert.ToDecimal(e.Row["chgrate"]);
                            }
                            e.Row.EndEdit();
                        }
                    }
                    break;
            }
            this.SlipColumnChangedEnable = true;
        }

        private void spngrossamount_Leave(object sender, EventArgs e)
        {
            if (this.drwCurrentSlip == null)
                return;
            // Runs its comparison only after a shipment has been picked with a non-zero gross, so
            // a manually typed gross is never checked.
            if (amount == new decimal(0))
                return;
            // Compares the spin value with the picked shipment's cash_amount and only warns; the
            // changed gross is kept.
            if (Convert.ToDecimal(spngrossamount.Value) != Convert.ToDecimal(this.FrmSelectShipNo.drSelected["cash_amount"].ToString()))
            {
                CMsgUtil.ShowWarning("收汇金额已经发生改变");
            }
            
        }

        /// <summary>
        /// One-shot change detector: the first column change in any of the three tables sets
        /// bChanged and detaches this handler from all three, so later edits cost nothing. LoadData
        /// attaches it again.
        /// </summary>
        void Table_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            bChanged = true;
            DsSlip.Tables["fi_slip"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slipcost"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsSlip.Tables["fi_slip_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        void btnSoNo_Click(object sender, EventArgs e)
        {
            if (CurrentSlipRow == null)
                return;
            // Receivable orders are picked per customer, so a payer must be chosen first.
            if (string.IsNullOrEmpty(luecustname.KeyValue.ToString()))
            {
                CMsgUtil.ShowMessage("请先选择付款单位！");
                return;
            }

            // A new picker is created, filtered to the payer, and disposed on every click.
            FrmSelectSoAccountRec frm = new FrmSelectSoAccountRec();
            frm.CustId = luecustname.KeyValue.ToString();
            frm.CustName = luecustname.TextValue.ToString();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                {
                    // A focused row that was just added (for example, a blank row from the add
                    // button) is removed first, so the picked orders take its place instead of
                    // leaving an empty allocation.
                    if (CurSlipDetailRow != null && CurSlipDetailRow.RowState == System.Data.DataRowState.Added)
                    {
                        this.CurSlipDetailRow.Delete();
                    }

                    foreach (DataRow drSelect in frm.drSelected)
                    {
                        DataRow drNewRow = DsSlip.Tables["fi_slip_detail"].NewRow();
                        drNewRow["slip_detail_id"] = CUtil.NewId();
                        drNewRow["slip_id"] = CurrentSlipId;
                        drNewRow["so_id"] = drSelect["so_id"];
                        drNewRow["so_no"] = drSelect["so_no"];
                        drNewRow["so_amount"] = drSelect["so_amount"];
                        drNewRow["ship_amount"] = drSelect["ship_amount"];
                        drNewRow["so_receive_amount"] = drSelect["so_receive_amount"];
                        drNewRow["so_unrec_amount"] = drSelect["so_unrec_amount"];
                        drNewRow["sea_freight"] = drSelect["sea_freight"];
                        // Nothing has been allocated from this slip yet, so the remaining
                        // unreceived amount starts equal to the order's unreceived amount.
                        drNewRow["cur_unreceive_amount"] = drSelect["so_unrec_amount"];
                        DsSlip.Tables["fi_slip_detail"].Rows.Add(drNewRow);
                        grvReceiveInfo.RefreshData();
                    }
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// Adds a blank receipt row after checking that the header has a gross amount.
        /// </summary>
        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            this.NewSlipDetail();
        }

        /// <summary>
        /// Deletes the focused receipt row, if any.
        /// </summary>
        private void btnDeleteInvoice_Click(object sender, EventArgs e)
        {
            this.DeleteSlipDetail();
        }
    #endregion   
    }

}
