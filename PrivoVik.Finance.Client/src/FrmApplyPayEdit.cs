/*
 * Edits one payment request: a single header row in fi_apply_pay and its lines in
 * fi_apply_pay_detail, both held in one lazily built dataset that the header controls and the
 * detail grid are bound to. LoadData either starts a new header (NewData) or loads a bill by id
 * (SearchData). ColumnChanged handlers then fill in supplier contacts, the applicant's office and
 * per-line amounts, and roll the line sums up into the header. Save, delete, confirm, unconfirm
 * and pay-finish send DsFiApplyPay.GetChanges() to the server object and then call AcceptChanges,
 * after which RefreshControlState works out which controls are usable. Init has to run before
 * LoadData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using DevExpress.XtraEditors;
using PrivoVik.BaseData.Client;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// 付款申请
    /// </summary>
    public class FrmApplyPayEdit : frmBase
    {
        /// <summary>
        /// Backing field of DsFiApplyPay. LoadData and SetDataBinding also read it directly, so the
        /// property must already have been read once (InitEvent does this) or those lines see null.
        /// </summary>
        private CDsFiApplyPay dsFiPayFreight = null;

        /// <summary>
        /// Set when the load arguments contain "isreadonly", set true by confirming and false by
        /// unconfirming or NewData; it is handed to the attachment control so attachments follow
        /// the bill's edit state.
        /// </summary>
        private bool IsReadOnly;
        /// <summary>
        /// Written by the IsConfirmed setter and getter; whenever a header row exists, reads of
        /// IsConfirmed come from the row's confirmed column, not from this field.
        /// </summary>
        private bool isCheck;
        /// <summary>
        /// Written by IsPayFinish; whenever a header row exists, reads of IsPayFinish come from the
        /// row's pay_finish_flag column, not from this field.
        /// </summary>
        private bool m_PayFinish;
        /// <summary>
        /// Server-side business objects, each created on first use through CApp.CreateObject and
        /// then reused for the life of the form.
        /// </summary>
        private IBizFiApplyPay bizFiApplyPay;
        private IBizBase bizFiApplyPayDetail;
        private IBizBase bizFiPayPurcharseDetail;
        private IBizFiGeneralOp bizFiGeneralOp;
        private IBizBase m_bizSupplier;
        private IBizBase m_bizVwCustInfo;
        private IBizBase m_bizUser;
        private IBizBase m_bizCustInfo;
        private IBizBase m_bizCorp;
        /// <summary>
        /// Schedule dialog, created once by frmRelateSchedule and reused on every later click.
        /// </summary>
        private FrmRelateSchedule m_frmRelateSchedule;
        /// <summary>
        /// Re-entrancy guard for FiApplyPay_ColumnChanged: that handler writes other columns of the
        /// same row, and each write raises ColumnChanged again.
        /// </summary>
        private bool headerColumnChangedEnable = true;
        /// <summary>
        /// Re-entrancy guard for FiApplyPayDetail_ColumnChanged, which writes warning_amount or
        /// approve_unpay_amount back into the row being edited.
        /// </summary>
        private bool detailColumnChangedEnable = true;

        /// <summary>
        /// Builds the controls only; business wiring happens in Init.
        /// </summary>
        public FrmApplyPayEdit()
        {
            InitializeComponent();
        }
                                      
        /// <summary>
        /// 临时数据集
        /// </summary>
        private CDsFiApplyPay DsFiApplyPay
        {
            get
            {
                // Merging an empty CDsFiApplyPayDetail adds the fi_apply_pay_detail table to the
                // header dataset, so one instance carries both tables for the bindings, the grid
                // and the ColumnChanged handlers.
                if (dsFiPayFreight == null)
                {
                    dsFiPayFreight = new CDsFiApplyPay();
                    dsFiPayFreight.Merge(new CDsFiApplyPayDetail());
                }

                return dsFiPayFreight;
            }
        }

        /// <summary>
        /// 数据集是否为空
        /// </summary>
        private bool IsEmpty
        {
            // Rows.Count includes rows that are marked Deleted, so a header deleted but not yet
            // accepted still counts as present.
            get { return DsFiApplyPay.Tables["fi_apply_pay"].Rows.Count < 1; }
        }

        /// <summary>
        /// 是否是新单
        /// </summary>
        private bool IsNew
        {
            get
            {
                // With no header there is nothing to call new, so the Added check below is never
                // reached on an empty table.
                if (IsEmpty)
                {
                    return false;
                }

                // A header added by NewData stays Added until a successful save calls
                // AcceptChanges, and RefreshControlState keys Delete, Confirm, Refresh and the
                // schedule button off this.
                return (CurrentRow.RowState == DataRowState.Added);
            }
        }

        /// <summary>
        /// 是否审核
        /// </summary>
        private bool IsConfirmed
        {
            get
            {
                // An empty form reports confirmed, which leaves any caller that tests it on the
                // locked side.
                if (IsEmpty)
                {
                    return true;
                }

                // Only "T", in any case, counts as confirmed; "F", an empty string and DBNull
                // (whose ToString is empty) all read as false.
                this.isCheck = CurrentRow["confirmed"].ToString().ToUpper() == "T" ? true : false;

                return isCheck;
            }

            // Stores only the field; the next read still comes from the header row.
            set
            {
                this.isCheck = value;
            }
        }

        /// <summary>
        /// 是否已付清
        /// </summary>
        private bool IsPayFinish
        {
            get
            {
                // An empty form reports paid off, so btnPayFinish_Click would return before doing
                // anything.
                if (IsEmpty)
                {
                    return true;
                }

                // Same rule as IsConfirmed: only "T", in any case, counts as finished.
                this.m_PayFinish = CurrentRow["pay_finish_flag"].ToString().ToUpper() == "T" ? true : false;

                return m_PayFinish;
            }

            set
            {
                this.m_PayFinish = value;
            }
        }

        /// <summary>
        /// 付款申请处理层
        /// </summary>
        private IBizFiApplyPay BizFiApplyPay
        {
            get
            {
                if (bizFiApplyPay == null)
                {
                    // The object is created by its class name; the "as" cast yields null if the
                    // created object does not implement IBizFiApplyPay.
                    bizFiApplyPay = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiApplyPay") as IBizFiApplyPay;
                }

                return bizFiApplyPay;
            }
        }

        /// <summary>
        /// 付款申请明细处理层
        /// </summary>
        private IBizBase BizFiApplyPayDetail
        {
            get
            {
                if (bizFiApplyPayDetail == null)
                {
                    // Used by SearchData to load the detail lines of a bill by apply_pay_id.
                    bizFiApplyPayDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiApplyPayDetail") as IBizBase;
                }

                return bizFiApplyPayDetail;
            }
        }

        /// <summary>
        /// 采购付款明细处理层
        /// </summary>
        private IBizBase BizPayPurcharseDetail
        {
            get
            {
                if (bizFiPayPurcharseDetail == null)
                {
                    // Used by btnUnConfirm_Click: any row it returns for the bill blocks
                    // unconfirming.
                    bizFiPayPurcharseDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharseDetail") as IBizBase;
                }

                return bizFiPayPurcharseDetail;
            }
        }

        /// <summary>
        /// 财务通用处理层
        /// </summary>
        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    // Lazily created like the other business objects.
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as IBizFiGeneralOp;
                }

                return bizFiGeneralOp;
            }
        }

        /// <summary>
        /// 临时数据集当前记录
        /// </summary>
        DataRow currentRow = null;

        /// <summary>
        /// 主表的当前记录列
        /// </summary>
        private DataRow CurrentRow
        {
            get
            {
                // Reads the first table by index and only ever its first row; the form holds at
                // most one header at a time, and callers must handle the null returned when there
                // is none.
                if (DsFiApplyPay.Tables[0].Rows.Count < 1)
                {
                    return null;
                }

                return this.DsFiApplyPay.Tables[0].Rows[0];
            }
        }

        /// <summary>
        /// 子表的当前记录列
        /// </summary>
        private DataRow CurrentDetailRow
        {
            get
            {
                // Callers treat a null result as "no focused detail row" and then do nothing.
                if (grvApply == null)
                {
                    return null;
                }

                return grvApply.GetDataRow(grvApply.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 供应商数据处理层
        /// </summary>
        private IBizBase bizSupplier
        {
            get
            {
                if (m_bizSupplier == null)
                {
                    m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier");
                }

                return m_bizSupplier;
            }
        }

        /// <summary>
        /// 客户数据处理层
        /// </summary>
        private IBizBase bizVwCustInfo
        {
            get
            {
                if (m_bizVwCustInfo == null)
                {
                    m_bizVwCustInfo = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }

                return m_bizVwCustInfo;
            }
        }

        /// <summary>
        /// 员工数据处理层
        /// </summary>
        private IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    // Used by the apply_user_id branch of FiApplyPay_ColumnChanged to look up the
                    // applicant's office.
                    m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }

                return m_bizUser;
            }
        }

        private FrmSelectFreightInvoice frmFreightFilter = null;

        /// <summary>
        /// 发票选择
        /// </summary>
        private FrmSelectFreightInvoice FrmFreightFilter
        {
            get
            {
                if (frmFreightFilter == null)
                {
                    frmFreightFilter = new FrmSelectFreightInvoice();
                }

                return frmFreightFilter;
            }
        }

        /// <summary>
        /// 客户信息数据处理层
        /// </summary>
        private IBizBase bizCustInfo
        {
            get
            {
                if (m_bizCustInfo == null)
                {
                    m_bizCustInfo = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustInfo");
                }

                return m_bizCustInfo;
            }
        }

        /// <summary>
        /// 往来单位数据处理层
        /// </summary>
        private IBizBase bizCorp
        {
            get
            {
                if (m_bizCorp == null)
                {
                    // Reads vw_crm_corporation; both NewData and the supplier_id branch of
                    // FiApplyPay_ColumnChanged copy contact and bank columns from its first row.
                    m_bizCorp = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCorporation");
                }

                return m_bizCorp;
            }
        }

        /// <summary>
        /// 相关日程
        /// </summary>
        private FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    // The business type ties the schedules this dialog shows and creates to
                    // payment requests; it is set once, when the dialog is first built.
                    m_frmRelateSchedule.BizType = "fi.ApplyPayEdit";
                }

                return m_frmRelateSchedule;
            }
        }

        /// <summary>
        /// 数据集是否改变
        /// </summary>
        private bool bChanged = false;
        
        /// <summary>
        /// When set before NewData runs, the new header is prefilled with this supplier and its
        /// contact and bank details.
        /// </summary>
        public string supplierId { get; set; }

        /// <summary>
        /// 初始化对象。
        /// </summary>
        /// <param name="args">初始的参数。</param>
        public override void Init(string args)
        {
            // The order matters: the toolbar permission check uses the form's Tag, InitEvent
            // creates the dataset and attaches the column handlers, and the bindings and grid then
            // attach to that same dataset instance.
            base.Init(args);
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), this.tlbOperator);
            this.InitEvent();
            this.SetDataBinding();
            this.InitGrid();
        }

        /// <summary>
        /// 根据参数处理打开什么单据
        /// </summary>
        /// <param name="args">参数</param>
        /// <returns></returns>
        public override void LoadData(string args)
        {
            // Asking first keeps a switch to another bill from silently dropping unsaved edits; if
            // the user cancels the prompt, nothing is loaded.
            if (!this.CanClose())
            {
                return;
            }
            base.LoadData(args);
            // Keys read here: action, apply_pay_id and isreadonly. The presence of isreadonly
            // alone makes the form read-only, whatever its value.
            Hashtable ht = CUtil.ParseFormArgs(args);
            string action = String.Empty;
            if (ht.Contains("action"))
            {
                action = ht["action"].ToString();
            }
            string billId = "";
            if (ht.Contains("apply_pay_id"))
            {
                billId = ht["apply_pay_id"].ToString();
            }
            if (ht.Contains("isreadonly"))
            {
                this.IsReadOnly = true;
            }
            // Compared upper-cased, so "new" or "Edit" also match. Any other action leaves the
            // dataset as it was.
            switch (action.ToUpper())
            {
                case "NEW":
                    NewData();

                    break;
                case "EDIT":
                    this.SearchData(billId);

                    break;

            }
            // 动态订阅DataTable单列的ColumnChanged事件
            dsFiPayFreight.Tables["fi_apply_pay"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            // Removing each handler before adding it keeps repeated LoadData calls from stacking
            // subscriptions. Table_Changed unsubscribes itself on the first edit, so every load
            // re-arms that one-time change detection.
            dsFiPayFreight.Tables["fi_apply_pay"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsFiPayFreight.Tables["fi_apply_pay_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsFiPayFreight.Tables["fi_apply_pay_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Runs once from Init; running it a second time would attach every handler twice, and
            // each click would then act twice.
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnCancle.Click += new EventHandler(btnCancle_Click);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnUnConfirm.Click += new EventHandler(this.btnUnConfirm_Click);
            this.btnPayFinish.Click += new EventHandler(this.btnPayFinish_Click);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnAddDetail.Click += new EventHandler(btnAddDetail_Click);
            this.btnDeleteDetail.Click += new EventHandler(this.btnDeleteDetail_Click);

            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);

            // These handlers stay attached for the life of the form, unlike Table_Changed, and
            // they fire for edits from both the bound controls and code.
            this.DsFiApplyPay.Tables["fi_apply_pay"].ColumnChanged += new DataColumnChangeEventHandler(this.FiApplyPay_ColumnChanged);
            this.DsFiApplyPay.Tables["fi_apply_pay_detail"].ColumnChanged += new DataColumnChangeEventHandler(this.FiApplyPayDetail_ColumnChanged);
            // btnPoNo is the button editor inside the po_no grid cell, so a click acts on the
            // focused detail row.
            this.btnPoNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPoNo_Click);
            btnRelateSchedule.Click += new EventHandler(btnRelateSchedule_Click);
        }
       
        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Every binding uses the same dataset instance and a "fi_apply_pay.column" path, so
            // they share one currency manager, the same one EndCurrentEdit fetches through
            // BindingContext[DsFiApplyPay, "fi_apply_pay"].
            this.txtApplyPayNo.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.apply_pay_no");
            this.dteApplyDate.DataBindings.Add("Value", DsFiApplyPay, "fi_apply_pay.apply_date");
            this.dteApplyPayDate.DataBindings.Add("Value", DsFiApplyPay, "fi_apply_pay.apply_pay_date");

            this.speApplyAmount.DataBindings.Add("EditValue", DsFiApplyPay, "fi_apply_pay.apply_amount");

            // Each lookup is bound to both an id column and a name column, so one pick writes both
            // fields of the header.
            this.lueApplyUser.DataBindings.Add("KeyValue", DsFiApplyPay, "fi_apply_pay.apply_user_id");
            this.lueApplyUser.DataBindings.Add("TextValue", DsFiApplyPay, "fi_apply_pay.apply_user_name");
            this.lueApplyOffice.DataBindings.Add("KeyValue", DsFiApplyPay, "fi_apply_pay.apply_office_id");
            this.lueApplyOffice.DataBindings.Add("TextValue", DsFiApplyPay, "fi_apply_pay.apply_office_name");
            this.txtApplyDescription.DataBindings.Add("EditValue", DsFiApplyPay, "fi_apply_pay.apply_description");
            this.lueCurrency.DataBindings.Add("KeyValue", dsFiPayFreight, "fi_apply_pay.currency");
            this.luePayTerm.DataBindings.Add("KeyValue", dsFiPayFreight, "fi_apply_pay.pay_term");

            this.dteApprovePayDate.DataBindings.Add("Value", DsFiApplyPay, "fi_apply_pay.approve_pay_date");
            this.speApproveAmount.DataBindings.Add("EditValue", DsFiApplyPay, "fi_apply_pay.approve_amount");
            this.txtApproveDescription.DataBindings.Add("EditValue", DsFiApplyPay, "fi_apply_pay.approve_description");
            // The check box maps checked to "T" and unchecked to "F", the same strings IsPayFinish
            // compares against.
            this.chkPayFinishFlag.DataBindings.Add("EditValue", DsFiApplyPay, "fi_apply_pay.pay_finish_flag");

            this.lueSupplier.DataBindings.Add("KeyValue", DsFiApplyPay, "fi_apply_pay.supplier_id");
            this.lueSupplier.DataBindings.Add("TextValue", DsFiApplyPay, "fi_apply_pay.supplier_name");
            this.txtSupplierCorporation.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.linkman_name");
            this.txtSupplierTel.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.tel");
            this.txtSupplierFax.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.fax");
            this.txtSupplierEmail.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.email");
            this.txtSupplierZip.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.zip");
            this.txtSupplierAddress.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.address");
            this.txtAccount.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.account");
            this.txtAccountBank.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.account_bank");
            this.txtTaxRegistration.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.tax_registration");

            this.txtInputUserName.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.input_user_name");
            this.dteInputDate.DataBindings.Add("Value", DsFiApplyPay, "fi_apply_pay.input_date");

            this.txtLastModifyName.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.last_modifier_name");
            this.dteLastModifyDate.DataBindings.Add("Value", DsFiApplyPay, "fi_apply_pay.last_modify_date");

            this.txtCheckUserName.DataBindings.Add("Text", DsFiApplyPay, "fi_apply_pay.confirmed_user_name");
            this.dteCheckUserDate.DataBindings.Add("Value", DsFiApplyPay, "fi_apply_pay.confirmed_date");
        }

        /// <summary>
        /// 初始化网格
        /// </summary>
        private void InitGrid()
        {
            // The grid binds to the detail table through the shared dataset, so grid edits raise
            // FiApplyPayDetail_ColumnChanged and ComputeBillAmount sums the same rows.
            grdApply.DataSource = DsFiApplyPay;
            grdApply.DataMember = "fi_apply_pay_detail";
            CGridLayoutManager.SetGridStyle(grdApply);
        }

        /// <summary>
        /// 根据单据ID打开单子
        /// </summary>
        /// <param name="BillId"></param>
        private void SearchData(String BillId)
        {
            // A null or empty id does nothing at all; the current bill and the control state stay
            // as they were.
            if (BillId != null && BillId != "")
            {
                // Clear removes every row without leaving deleted states behind, so the next
                // bill's rows do not mix with the previous one and HasChanges starts out false.
                this.DsFiApplyPay.Clear();
                DataSet ds = this.BizFiApplyPay.SelectById(BillId);

                if (ds != null && ds.Tables.Count > 0)
                {
                    this.DsFiApplyPay.Merge(ds);
                }

                // Detail lines are fetched separately by apply_pay_id and merged into the same
                // detail table.
                DataSet dsDetail = this.BizFiApplyPayDetail.SelectByField("apply_pay_id", BillId);
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    this.DsFiApplyPay.Merge(dsDetail);

                }

                // Runs even when the server returned no header; the empty branch then disables the
                // panels and buttons.
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// Works out control state from IsEmpty, IsNew and IsConfirmed. Every action that adds,
        /// loads, saves, deletes or changes the confirmed flag calls it afterwards.
        /// </summary>
        private void RefreshControlState()
        {
            if (this.IsEmpty)
            {
                // With no bill, the panels and the bill-level buttons are disabled; New and Close
                // are not touched and stay usable.
                this.gpbHeader.Enabled = this.gpbCust.Enabled = gbpApprove.Enabled= tlbInvoice.Enabled = false;
                btnSave.Enabled = btnDelete.Enabled = btnConfirm.Enabled = btnUnConfirm.Enabled = btnPrint.Enabled = btnRefresh.Enabled = btnRelateSchedule.Enabled = btnCancle.Enabled = false;
            }
            else
            {
                this.gpbHeader.Enabled = this.gpbCust.Enabled = gbpApprove.Enabled = tlbInvoice.Enabled = true;
                // Examples: a new bill enables Save but not Delete, Refresh or Confirm, since
                // these need a saved row; a saved, unconfirmed bill enables Save, Delete, Refresh
                // and Confirm; a confirmed bill enables only UnConfirm and PayFinish.
                btnPayFinish.Enabled = !this.IsNew && this.IsConfirmed;
                btnSave.Enabled = !this.IsConfirmed;
                btnDelete.Enabled = btnRefresh.Enabled = btnConfirm.Enabled = !this.IsNew && !this.IsConfirmed;
                btnUnConfirm.Enabled = this.IsConfirmed;
                this.colInvoiceNo.OptionsColumn.AllowEdit = !this.IsConfirmed;
                btnCancle.Enabled = btnAddDetail.Enabled = btnUpdateState.Enabled  = btnDeleteDetail.Enabled= !this.IsConfirmed;

                //文本置灰
                CCltUtil.SetControlReadOnly(this.Controls, this.IsConfirmed);
                // After the general read-only pass over the controls, the two memo editors are set
                // explicitly from the confirmed state.
                txtApproveDescription.Properties.ReadOnly = txtApplyDescription.Properties.ReadOnly = IsConfirmed;
                // Both amounts are always read-only because ComputeBillAmount writes them from the
                // detail sums; the pay-finish check box is disabled because only
                // btnPayFinish_Click sets that flag.
                speApplyAmount.Properties.ReadOnly = true;
                speApproveAmount.Properties.ReadOnly = true;
                chkPayFinishFlag.Enabled = false;
                // Schedules need a bill that already exists on the server, so the button stays off
                // until the first save.
                btnRelateSchedule.Enabled = !IsNew;
                CCltUtil.SetGridViewReadOnly(this.grvApply, this.IsConfirmed);
            }

            // The status list and the attachments are both keyed by the bill's apply_pay_id;
            // attachments also follow IsReadOnly.
            if (this.CurrentRow != null)
            {
                // 单据状态
                this.ctlStatusList1.GetBizStatus(this.CurrentRow["apply_pay_id"].ToString(), this.CurrentRow);
                // 单据附件
                this.ctlAttachment1.GetAttachmentInfo(this.CurrentRow["apply_pay_id"].ToString(), this.CurrentRow, this.IsReadOnly);
            }
        }
                          
        /// <summary>
        /// 重写是否可关闭窗口
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // bChanged is set by the first column change after a load, so a bill that has not been
            // edited since it was opened closes without a prompt.
            if (!this.bChanged)
            {
                return true;
            }

            // 数据发生变更的话进行保存确认
            if (this.DsFiApplyPay.HasChanges())
            {
                // Yes saves, No discards every pending change, and Cancel keeps the form open.
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);

                if (result == DialogResult.Yes)
                {
                    this.SaveData();

                    // A failed save leaves the changes pending, so the form stays open.
                    if (this.DsFiApplyPay.HasChanges())
                    {
                        return false;
                    }
                }
                else if (result == DialogResult.No)
                {
                    // RejectChanges restores both tables to their last accepted state; a header
                    // added by NewData and never saved is removed completely.
                    this.DsFiApplyPay.RejectChanges();
                }
                else
                {
                    return false;
                }
            }

            // The base form gets the final say once the pending changes have been settled.
            return base.CanClose();
        }

        /// <summary>
        /// 结束当前编辑
        /// </summary>
        private void EndCurrentEdit()
        {
            // 结束当前网格编辑
            this.grvApply.PostEditor();

            // The grid editor is posted even when there is no header, so a typed cell value is not
            // lost.
            if (this.IsEmpty)
            {
                return;
            }

            BindingManagerBase bindingManager;
            // Pushes values still sitting in the bound header editors into the row; without this,
            // a value typed without leaving the field would be missing from HasChanges and
            // GetChanges.
            bindingManager = this.BindingContext[this.DsFiApplyPay, "fi_apply_pay"];

            // 结束上一条编辑
            if (bindingManager != null && bindingManager.Count > 0)
            {
                bindingManager.EndCurrentEdit();
            }

            // Same step for the detail table's currency manager, kept separate from the header's.
            bindingManager = this.BindingContext[this.DsFiApplyPay, "fi_apply_pay_detail"];

            // 结束上一条编辑
            if (bindingManager != null && bindingManager.Count > 0)
            {
                bindingManager.EndCurrentEdit();
            }
        }

        /// <summary>
        /// 新建数据
        /// </summary>
        private void NewData()
        {
            // The wait indicator id has to be ended on every path: the early return ends it here,
            // success ends it after the row is added, and the catch passes it to ShowError.
            int waitingFormId = CExceptionUtil.BeginException();

            try
            {
                // A bill with unsaved edits gets the save prompt first; cancelling keeps the
                // current bill.
                if (!this.CanClose())
                {
                    CExceptionUtil.EndException(waitingFormId);
                    return;
                }

                // Old rows are removed without deleted states, so the new bill starts with no
                // pending deletes from the previous one.
                this.DsFiApplyPay.Clear();
                // Only the cached fields are reset here; the new row's confirmed column is left
                // unset, and it reads as not confirmed because DBNull converts to an empty string.
                this.IsConfirmed = false;
                IsReadOnly = false;
                DataRow row = DsFiApplyPay.Tables["fi_apply_pay"].NewRow();

                row.BeginEdit();

                // apply_pay_no is left empty here; SaveData assigns it from the bill sequence on
                // the first save.
                row["apply_pay_id"] = CUtil.NewId();
                row["input_user_id"] = CApp.CurrentSession.UserId;
                row["input_user_name"] = CApp.CurrentSession.UserName;
                // input_date comes from the server clock, while apply_date uses the local clock.
                row["input_date"] = CCltUtil.GetServerTime();
                row["currency"] = "RMB";
                row["apply_date"] = DateTime.Now;
                row["apply_user_id"] = CApp.CurrentSession.UserId;
                row["apply_user_name"] = CApp.CurrentSession.UserName;              
                row["apply_office_id"] = CApp.CurrentSession.OfficeID;
                // The office name column receives the session's OfficeCode, the same mapping the
                // applicant lookup uses.
                row["apply_office_name"] = CApp.CurrentSession.OfficeCode;

                // Prefill maps cust_address to address, cust_zip to zip, cust_account_bank to
                // account_bank, cust_account to account and cust_name to supplier_name. If the
                // supplier is not found, every supplier field stays empty, supplier_id included.
                if (!string.IsNullOrEmpty(supplierId))
                {
                    DataSet ds=bizCorp.SelectById(supplierId);
                    if (ds != null && ds.Tables["vw_crm_corporation"].Rows.Count > 0)
                    {
                        row["tel"] = ds.Tables["vw_crm_corporation"].Rows[0]["tel"];
                        row["fax"] = ds.Tables["vw_crm_corporation"].Rows[0]["fax"];
                        row["email"] = ds.Tables["vw_crm_corporation"].Rows[0]["email"];
                        row["address"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_address"];
                        row["linkman_name"] = ds.Tables["vw_crm_corporation"].Rows[0]["linkman_name"];
                        row["zip"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_zip"];
                        row["account_bank"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_account_bank"];
                        row["account"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_account"];
                        row["tax_registration"] =ds.Tables["vw_crm_corporation"].Rows[0]["tax_registration"];
                        row["supplier_name"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_name"];
                        row["supplier_id"] = supplierId;
                    }
                }

                row.EndEdit();           

                // Adding the row makes it Added, so IsNew becomes true and Delete and Confirm stay
                // off until it is saved. No detail rows are created.
                this.DsFiApplyPay.Tables["fi_apply_pay"].Rows.Add(row);
                this.RefreshControlState();
                CExceptionUtil.EndException(waitingFormId);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(waitingFormId, ex);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // 结束当前编辑
            this.EndCurrentEdit();

            // With nothing pending, Save returns without any message.
            if (!this.DsFiApplyPay.HasChanges())
            {
                return;
            }

            // The bill number is drawn once, on the first save, from the sequence for the
            // session's office. This runs before the wait indicator and outside the try, so an
            // exception here reaches the caller.
            if (string.IsNullOrEmpty(CurrentRow["apply_pay_no"].ToString()))
            {
                this.CurrentRow["apply_pay_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("apply_pay_no", CApp.CurrentSession.OfficeID, String.Empty);  // 取申请单号从固定的流水类型中取得
                this.CurrentRow.EndEdit();
            }

            int waitingFormId = CExceptionUtil.BeginException();

            try
            {
                // Only rows already on the server get the last-modifier stamp; a new bill carries
                // its input_user and input_date instead.
                if (!this.IsNew)
                {
                    this.CurrentRow.BeginEdit();
                    CurrentRow["last_modifier_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["last_modifier_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["last_modify_date"] = CCltUtil.GetServerTime();
                    this.CurrentRow.EndEdit();
                }

                // GetChanges sends only the added, modified and deleted rows of both tables. If
                // Update throws, AcceptChanges is skipped and the changes stay pending, which
                // CanClose relies on to keep the form open.
                this.BizFiApplyPay.Update(this.DsFiApplyPay.GetChanges());
                // AcceptChanges marks every row Unchanged, so IsNew turns false and the next save
                // sends only newer edits.
                this.DsFiApplyPay.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功");
                CExceptionUtil.EndException(waitingFormId);

                // Refreshing here enables Delete, Refresh and Confirm now that the header is no
                // longer new.
                this.RefreshControlState();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(waitingFormId, ex);
            }
        }

        /// <summary>
        /// 自动计算申请金额及核准金额
        /// </summary>
        private void ComputeBillAmount()
        {
            // Any exception here, including one from a missing header row, is swallowed and leaves
            // the header amounts as they were.
            try
            {
                decimal shipmentNoTaxAmount = 0;
                decimal freightNoTaxAmount = 0;

                if (this.DsFiApplyPay.Tables["fi_apply_pay_detail"].Rows.Count > 0)
                {
                    // Compute covers only current rows, so lines deleted from the grid drop out.
                    // If every amount is null the sum is DBNull, whose string is empty, and the
                    // total stays 0. Example: lines of 300 and 200 give apply_amount 500.
                    string strPayAmount = DsFiApplyPay.Tables["fi_apply_pay_detail"].Compute("sum(apply_pay_amount)", "").ToString();
                    if (!string.IsNullOrEmpty(strPayAmount))
                    {
                        shipmentNoTaxAmount = Convert.ToDecimal(strPayAmount);
                    }

                    // The approve_pay_amount sum goes into freightNoTaxAmount, the same way the
                    // apply sum goes into shipmentNoTaxAmount.
                    string strApprovePayAmount = DsFiApplyPay.Tables["fi_apply_pay_detail"].Compute("sum(approve_pay_amount)", "").ToString();
                    if (!string.IsNullOrEmpty(strApprovePayAmount))
                    {
                        freightNoTaxAmount = Convert.ToDecimal(strApprovePayAmount);
                    }
                }

                // Both header amounts are written even when they are 0, so deleting the last line
                // zeroes the header.
                this.CurrentRow["apply_amount"] = shipmentNoTaxAmount;
                this.CurrentRow["approve_amount"] = freightNoTaxAmount;             
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            if (this.IsEmpty)
            {
                return;
            }

            // Only an explicit Yes continues; No leaves the bill untouched.
            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // Only the header row is marked deleted here; the detail rows in the dataset are left
            // as they are. Delete is enabled only for saved bills, so the row is not Added, and
            // the deleted state is what GetChanges sends.
            this.CurrentRow.Delete();

            int waitingFormId = CExceptionUtil.BeginException();

            try
            {
                this.BizFiApplyPay.Update(this.DsFiApplyPay.GetChanges());
                // On success the dataset is cleared and accepted, leaving the form empty and
                // clean; the RefreshControlState call below then disables the panels.
                this.DsFiApplyPay.Clear();
                this.DsFiApplyPay.AcceptChanges();

                CExceptionUtil.EndException(waitingFormId);
                CMsgUtil.ShowMessage("删除成功");
            }
            catch (Exception ex)
            {
                // The header is restored to its last saved values so the form can show it again.
                if (this.CurrentRow != null)
                {
                    this.CurrentRow.RejectChanges();
                }
                CExceptionUtil.ShowError(waitingFormId, ex);
            }

            // Runs after both success and failure, so the buttons match whatever the dataset now
            // holds.
            this.RefreshControlState();
        }

        /// <summary>
        /// 撤消数据
        /// </summary>
        private void CancelData()
        {
            if (this.IsEmpty)
            {
                return;
            }

            // With nothing pending, Cancel returns without asking.
            if (!DsFiApplyPay.HasChanges())
            {
                return;
            }

            // 如果询问撤消出现取消撤消操作则不然。撤消操作
            if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // RejectChanges reverts both tables; an unsaved new header is removed, so the form
                // may end up empty.
                this.DsFiApplyPay.RejectChanges();
                this.RefreshControlState();
            }
        }

        /// <summary>
        /// 新增付款单详情
        /// </summary>
        private void NewApplyDetail()
        {
            // A detail line needs a header to supply its apply_pay_id.
            if (this.CurrentRow == null)
            {
                return;
            }

            // Only the ids are set. The contract amounts stay null, so the detail handler never
            // works out warning_amount for such a line, and the line has no po_no until a contract
            // is picked with btnPoNo.
            DataRow newCls = DsFiApplyPay.Tables["fi_apply_pay_detail"].NewRow();

            newCls.BeginEdit();

            newCls["apply_pay_detail_id"] = CUtil.NewId();
            newCls["apply_pay_id"] = CurrentRow["apply_pay_id"];            
            newCls.EndEdit();

            // Rows.Add does not raise ColumnChanged, so the header totals change only once an
            // amount is typed in.
            this.DsFiApplyPay.Tables["fi_apply_pay_detail"].Rows.Add(newCls);
        }

        /// <summary>
        /// 删除付款单详情
        /// </summary>
        private void DeleteDetailData()
        {
            if (this.CurrentDetailRow == null)
            {
                return;
            }

            // A line added in this session is removed outright; a saved line is marked Deleted and
            // goes out with the next save.
            this.CurrentDetailRow.Delete();
        }

        /// <summary>
        /// 关闭数据
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing goes through the form's normal close path.
            this.Close();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {

        }

        private void btnUnConfirm_Click(object sender, System.EventArgs e)
        {
            // With no header there is nothing to unconfirm, and the click does nothing.
            if (CurrentRow != null)
            {
                try
                {
                    // Unlike IsPayFinish, this check matches only an upper-case "T".
                    if (!string.IsNullOrEmpty(CurrentRow["pay_finish_flag"].ToString()) && CurrentRow["pay_finish_flag"].ToString() == "T")
                    {
                        CMsgUtil.ShowMessage("本付款申请单已结款完成，不能撤销审核!");
                        return;
                    }

                    // Any payment record for this bill, in any table of the result, blocks
                    // unconfirming until that record is deleted.
                    DataSet ds = BizPayPurcharseDetail.SelectByField("apply_pay_id", CurrentRow["apply_pay_id"].ToString());

                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        CMsgUtil.ShowMessage("本付款申请单已有对应的付款记录，需先删除对应的付款记录，方可撤销审核!");
                        return;
                    }

                    // Clears the confirmer fields along with the flag, so the bound confirmer name
                    // and date go blank.
                    this.CurrentRow.BeginEdit();
                    CurrentRow["confirmed"] = "F";
                    CurrentRow["confirmed_user_id"] = DBNull.Value;
                    CurrentRow["confirmed_user_name"] = DBNull.Value;
                    CurrentRow["confirmed_date"] = DBNull.Value;
                    this.CurrentRow.EndEdit();

                    // If Update throws, the catch only shows the message, and the cleared fields
                    // stay in the row as pending changes.
                    this.BizFiApplyPay.Update(this.DsFiApplyPay.GetChanges());

                    CMsgUtil.ShowMessage("撤销审核成功");

                    this.DsFiApplyPay.AcceptChanges();
                    // Attachments become editable again through IsReadOnly when
                    // RefreshControlState runs.
                    this.IsConfirmed = false;
                    this.IsReadOnly = false;
                    this.RefreshControlState();
                }

                catch (Exception ex)
                {
                    CMsgUtil.ShowMessage("审核失败:'" + ex.Message.ToString() + "'");
                }
            }
        }

        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // With no header there is nothing to confirm, and the click does nothing.
            if (this.CurrentRow == null)
            {
                return;
            }

            // A snapshot of the four confirmation columns, so a failed update can put them back.
            object oldConfirmed = this.CurrentRow["confirmed"];
            object oldConfirmedUserId = this.CurrentRow["confirmed_user_id"];
            object oldConfirmedUserName = this.CurrentRow["confirmed_user_name"];
            object oldConfirmedDate = this.CurrentRow["confirmed_date"];

            try
            {
                this.CurrentRow.BeginEdit();
                this.CurrentRow["confirmed"] = "T";
                this.CurrentRow["confirmed_user_id"] = CApp.CurrentSession.UserId;
                this.CurrentRow["confirmed_user_name"] = CApp.CurrentSession.UserName;
                // The confirmation time comes from the server clock, like input_date and
                // last_modify_date.
                this.CurrentRow["confirmed_date"] = CCltUtil.GetServerTime();
                this.CurrentRow.EndEdit();

                // Any other pending header or detail edits are sent together with the
                // confirmation.
                this.BizFiApplyPay.Update(this.DsFiApplyPay.GetChanges());

                CMsgUtil.ShowMessage("审核成功");

                // Accepting after the message means the row is Unchanged by the time
                // RefreshControlState locks the editors.
                this.DsFiApplyPay.AcceptChanges();
                this.IsConfirmed = true;
                this.IsReadOnly = true;
                this.RefreshControlState();
            }
            catch (Exception ex)
            {
                // Restores the four confirmation columns from the snapshot so the form shows the
                // bill as before; other pending edits stay in place.
                this.CurrentRow.CancelEdit();
                this.CurrentRow["confirmed"] = oldConfirmed;
                this.CurrentRow["confirmed_user_id"] = oldConfirmedUserId;
                this.CurrentRow["confirmed_user_name"] = oldConfirmedUserName;
                this.CurrentRow["confirmed_date"] = oldConfirmedDate;
                CMsgUtil.ShowMessage("审核失败:'" + ex.Message.ToString() + "'");
            }
        }

        private void btnPayFinish_Click(object sender, System.EventArgs e)
        {
            // With no header the click does nothing.
            if (this.CurrentRow == null)
            {
                return;
            }
            // A snapshot of the flag, so a failed update can restore it.
            object oldPayFinishFlag = this.CurrentRow["pay_finish_flag"];
            try
            {
                // A bill that is already paid off, or an empty form, returns without a message.
                if (this.IsPayFinish)
                {
                    return;
                }

                // Only confirmed bills can be closed out; RefreshControlState also enables this
                // button only for saved, confirmed bills.
                if (!this.IsConfirmed)
                {
                    CMsgUtil.ShowMessage("未审核的单不能强制结款，建议直接删除！");
                    return;
                }

                // Only Yes proceeds; No and Cancel both leave the flag untouched.
                if (CMsgUtil.ShowQuestion("结款完成后本单将不可再修改,确定将本单结款完成?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    this.CurrentRow.BeginEdit();
                    this.CurrentRow["pay_finish_flag"] = "T";
                    this.CurrentRow.EndEdit();

                    // If this throws, AcceptChanges is skipped and the catch restores the old flag
                    // value.
                    this.BizFiApplyPay.Update(this.DsFiApplyPay.GetChanges());

                    this.DsFiApplyPay.AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                // Restores the flag from the snapshot taken before the edit.
                this.CurrentRow["pay_finish_flag"] = oldPayFinishFlag;
                CMsgUtil.ShowMessage("结款失败:'" + ex.Message.ToString() + "'");
            }
        }

        /// <summary>
        /// 撤消
        /// </summary>
        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            CancelData();
        }

        /// <summary>
        /// 删除付款申请
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// 保存付款申请
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// 新建付款申请
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.NewData();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Posts pending editor values before reloading, so they land in the rows and are then
            // replaced by the server copy.
            this.EndCurrentEdit();

            if (this.CurrentRow != null)
            {
                // SearchData clears the dataset before it merges, so unsaved edits are dropped
                // without a prompt; the button is enabled only for saved, unconfirmed bills.
                this.SearchData(this.CurrentRow["apply_pay_id"].ToString());
            }
        }

        /// <summary>
        /// 删除付款申请明细
        /// </summary>
        private void btnDeleteDetail_Click(object sender, System.EventArgs e)
        {
            // Deleting a row raises no ColumnChanged, so the header totals are recomputed
            // explicitly.
            this.DeleteDetailData();
            this.ComputeBillAmount();
        }

        /// <summary>
        /// 新增付款申请明细
        /// </summary>
        private void btnAddDetail_Click(object sender, System.EventArgs e)
        {
            // Adds an empty line whose contract can then be picked through the po_no cell button.
            this.NewApplyDetail();
        }
                
        /// <summary>
        /// 付款单变更
        /// </summary>
        private void FiApplyPay_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // No header means there is nothing to update, as happens while NewData builds its row
            // before adding it.
            if (this.IsEmpty)
            {
                return;
            }

            if (!this.headerColumnChangedEnable)
            {
                return;
            }

            // The guard is cleared in finally, so a failing lookup cannot leave header handling
            // switched off.
            this.headerColumnChangedEnable = false;

            try
            {

            switch (e.Column.ColumnName)
            {
                case "supplier_id": //供应商
                    // Clearing the supplier blanks the nine contact and bank columns;
                    // supplier_name is not touched here.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["tel"] = DBNull.Value;
                        e.Row["fax"] = DBNull.Value;
                        e.Row["email"] = DBNull.Value;
                        e.Row["address"] = DBNull.Value;
                        e.Row["linkman_name"] = DBNull.Value;
                        e.Row["zip"] = DBNull.Value;
                        e.Row["account"] = DBNull.Value;
                        e.Row["account_bank"] = DBNull.Value;
                        e.Row["tax_registration"] = DBNull.Value;
                    }
                    else
                    {
                        // If the supplier is not found, the previous contact values stay in the
                        // row.
                        DataSet ds = bizCorp.SelectById(e.ProposedValue);
                        if (ds != null && ds.Tables["vw_crm_corporation"].Rows.Count > 0)
                        {
                            e.Row["tel"] = ds.Tables["vw_crm_corporation"].Rows[0]["tel"];
                            e.Row["fax"] = ds.Tables["vw_crm_corporation"].Rows[0]["fax"];
                            e.Row["email"] = ds.Tables["vw_crm_corporation"].Rows[0]["email"];
                            e.Row["address"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_address"];
                            e.Row["linkman_name"] = ds.Tables["vw_crm_corporation"].Rows[0]["linkman_name"];
                            e.Row["zip"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_zip"];
                            e.Row["account_bank"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_account_bank"];
                            e.Row["account"] = ds.Tables["vw_crm_corporation"].Rows[0]["cust_account"];
                            e.Row["tax_registration"] = ds.Tables["vw_crm_corporation"].Rows[0]["tax_registration"];                    
                        }
                    }
                    // EndEdit commits the edit so the bound editors pick up the copied values.
                    e.Row.EndEdit();
                    break;
                case "apply_user_id":
                    // Clearing the applicant clears the office as well.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["apply_office_id"] = DBNull.Value;
                        e.Row["apply_office_name"] = DBNull.Value;
                    }
                    else
                    {
                        // The office comes from bs_user: office_id goes into apply_office_id and
                        // office_code into apply_office_name.
                        DataSet ds = bizUser.SelectById(e.ProposedValue.ToString());
                        if (ds != null && ds.Tables.Contains("bs_user") && ds.Tables["bs_user"].Rows.Count > 0)
                        {
                            e.Row["apply_office_id"] = ds.Tables["bs_user"].Rows[0]["office_id"].ToString();
                            e.Row["apply_office_name"] = ds.Tables["bs_user"].Rows[0]["office_code"].ToString();
                        }
                    }

                    e.Row.EndEdit();
                    break;
            }

            // Committing once more covers columns that are not in the switch.
            e.Row.EndEdit();
            }
            finally
            {
                this.headerColumnChangedEnable = true;
            }
        }

        /// <summary>
        /// 付款单明细的事件
        /// </summary>
        private void FiApplyPayDetail_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // No header means no totals to update.
            if (this.IsEmpty)
            {
                return;
            }

            if (!this.detailColumnChangedEnable)
            {
                return;
            }

            // Set before the writes below, so the warning_amount and approve_unpay_amount
            // assignments do not re-enter this handler.
            this.detailColumnChangedEnable = false;

            switch (e.Column.ColumnName)
            {
                case "apply_pay_amount": //本次付款
                    // warning_amount is unpay_amount minus po_apply_amount minus this line's
                    // apply_pay_amount. For example, 1000 - 300 - 200 = 500. It is computed only
                    // when both contract amounts hold values, as on rows added from a chosen
                    // contract. A cleared apply_pay_amount counts as 0.
                    if (e.Row["unpay_amount"] != DBNull.Value && e.Row["po_apply_amount"] != DBNull.Value)
                    {
                        // By the time ColumnChanged fires, the new value is already in the row, so
                        // reading apply_pay_amount from e.Row sees the edited amount.
                        e.Row["warning_amount"] = Convert.ToDecimal(e.Row["unpay_amount"]) - Convert.ToDecimal(e.Row["po_apply_amount"]) - Convert.ToDecimal(e.Row["apply_pay_amount"] == DBNull.Value ? (object)0 : e.Row["apply_pay_amount"]);
                    }
                    // Recomputes the header apply_amount from every current line.
                    ComputeBillAmount();
                    break;
                case "approve_pay_amount"://核准
                    // approve_unpay_amount is approve_pay_amount minus approve_payed_amount, with
                    // a null paid amount counted as 0. For example, 800 - 300 = 500. A cleared
                    // approval is DBNull, whose string is empty, so it takes the other branch.
                    if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                    {
                        e.Row["approve_unpay_amount"] = Convert.ToDecimal(e.ProposedValue.ToString()) - Convert.ToDecimal(e.Row["approve_payed_amount"] == DBNull.Value ? (object)0: e.Row["approve_payed_amount"]);
                    }
                    else
                    {
                        // With the approval cleared, the result is minus the amount already paid,
                        // for example 0 - 300 = -300.
                        e.Row["approve_unpay_amount"] =0 - Convert.ToDecimal(e.Row["approve_payed_amount"] == DBNull.Value ? (object)0 : e.Row["approve_payed_amount"]); //已核准付款金额减掉
                    }
                    // Recomputes the header approve_amount from every current line.
                    ComputeBillAmount();
                    break;

            }

            e.Row.EndEdit();

            // Detail handling is switched back on for the next edit.
            this.detailColumnChangedEnable = true;
        }

        /// <summary>
        /// 数据集发生变化时的处理方法
        /// </summary>
        private void Table_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // The first change to either table after a load marks the form dirty. Nothing in this
            // form sets bChanged back to false, so every later CanClose goes on to check
            // HasChanges.
            this.bChanged = true;

            // 取消订阅
            dsFiPayFreight.Tables["fi_apply_pay"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            // Unsubscribing after the first change keeps later edits from running this handler;
            // the next LoadData subscribes it again.
            dsFiPayFreight.Tables["fi_apply_pay_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        /// <summary>
        /// 选择采购合同
        /// </summary>     
        private void btnPoNo_Click(object sender, System.EventArgs e)
        {
            if (CurrentRow == null)
            {
                return;
            }

            // Contracts are filtered by the chosen receiving party, so one must be selected first.
            if (string.IsNullOrEmpty(lueSupplier.KeyValue.ToString()))
            {
                CMsgUtil.ShowMessage("请先选择收款方！");
                return;
            }

            // The using block disposes the selection dialog after each pick.
            using (FrmSelectPoAccountPay frm = new FrmSelectPoAccountPay())
            {

            frm.SupplierId = lueSupplier.KeyValue.ToString();
            frm.SupplierName = lueSupplier.TextValue.ToString();
            // A focused detail row is also required, since the focused line is the one the cell
            // button belongs to.
            if (frm.ShowDialog() == DialogResult.OK && this.CurrentDetailRow != null)
            {
                // An unsaved focused line, such as an empty one from NewApplyDetail, is removed
                // and replaced by the selected contracts; a saved line stays.
                if (this.CurrentDetailRow.RowState == DataRowState.Added)
                {
                    this.CurrentDetailRow.Delete();
                }

                foreach (DataRow rowItem in frm.drSelected)
                {
                    foreach (DataRow drDirty in this.DsFiApplyPay.Tables["fi_apply_pay_detail"].Rows)
                    {
                        // Deleted lines and selections with an empty po_no never count as
                        // duplicates.
                        if (drDirty.RowState != DataRowState.Deleted
                            && !string.IsNullOrEmpty(rowItem["po_no"].ToString())
                            && drDirty["po_no"].ToString() == rowItem["po_no"].ToString())
                        {
                            CMsgUtil.ShowMessage("您选择的合同'" + rowItem["po_no"].ToString() + "'已在列表中,不能重复加载！");
                            // The whole loop ends at the first duplicate: contracts selected
                            // before it have already been added, while the rest are skipped.
                            return;

                        }

                    }

                    DataRow rowNew = this.DsFiApplyPay.Tables["fi_apply_pay_detail"].NewRow();

                    rowNew["apply_pay_detail_id"] = CUtil.NewId();
                    rowNew["apply_pay_id"] = CurrentRow["apply_pay_id"];
                    // On a bill not yet saved, apply_pay_no is still empty here.
                    rowNew["apply_pay_no"] = CurrentRow["apply_pay_no"];

                    rowNew["po_id"] = rowItem["po_id"];
                    rowNew["po_no"] = rowItem["po_no"];
                    rowNew["po_amount"] = rowItem["po_amount"];
                    rowNew["verify_amount"] = rowItem["verify_amount"];
                    rowNew["po_apply_amount"] = rowItem["po_apply_amount"];              
                    rowNew["payed_amount"] = rowItem["payed_amount"];
                    rowNew["unpay_amount"] = rowItem["unpay_amount"];
                    // Starts as unpay_amount minus po_apply_amount, since no apply amount has been
                    // entered yet; for example 1000 - 300 = 700, which drops to 500 once 200 is
                    // typed into apply_pay_amount.
                    rowNew["warning_amount"] = Convert.ToDecimal(rowItem["unpay_amount"]) -Convert.ToDecimal( rowItem["po_apply_amount"]);//处理合同已付款的情况，提醒客户
                    // Rows.Add raises no ColumnChanged, so the header totals stay unchanged until
                    // an amount is typed in.
                    this.DsFiApplyPay.Tables["fi_apply_pay_detail"].Rows.Add(rowNew);

                    this.grvApply.RefreshData();
                }
            }
            }
        }

        /// <summary>
        /// 相关日程
        /// </summary>
        private void btnRelateSchedule_Click(object sender, System.EventArgs e)
        {
            // The schedule button is enabled only for a saved bill, so a header row exists here.
            frmRelateSchedule.ShowForm(this.DsFiApplyPay.Tables[0].Rows[0]);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApplyPayEdit));
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnPayFinish = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRelateSchedule = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.dteApplyPayDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.chkPayFinishFlag = new PrivoVik.Client.Controls.CCheckEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtApplyDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueApplyOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueApplyUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.luePaySort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.speApplyAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.dteApplyDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cLableMustInputMark5 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtApplyPayNo = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtConfirmUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.dteConfirm = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.chkConfrimed = new DevExpress.XtraEditors.CheckEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.btnNewSkuList = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
            this.cmsSkuDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCashROERMB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashROE = new System.Windows.Forms.ToolStripMenuItem();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dteInputDate = new PrivoVik.Client.Controls.CDateEdit();
            this.dteCheckUserDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.dteLastModifyDate = new PrivoVik.Client.Controls.CDateEdit();
            this.txtInputUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLastModifyName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCheckUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.tbcPurcharse = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.grdApply = new DevExpress.XtraGrid.GridControl();
            this.grvApply = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPoNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cspnAmount = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreightSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpFreightType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPayingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.meRemarks = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.tlbInvoice = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddDetail = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteDetail = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateState = new System.Windows.Forms.ToolStripButton();
            this.gbpApprove = new System.Windows.Forms.GroupBox();
            this.txtApproveDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dteApprovePayDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.speApproveAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.txtSupplierZip = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierAddress = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierFax = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierCorporation = new PrivoVik.Client.Controls.CTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTaxRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccountBank = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.tlbOperator.SuspendLayout();
            this.gpbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyPayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayFinishFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaySort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speApplyAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyPayNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.cmsSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).BeginInit();
            this.tbcPurcharse.SuspendLayout();
            this.tbpBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).BeginInit();
            this.tlbInvoice.SuspendLayout();
            this.gbpApprove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproveDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovePayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speApproveAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            this.tbpAttachment.SuspendLayout();
            this.tbpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnCancle,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.btnConfirm,
            this.btnUnConfirm,
            this.btnPayFinish,
            this.toolStripSeparator1,
            this.btnRelateSchedule,
            this.btnPrint,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(937, 43);
            this.tlbOperator.TabIndex = 11;
            this.tlbOperator.Text = "cToolStrip1";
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
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.Finance.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // btnCancle
            // 
            this.btnCancle.Image = global::PrivoVik.Finance.Client.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "撤消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // btnUnConfirm
            // 
            this.btnUnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnUnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnConfirm.Name = "btnUnConfirm";
            this.btnUnConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnConfirm.Tag = "btnUnConfirm";
            this.btnUnConfirm.Text = "撤销审核";
            this.btnUnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPayFinish
            // 
            this.btnPayFinish.Image = global::PrivoVik.Finance.Client.Properties.Resources.付款;
            this.btnPayFinish.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPayFinish.Name = "btnPayFinish";
            this.btnPayFinish.Size = new System.Drawing.Size(57, 40);
            this.btnPayFinish.Tag = "btnPayFinish";
            this.btnPayFinish.Text = "结款完成";
            this.btnPayFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnRelateSchedule
            // 
            this.btnRelateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnRelateSchedule.Image")));
            this.btnRelateSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRelateSchedule.Name = "btnRelateSchedule";
            this.btnRelateSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnRelateSchedule.Text = "日程提醒";
            this.btnRelateSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.Finance.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Tag = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.label10);
            this.gpbHeader.Controls.Add(this.lueCurrency);
            this.gpbHeader.Controls.Add(this.dteApplyPayDate);
            this.gpbHeader.Controls.Add(this.label33);
            this.gpbHeader.Controls.Add(this.label35);
            this.gpbHeader.Controls.Add(this.chkPayFinishFlag);
            this.gpbHeader.Controls.Add(this.label31);
            this.gpbHeader.Controls.Add(this.txtApplyDescription);
            this.gpbHeader.Controls.Add(this.lueApplyOffice);
            this.gpbHeader.Controls.Add(this.lueApplyUser);
            this.gpbHeader.Controls.Add(this.label17);
            this.gpbHeader.Controls.Add(this.luePaySort);
            this.gpbHeader.Controls.Add(this.label26);
            this.gpbHeader.Controls.Add(this.speApplyAmount);
            this.gpbHeader.Controls.Add(this.dteApplyDate);
            this.gpbHeader.Controls.Add(this.label8);
            this.gpbHeader.Controls.Add(this.label2);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark5);
            this.gpbHeader.Controls.Add(this.txtApplyPayNo);
            this.gpbHeader.Controls.Add(this.label1);
            this.gpbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbHeader.Location = new System.Drawing.Point(0, 43);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(937, 111);
            this.gpbHeader.TabIndex = 12;
            this.gpbHeader.TabStop = false;
            this.gpbHeader.Text = "申请信息";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 102;
            this.label10.Text = "付款币别";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(98, 37);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(186, 21);
            this.lueCurrency.TabIndex = 101;
            this.lueCurrency.TextValue = "";
            // 
            // dteApplyPayDate
            // 
            this.dteApplyPayDate.CustomFormat = "MM/dd/yy";
            this.dteApplyPayDate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteApplyPayDate.EditValue = "____-__-__";
            this.dteApplyPayDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteApplyPayDate.IsNull = true;
            this.dteApplyPayDate.Location = new System.Drawing.Point(396, 39);
            this.dteApplyPayDate.Name = "dteApplyPayDate";
            this.dteApplyPayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApplyPayDate.ReadOnly = false;
            this.dteApplyPayDate.Size = new System.Drawing.Size(153, 21);
            this.dteApplyPayDate.TabIndex = 98;
            this.dteApplyPayDate.Value = null;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(567, 85);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 95;
            this.label33.Text = "付款完成";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(290, 43);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 12);
            this.label35.TabIndex = 99;
            this.label35.Text = "申请付款日期";
            // 
            // chkPayFinishFlag
            // 
            this.chkPayFinishFlag.Location = new System.Drawing.Point(627, 81);
            this.chkPayFinishFlag.Name = "chkPayFinishFlag";
            this.chkPayFinishFlag.Properties.Caption = "";
            this.chkPayFinishFlag.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chkPayFinishFlag.Properties.ReadOnly = true;
            this.chkPayFinishFlag.Properties.ValueChecked = "T";
            this.chkPayFinishFlag.Properties.ValueUnchecked = "F";
            this.chkPayFinishFlag.Size = new System.Drawing.Size(20, 19);
            this.chkPayFinishFlag.TabIndex = 94;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 67);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 93;
            this.label31.Text = "申请说明";
            // 
            // txtApplyDescription
            // 
            this.txtApplyDescription.Location = new System.Drawing.Point(98, 65);
            this.txtApplyDescription.Name = "txtApplyDescription";
            this.txtApplyDescription.Properties.MaxLength = 1000;
            this.txtApplyDescription.Size = new System.Drawing.Size(451, 37);
            this.txtApplyDescription.TabIndex = 92;
            // 
            // lueApplyOffice
            // 
            this.lueApplyOffice.CodeTableName = "bs_office";
            this.lueApplyOffice.EditValue = "";
            this.lueApplyOffice.KeyValue = "";
            this.lueApplyOffice.LastSelectRows = null;
            this.lueApplyOffice.Location = new System.Drawing.Point(762, 13);
            this.lueApplyOffice.Name = "lueApplyOffice";
            this.lueApplyOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.lueApplyOffice.Properties.CodeTableName = "bs_office";
            this.lueApplyOffice.Properties.ReadOnly = true;
            this.lueApplyOffice.ReadOnly = true;
            this.lueApplyOffice.RemoteFilters = null;
            this.lueApplyOffice.Size = new System.Drawing.Size(93, 21);
            this.lueApplyOffice.TabIndex = 91;
            this.lueApplyOffice.TabStop = false;
            this.lueApplyOffice.TextValue = "";
            // 
            // lueApplyUser
            // 
            this.lueApplyUser.CodeTableName = "bs_user";
            this.lueApplyUser.EditValue = "";
            this.lueApplyUser.KeyValue = "";
            this.lueApplyUser.LastSelectRows = null;
            this.lueApplyUser.Location = new System.Drawing.Point(669, 13);
            this.lueApplyUser.Name = "lueApplyUser";
            this.lueApplyUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueApplyUser.Properties.CodeTableName = "bs_user";
            this.lueApplyUser.ReadOnly = false;
            this.lueApplyUser.RemoteFilters = null;
            this.lueApplyUser.Size = new System.Drawing.Size(95, 21);
            this.lueApplyUser.TabIndex = 89;
            this.lueApplyUser.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(569, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 12);
            this.label17.TabIndex = 90;
            this.label17.Text = "申请人/部门";
            // 
            // luePaySort
            // 
            this.luePaySort.CodeTableName = "bs_codedict_paySort";
            this.luePaySort.EditValue = "";
            this.luePaySort.KeyValue = "";
            this.luePaySort.LastSelectRows = null;
            this.luePaySort.Location = new System.Drawing.Point(886, 81);
            this.luePaySort.Name = "luePaySort";
            this.luePaySort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePaySort.Properties.CodeTableName = "bs_codedict_paySort";
            this.luePaySort.ReadOnly = false;
            this.luePaySort.RemoteFilters = null;
            this.luePaySort.Size = new System.Drawing.Size(39, 21);
            this.luePaySort.TabIndex = 86;
            this.luePaySort.TextValue = "";
            this.luePaySort.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(878, 84);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 84;
            this.label26.Text = "付款类别";
            this.label26.Visible = false;
            // 
            // speApplyAmount
            // 
            this.speApplyAmount.Digits = 0;
            this.speApplyAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speApplyAmount.Location = new System.Drawing.Point(669, 39);
            this.speApplyAmount.Name = "speApplyAmount";
            this.speApplyAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speApplyAmount.Properties.Digits = 0;
            this.speApplyAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speApplyAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speApplyAmount.Properties.EditFormat.FormatString = "0.###";
            this.speApplyAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speApplyAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speApplyAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speApplyAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.speApplyAmount.Size = new System.Drawing.Size(187, 21);
            this.speApplyAmount.TabIndex = 2;
            // 
            // dteApplyDate
            // 
            this.dteApplyDate.CustomFormat = "MM/dd/yy";
            this.dteApplyDate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteApplyDate.EditValue = "____-__-__";
            this.dteApplyDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteApplyDate.IsNull = true;
            this.dteApplyDate.Location = new System.Drawing.Point(396, 12);
            this.dteApplyDate.Name = "dteApplyDate";
            this.dteApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApplyDate.ReadOnly = false;
            this.dteApplyDate.Size = new System.Drawing.Size(153, 21);
            this.dteApplyDate.TabIndex = 1;
            this.dteApplyDate.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(563, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 69;
            this.label8.Text = "申请付款金额";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(314, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 68;
            this.label2.Text = "申请日期";
            // 
            // cLableMustInputMark5
            // 
            this.cLableMustInputMark5.Location = new System.Drawing.Point(70, 16);
            this.cLableMustInputMark5.Name = "cLableMustInputMark5";
            this.cLableMustInputMark5.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark5.TabIndex = 62;
            // 
            // txtApplyPayNo
            // 
            this.txtApplyPayNo.Location = new System.Drawing.Point(98, 12);
            this.txtApplyPayNo.Name = "txtApplyPayNo";
            this.txtApplyPayNo.Properties.RegexExpress = null;
            this.txtApplyPayNo.RegexExpress = null;
            this.txtApplyPayNo.Size = new System.Drawing.Size(186, 21);
            this.txtApplyPayNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "申请单号";
            // 
            // txtConfirmUser
            // 
            this.txtConfirmUser.Location = new System.Drawing.Point(684, 12);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 21);
            this.txtConfirmUser.TabIndex = 5;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.Location = new System.Drawing.Point(379, 12);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 2;
            // 
            // txtInputUser
            // 
            this.txtInputUser.Location = new System.Drawing.Point(103, 12);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 12);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(272, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 57;
            this.label29.Text = "最后修改人/时间";
            // 
            // dteConfirm
            // 
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 12);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 6;
            this.dteConfirm.Value = null;
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(179, 12);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // chkConfrimed
            // 
            this.chkConfrimed.Enabled = false;
            this.chkConfrimed.Location = new System.Drawing.Point(551, 13);
            this.chkConfrimed.Name = "chkConfrimed";
            this.chkConfrimed.Properties.Caption = "审核";
            this.chkConfrimed.Properties.ValueChecked = "T";
            this.chkConfrimed.Properties.ValueUnchecked = "F";
            this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
            this.chkConfrimed.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(599, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 52;
            this.label32.Text = "审核人/时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 50;
            this.label30.Text = "录入人/时间";
            // 
            // btnNewSkuList
            // 
            this.btnNewSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNewSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSkuList.Image")));
            this.btnNewSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSkuList.Name = "btnNewSkuList";
            this.btnNewSkuList.Size = new System.Drawing.Size(33, 22);
            this.btnNewSkuList.Text = "添加";
            // 
            // btnDeleteSkuList
            // 
            this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
            this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSkuList.Name = "btnDeleteSkuList";
            this.btnDeleteSkuList.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteSkuList.Text = "删除";
            // 
            // cmsSkuDetail
            // 
            this.cmsSkuDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCashROERMB,
            this.mnuCashROE});
            this.cmsSkuDetail.Name = "cmsSkuDetail";
            this.cmsSkuDetail.Size = new System.Drawing.Size(191, 48);
            // 
            // mnuCashROERMB
            // 
            this.mnuCashROERMB.Name = "mnuCashROERMB";
            this.mnuCashROERMB.Size = new System.Drawing.Size(190, 22);
            this.mnuCashROERMB.Text = "批次变更兑人民币汇率";
            // 
            // mnuCashROE
            // 
            this.mnuCashROE.Name = "mnuCashROE";
            this.mnuCashROE.Size = new System.Drawing.Size(190, 22);
            this.mnuCashROE.Text = "批次变更兑外币汇率";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 44;
            this.label6.Text = "录入人/时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(536, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "审核人/时间";
            // 
            // dteInputDate
            // 
            this.dteInputDate.CustomFormat = "MM/dd/yy";
            this.dteInputDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInputDate.EditValue = "____-__-__";
            this.dteInputDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteInputDate.IsNull = true;
            this.dteInputDate.Location = new System.Drawing.Point(142, 15);
            this.dteInputDate.Name = "dteInputDate";
            this.dteInputDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteInputDate.Properties.ReadOnly = true;
            this.dteInputDate.ReadOnly = true;
            this.dteInputDate.Size = new System.Drawing.Size(100, 21);
            this.dteInputDate.TabIndex = 38;
            this.dteInputDate.Value = null;
            // 
            // dteCheckUserDate
            // 
            this.dteCheckUserDate.CustomFormat = "MM/dd/yy";
            this.dteCheckUserDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteCheckUserDate.EditValue = "____-__-__";
            this.dteCheckUserDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteCheckUserDate.IsNull = true;
            this.dteCheckUserDate.Location = new System.Drawing.Point(681, 15);
            this.dteCheckUserDate.Name = "dteCheckUserDate";
            this.dteCheckUserDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteCheckUserDate.Properties.ReadOnly = true;
            this.dteCheckUserDate.ReadOnly = true;
            this.dteCheckUserDate.Size = new System.Drawing.Size(105, 21);
            this.dteCheckUserDate.TabIndex = 43;
            this.dteCheckUserDate.Value = null;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(260, 21);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 12);
            this.label37.TabIndex = 46;
            this.label37.Text = "最后修改人/时间";
            // 
            // dteLastModifyDate
            // 
            this.dteLastModifyDate.CustomFormat = "MM/dd/yy";
            this.dteLastModifyDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLastModifyDate.EditValue = "____-__-__";
            this.dteLastModifyDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteLastModifyDate.IsNull = true;
            this.dteLastModifyDate.Location = new System.Drawing.Point(426, 15);
            this.dteLastModifyDate.Name = "dteLastModifyDate";
            this.dteLastModifyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.dteLastModifyDate.Properties.ReadOnly = true;
            this.dteLastModifyDate.ReadOnly = true;
            this.dteLastModifyDate.Size = new System.Drawing.Size(94, 21);
            this.dteLastModifyDate.TabIndex = 40;
            this.dteLastModifyDate.Value = null;
            // 
            // txtInputUserName
            // 
            this.txtInputUserName.Location = new System.Drawing.Point(80, 15);
            this.txtInputUserName.Name = "txtInputUserName";
            this.txtInputUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUserName.Properties.ReadOnly = true;
            this.txtInputUserName.Properties.RegexExpress = null;
            this.txtInputUserName.RegexExpress = null;
            this.txtInputUserName.Size = new System.Drawing.Size(61, 21);
            this.txtInputUserName.TabIndex = 37;
            // 
            // txtLastModifyName
            // 
            this.txtLastModifyName.Location = new System.Drawing.Point(365, 15);
            this.txtLastModifyName.Name = "txtLastModifyName";
            this.txtLastModifyName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLastModifyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastModifyName.Properties.ReadOnly = true;
            this.txtLastModifyName.Properties.RegexExpress = null;
            this.txtLastModifyName.RegexExpress = null;
            this.txtLastModifyName.Size = new System.Drawing.Size(60, 21);
            this.txtLastModifyName.TabIndex = 39;
            // 
            // txtCheckUserName
            // 
            this.txtCheckUserName.Location = new System.Drawing.Point(611, 15);
            this.txtCheckUserName.Name = "txtCheckUserName";
            this.txtCheckUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCheckUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCheckUserName.Properties.ReadOnly = true;
            this.txtCheckUserName.Properties.RegexExpress = null;
            this.txtCheckUserName.RegexExpress = null;
            this.txtCheckUserName.Size = new System.Drawing.Size(70, 21);
            this.txtCheckUserName.TabIndex = 42;
            // 
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtCheckUserName);
            this.gpbOperator.Controls.Add(this.txtLastModifyName);
            this.gpbOperator.Controls.Add(this.txtInputUserName);
            this.gpbOperator.Controls.Add(this.dteLastModifyDate);
            this.gpbOperator.Controls.Add(this.label37);
            this.gpbOperator.Controls.Add(this.dteCheckUserDate);
            this.gpbOperator.Controls.Add(this.dteInputDate);
            this.gpbOperator.Controls.Add(this.label4);
            this.gpbOperator.Controls.Add(this.label6);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 565);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(937, 48);
            this.gpbOperator.TabIndex = 15;
            this.gpbOperator.TabStop = false;
            // 
            // tbcPurcharse
            // 
            this.tbcPurcharse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPurcharse.Location = new System.Drawing.Point(0, 154);
            this.tbcPurcharse.Name = "tbcPurcharse";
            this.tbcPurcharse.SelectedTabPage = this.tbpBase;
            this.tbcPurcharse.Size = new System.Drawing.Size(937, 411);
            this.tbcPurcharse.TabIndex = 19;
            this.tbcPurcharse.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpAttachment,
            this.tbpStatus});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.grdApply);
            this.tbpBase.Controls.Add(this.tlbInvoice);
            this.tbpBase.Controls.Add(this.gbpApprove);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(928, 379);
            this.tbpBase.Text = "基本信息";
            // 
            // grdApply
            // 
            this.grdApply.ContextMenuStrip = this.cmsSkuDetail;
            this.grdApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdApply.EmbeddedNavigator.Name = "";
            this.grdApply.FormsUseDefaultLookAndFeel = false;
            this.grdApply.Location = new System.Drawing.Point(0, 236);
            this.grdApply.MainView = this.grvApply;
            this.grdApply.Name = "grdApply";
            this.grdApply.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.meRemarks,
            this.lkpFreightType,
            this.btnPoNo,
            this.cspnAmount,
            this.repositoryItemMemoExEdit1});
            this.grdApply.Size = new System.Drawing.Size(928, 143);
            this.grdApply.TabIndex = 23;
            this.grdApply.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvApply});
            // 
            // grvApply
            // 
            this.grvApply.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceNo,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn5,
            this.colPayedAmount,
            this.colUnPayAmount,
            this.colFreightSort,
            this.colPayingAmount,
            this.gridColumn2,
            this.gridColumn1,
            this.colRemarks});
            this.grvApply.GridControl = this.grdApply;
            this.grvApply.Name = "grvApply";
            this.grvApply.OptionsLayout.LayoutVersion = "16";
            this.grvApply.OptionsNavigation.AutoFocusNewRow = true;
            this.grvApply.OptionsSelection.MultiSelect = true;
            this.grvApply.OptionsView.ColumnAutoWidth = false;
            this.grvApply.OptionsView.RowAutoHeight = true;
            this.grvApply.OptionsView.ShowFooter = true;
            this.grvApply.OptionsView.ShowGroupPanel = false;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "采购单号";
            this.colInvoiceNo.ColumnEdit = this.btnPoNo;
            this.colInvoiceNo.FieldName = "po_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.OptionsColumn.ReadOnly = true;
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 0;
            this.colInvoiceNo.Width = 150;
            // 
            // btnPoNo
            // 
            this.btnPoNo.AutoHeight = false;
            this.btnPoNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnPoNo.Name = "btnPoNo";
            this.btnPoNo.ReadOnly = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "合同金额";
            this.gridColumn4.ColumnEdit = this.cspnAmount;
            this.gridColumn4.FieldName = "po_amount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 95;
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
            this.cspnAmount.Name = "cspnAmount";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "申请待付款";
            this.gridColumn3.ColumnEdit = this.cspnAmount;
            this.gridColumn3.FieldName = "po_apply_amount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 95;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "到货金额";
            this.gridColumn5.ColumnEdit = this.cspnAmount;
            this.gridColumn5.FieldName = "verify_amount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 95;
            // 
            // colPayedAmount
            // 
            this.colPayedAmount.Caption = "合同已付";
            this.colPayedAmount.ColumnEdit = this.cspnAmount;
            this.colPayedAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colPayedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayedAmount.FieldName = "payed_amount";
            this.colPayedAmount.Name = "colPayedAmount";
            this.colPayedAmount.OptionsColumn.AllowEdit = false;
            this.colPayedAmount.OptionsColumn.ReadOnly = true;
            this.colPayedAmount.Visible = true;
            this.colPayedAmount.VisibleIndex = 4;
            this.colPayedAmount.Width = 95;
            // 
            // colUnPayAmount
            // 
            this.colUnPayAmount.Caption = "合同未付";
            this.colUnPayAmount.ColumnEdit = this.cspnAmount;
            this.colUnPayAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colUnPayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnPayAmount.FieldName = "unpay_amount";
            this.colUnPayAmount.Name = "colUnPayAmount";
            this.colUnPayAmount.OptionsColumn.AllowEdit = false;
            this.colUnPayAmount.OptionsColumn.ReadOnly = true;
            this.colUnPayAmount.Visible = true;
            this.colUnPayAmount.VisibleIndex = 5;
            this.colUnPayAmount.Width = 95;
            // 
            // colFreightSort
            // 
            this.colFreightSort.Caption = "付款用途";
            this.colFreightSort.ColumnEdit = this.lkpFreightType;
            this.colFreightSort.FieldName = "pay_type";
            this.colFreightSort.Name = "colFreightSort";
            this.colFreightSort.Visible = true;
            this.colFreightSort.VisibleIndex = 6;
            // 
            // lkpFreightType
            // 
            this.lkpFreightType.AutoHeight = false;
            this.lkpFreightType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFreightType.CodeTableName = "bs_codedict_popaytype";
            this.lkpFreightType.Name = "lkpFreightType";
            // 
            // colPayingAmount
            // 
            this.colPayingAmount.Caption = "本次申请金额";
            this.colPayingAmount.ColumnEdit = this.cspnAmount;
            this.colPayingAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colPayingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayingAmount.FieldName = "apply_pay_amount";
            this.colPayingAmount.Name = "colPayingAmount";
            this.colPayingAmount.Visible = true;
            this.colPayingAmount.VisibleIndex = 7;
            this.colPayingAmount.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "核准付款额";
            this.gridColumn2.ColumnEdit = this.cspnAmount;
            this.gridColumn2.FieldName = "approve_pay_amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            this.gridColumn2.Width = 95;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.Pink;
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "风险预警金额";
            this.gridColumn1.ColumnEdit = this.cspnAmount;
            this.gridColumn1.FieldName = "warning_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.ToolTip = "到货金额减去已付金额及合计申请付款额,用于控制付款风险";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            this.gridColumn1.Width = 95;
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "备注";
            this.colRemarks.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemarks.FieldName = "remark";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 10;
            this.colRemarks.Width = 100;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // meRemarks
            // 
            this.meRemarks.Name = "meRemarks";
            // 
            // tlbInvoice
            // 
            this.tlbInvoice.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbInvoice.IsStyleControl = true;
            this.tlbInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddDetail,
            this.btnDeleteDetail,
            this.btnUpdateState});
            this.tlbInvoice.Location = new System.Drawing.Point(0, 211);
            this.tlbInvoice.Name = "tlbInvoice";
            this.tlbInvoice.Size = new System.Drawing.Size(928, 25);
            this.tlbInvoice.TabIndex = 22;
            this.tlbInvoice.Text = "cToolStrip1";
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDetail.Image")));
            this.btnAddDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(33, 22);
            this.btnAddDetail.Text = "新增";
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteDetail.Image")));
            this.btnDeleteDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteDetail.Text = "删除";
            this.btnDeleteDetail.ToolTipText = "删除";
            // 
            // btnUpdateState
            // 
            this.btnUpdateState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUpdateState.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateState.Image")));
            this.btnUpdateState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateState.Name = "btnUpdateState";
            this.btnUpdateState.Size = new System.Drawing.Size(81, 22);
            this.btnUpdateState.Text = "批量变更状态";
            this.btnUpdateState.Visible = false;
            // 
            // gbpApprove
            // 
            this.gbpApprove.Controls.Add(this.txtApproveDescription);
            this.gbpApprove.Controls.Add(this.dteApprovePayDate);
            this.gbpApprove.Controls.Add(this.label36);
            this.gbpApprove.Controls.Add(this.label34);
            this.gbpApprove.Controls.Add(this.speApproveAmount);
            this.gbpApprove.Controls.Add(this.label38);
            this.gbpApprove.Controls.Add(this.luePayTerm);
            this.gbpApprove.Controls.Add(this.label28);
            this.gbpApprove.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbpApprove.Location = new System.Drawing.Point(0, 124);
            this.gbpApprove.Name = "gbpApprove";
            this.gbpApprove.Size = new System.Drawing.Size(928, 87);
            this.gbpApprove.TabIndex = 21;
            this.gbpApprove.TabStop = false;
            this.gbpApprove.Text = "核准信息";
            // 
            // txtApproveDescription
            // 
            this.txtApproveDescription.Location = new System.Drawing.Point(98, 46);
            this.txtApproveDescription.Name = "txtApproveDescription";
            this.txtApproveDescription.Properties.MaxLength = 1000;
            this.txtApproveDescription.Size = new System.Drawing.Size(758, 33);
            this.txtApproveDescription.TabIndex = 106;
            // 
            // dteApprovePayDate
            // 
            this.dteApprovePayDate.CustomFormat = "MM/dd/yy";
            this.dteApprovePayDate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteApprovePayDate.EditValue = "____-__-__";
            this.dteApprovePayDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteApprovePayDate.IsNull = true;
            this.dteApprovePayDate.Location = new System.Drawing.Point(98, 19);
            this.dteApprovePayDate.Name = "dteApprovePayDate";
            this.dteApprovePayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApprovePayDate.ReadOnly = false;
            this.dteApprovePayDate.Size = new System.Drawing.Size(186, 21);
            this.dteApprovePayDate.TabIndex = 101;
            this.dteApprovePayDate.Value = null;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 102;
            this.label36.Text = "核准付款日期";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(14, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 97;
            this.label34.Text = "核准说明";
            // 
            // speApproveAmount
            // 
            this.speApproveAmount.Digits = 0;
            this.speApproveAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speApproveAmount.Location = new System.Drawing.Point(666, 17);
            this.speApproveAmount.Name = "speApproveAmount";
            this.speApproveAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.speApproveAmount.Properties.Digits = 0;
            this.speApproveAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speApproveAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speApproveAmount.Properties.EditFormat.FormatString = "0.###";
            this.speApproveAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speApproveAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speApproveAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speApproveAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.speApproveAmount.Size = new System.Drawing.Size(190, 21);
            this.speApproveAmount.TabIndex = 104;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(585, 24);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 105;
            this.label38.Text = "核准付款金额";
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(393, 19);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(191, 21);
            this.luePayTerm.TabIndex = 87;
            this.luePayTerm.TextValue = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(295, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 85;
            this.label28.Text = "付汇方式";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.txtSupplierZip);
            this.gpbCust.Controls.Add(this.txtSupplierAddress);
            this.gpbCust.Controls.Add(this.txtSupplierTel);
            this.gpbCust.Controls.Add(this.txtSupplierFax);
            this.gpbCust.Controls.Add(this.txtSupplierEmail);
            this.gpbCust.Controls.Add(this.txtSupplierCorporation);
            this.gpbCust.Controls.Add(this.label9);
            this.gpbCust.Controls.Add(this.label7);
            this.gpbCust.Controls.Add(this.label3);
            this.gpbCust.Controls.Add(this.txtTaxRegistration);
            this.gpbCust.Controls.Add(this.txtAccount);
            this.gpbCust.Controls.Add(this.txtAccountBank);
            this.gpbCust.Controls.Add(this.label5);
            this.gpbCust.Controls.Add(this.label44);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.lueSupplier);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(928, 124);
            this.gpbCust.TabIndex = 3;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "收款方信息";
            // 
            // txtSupplierZip
            // 
            this.txtSupplierZip.Location = new System.Drawing.Point(95, 65);
            this.txtSupplierZip.Name = "txtSupplierZip";
            this.txtSupplierZip.Properties.RegexExpress = null;
            this.txtSupplierZip.RegexExpress = null;
            this.txtSupplierZip.Size = new System.Drawing.Size(190, 21);
            this.txtSupplierZip.TabIndex = 108;
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Location = new System.Drawing.Point(394, 65);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Properties.RegexExpress = null;
            this.txtSupplierAddress.RegexExpress = null;
            this.txtSupplierAddress.Size = new System.Drawing.Size(462, 21);
            this.txtSupplierAddress.TabIndex = 107;
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(95, 38);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.RegexExpress = null;
            this.txtSupplierTel.RegexExpress = null;
            this.txtSupplierTel.Size = new System.Drawing.Size(190, 21);
            this.txtSupplierTel.TabIndex = 106;
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Location = new System.Drawing.Point(393, 38);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Properties.RegexExpress = null;
            this.txtSupplierFax.RegexExpress = null;
            this.txtSupplierFax.Size = new System.Drawing.Size(190, 21);
            this.txtSupplierFax.TabIndex = 105;
            // 
            // txtSupplierEmail
            // 
            this.txtSupplierEmail.Location = new System.Drawing.Point(666, 38);
            this.txtSupplierEmail.Name = "txtSupplierEmail";
            this.txtSupplierEmail.Properties.RegexExpress = null;
            this.txtSupplierEmail.RegexExpress = null;
            this.txtSupplierEmail.Size = new System.Drawing.Size(190, 21);
            this.txtSupplierEmail.TabIndex = 104;
            // 
            // txtSupplierCorporation
            // 
            this.txtSupplierCorporation.Location = new System.Drawing.Point(666, 12);
            this.txtSupplierCorporation.Name = "txtSupplierCorporation";
            this.txtSupplierCorporation.Properties.RegexExpress = null;
            this.txtSupplierCorporation.RegexExpress = null;
            this.txtSupplierCorporation.Size = new System.Drawing.Size(190, 21);
            this.txtSupplierCorporation.TabIndex = 103;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(592, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 88;
            this.label9.Text = "税务登记号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(295, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 87;
            this.label7.Text = "银行账号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 86;
            this.label3.Text = "开户银行";
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.Location = new System.Drawing.Point(666, 92);
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxRegistration.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxRegistration.Properties.RegexExpress = null;
            this.txtTaxRegistration.RegexExpress = null;
            this.txtTaxRegistration.Size = new System.Drawing.Size(190, 21);
            this.txtTaxRegistration.TabIndex = 85;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(393, 92);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccount.Properties.RegexExpress = null;
            this.txtAccount.RegexExpress = null;
            this.txtAccount.Size = new System.Drawing.Size(191, 21);
            this.txtAccount.TabIndex = 84;
            // 
            // txtAccountBank
            // 
            this.txtAccountBank.Location = new System.Drawing.Point(95, 92);
            this.txtAccountBank.Name = "txtAccountBank";
            this.txtAccountBank.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccountBank.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccountBank.Properties.RegexExpress = null;
            this.txtAccountBank.RegexExpress = null;
            this.txtAccountBank.Size = new System.Drawing.Size(188, 21);
            this.txtAccountBank.TabIndex = 83;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(592, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 64;
            this.label5.Text = "联系人";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(295, 70);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 62;
            this.label44.Text = "地址";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "邮编";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(592, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "crm_cust_info_receiver";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.EnableInput = true;
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(95, 12);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "crm_cust_info_receiver";
            this.lueSupplier.Properties.EnableInput = true;
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(489, 21);
            this.lueSupplier.TabIndex = 0;
            this.lueSupplier.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "收款方";
            // 
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(928, 379);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "so";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(928, 379);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.PageVisible = false;
            this.tbpStatus.Size = new System.Drawing.Size(928, 379);
            this.tbpStatus.Text = "业务状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(928, 379);
            this.ctlStatusList1.StatusTypeId = "so.SaleOrder";
            this.ctlStatusList1.TabIndex = 0;
            // 
            // FrmApplyPayEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 613);
            this.Controls.Add(this.tbcPurcharse);
            this.Controls.Add(this.gpbOperator);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmApplyPayEdit";
            this.Tag = "FrmApplyPayEdit";
            this.Text = "付款申请";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyPayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayFinishFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaySort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speApplyAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyPayNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.cmsSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).EndInit();
            this.tbcPurcharse.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.tbpBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).EndInit();
            this.tlbInvoice.ResumeLayout(false);
            this.tlbInvoice.PerformLayout();
            this.gbpApprove.ResumeLayout(false);
            this.gbpApprove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproveDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovePayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speApproveAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container for components such as the grid context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Main toolbar; Init runs the permission check against its buttons, using the form's Tag.
        /// </summary>
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbHeader;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
        private PrivoVik.Client.Controls.CTextEdit txtApplyPayNo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Header apply amount: read-only at runtime and filled by ComputeBillAmount; its mask
        /// allows at most two decimals.
        /// </summary>
        private PrivoVik.Client.Controls.CSpinEdit speApplyAmount;
        private PrivoVik.Client.Controls.CDateEdit dteApplyDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnNewSkuList;
        private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CDateEdit dteInputDate;
        private PrivoVik.Client.Controls.CDateEdit dteCheckUserDate;
        private System.Windows.Forms.Label label37;
        private PrivoVik.Client.Controls.CDateEdit dteLastModifyDate;
        private PrivoVik.Client.Controls.CTextEdit txtInputUserName;
        private PrivoVik.Client.Controls.CTextEdit txtLastModifyName;
        private PrivoVik.Client.Controls.CTextEdit txtCheckUserName;
        private System.Windows.Forms.GroupBox gpbOperator;
        private PrivoVik.Client.Controls.CLookUpEdit luePaySort;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ContextMenuStrip cmsSkuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuCashROERMB;
        private System.Windows.Forms.ToolStripMenuItem mnuCashROE;
        private PrivoVik.Client.Controls.CLookUpEdit lueApplyOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lueApplyUser;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.MemoEdit txtApplyDescription;
        private PrivoVik.Client.Controls.CDateEdit dteApplyPayDate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Shows pay_finish_flag with the "T"/"F" values; it is always disabled, because only
        /// btnPayFinish_Click writes the flag.
        /// </summary>
        private PrivoVik.Client.Controls.CCheckEdit chkPayFinishFlag;
        private DevExpress.XtraTab.XtraTabControl tbcPurcharse;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.GroupBox gpbCust;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CTextEdit txtTaxRegistration;
        private PrivoVik.Client.Controls.CTextEdit txtAccount;
        private PrivoVik.Client.Controls.CTextEdit txtAccountBank;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Writes supplier_id and supplier_name; a change to supplier_id triggers the contact
        /// lookup in FiApplyPay_ColumnChanged, and btnPoNo_Click requires a key here.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        /// <summary>
        /// Attachment tab; RefreshControlState loads it by apply_pay_id and passes IsReadOnly.
        /// </summary>
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        /// <summary>
        /// The status tab page is hidden, but RefreshControlState still loads ctlStatusList1 for
        /// each bill.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private DevExpress.XtraGrid.GridControl grdApply;
        private DevExpress.XtraGrid.Views.Grid.GridView grvApply;
        /// <summary>
        /// po_no column; its cell button opens contract selection, and RefreshControlState turns
        /// AllowEdit off once the bill is confirmed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
        /// <summary>
        /// Read-only text, so a contract can only be set through the button, never typed in.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPoNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightSort;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpFreightType;
        /// <summary>
        /// apply_pay_amount column; an edit here updates warning_amount and the header
        /// apply_amount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        /// <summary>
        /// approve_pay_amount column; an edit here updates approve_unpay_amount and the header
        /// approve_amount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// warning_amount column, read-only, written when a contract is picked and whenever
        /// apply_pay_amount changes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private PrivoVik.Client.Controls.CRepositoryItemMemoEdit meRemarks;
        /// <summary>
        /// Detail toolbar, enabled and disabled together with the header panels.
        /// </summary>
        private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
        private System.Windows.Forms.ToolStripButton btnAddDetail;
        private System.Windows.Forms.ToolStripButton btnDeleteDetail;
        private System.Windows.Forms.ToolStripButton btnUpdateState;
        private System.Windows.Forms.GroupBox gbpApprove;
        private DevExpress.XtraEditors.MemoEdit txtApproveDescription;
        private PrivoVik.Client.Controls.CDateEdit dteApprovePayDate;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Header approve amount: read-only at runtime and filled from the approve_pay_amount sum.
        /// </summary>
        private PrivoVik.Client.Controls.CSpinEdit speApproveAmount;
        private System.Windows.Forms.Label label38;
        private PrivoVik.Client.Controls.CLookUpEdit luePayTerm;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// po_apply_amount column, copied from the selected contract and used in the warning_amount
        /// formula.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private System.Windows.Forms.ToolStripButton btnPayFinish;
        private System.Windows.Forms.ToolStripButton btnRelateSchedule;
        private PrivoVik.Client.Controls.CTextEdit txtSupplierTel;
        private PrivoVik.Client.Controls.CTextEdit txtSupplierFax;
        private PrivoVik.Client.Controls.CTextEdit txtSupplierEmail;
        private PrivoVik.Client.Controls.CTextEdit txtSupplierCorporation;
        private PrivoVik.Client.Controls.CTextEdit txtSupplierZip;
        private PrivoVik.Client.Controls.CTextEdit txtSupplierAddress;
    }
}
