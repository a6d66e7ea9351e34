/*
 * Runs a purchase payment edit screen built on one header row in fi_pay_purcharse and its detail
 * rows in fi_pay_purcharse_detail, both held in a static typed DataSet. That DataSet is bound to
 * the header controls and to the payment grid. Init wires the buttons and the table handlers,
 * binds the controls and the grid, and must run before LoadData. LoadData then either builds a new
 * header row or fetches an existing one by id, and re-arms a one-shot "data changed" flag. The
 * column-changed handlers cascade edits: a supplier or handler lookup fills contact and office
 * fields, and a detail's paying amount updates its remaining amount and the header totals. Save,
 * delete, confirm and unconfirm send GetChanges() to the payment business object, then
 * AcceptChanges, then Refresh, which derives every enabled and read-only state from the confirmed
 * flag and the row state.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.Finance.Common;

using PrivoVik.EmailManage.Common;


namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// 采购付款
    /// </summary>
    public partial class FrmPayPurcharseEdit : frmBase
    {
        /// <summary>
        /// Static, so every instance of this form reads and writes the same payment data. It is
        /// created lazily by DsFiPayPurcharse, and nothing here sets it back to null.
        /// </summary>
        public static CDsFiPayPurcharse dsFiPayPurcharse = null;

        private bool IsReadOnly = false;

        /// <summary>
        /// On first access this builds the header set and merges in the detail set's schema, so one
        /// DataSet holds both tables. The bindings, the grid and the change handlers all look up
        /// both tables by name in this single set.
        /// </summary>
        private CDsFiPayPurcharse DsFiPayPurcharse
        {
            get
            {
                if (dsFiPayPurcharse == null)
                {
                    dsFiPayPurcharse=new CDsFiPayPurcharse();
                    dsFiPayPurcharse.Merge(new CDsFiPayPurcharseDetail());
                }

                return dsFiPayPurcharse;
            }
        }

        /// <summary>
        /// True when no header row is loaded. Most handlers and Refresh branch on it first, because
        /// CurrentRow is null in that case.
        /// </summary>
        private bool IsEmpty
        {
            get
            {
                return DsFiPayPurcharse.Tables["fi_pay_purcharse"].Rows.Count == 0;
            }
        }

        /// <summary>
        /// A header row in the Added state has never been saved. That state disables Delete,
        /// Confirm and the schedule button, and makes SaveData skip the last-modifier stamp.
        /// </summary>
        private bool IsNew
        {
            get
            {
                if (IsEmpty)
                {
                    return false;
                }

                return (CurrentRow.RowState == DataRowState.Added);
            }
        }


        #region 标记此付款单是否已审核
        private bool isCheck = false;
        /// <summary>
        /// The getter re-reads the confirmed column on every call, comparing its upper-cased text
        /// with "T", and stores the result in isCheck. An empty form reports true, so anything that
        /// checks this property treats a form with no bill as locked.
        /// </summary>
        private bool IsConfirmed
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }
                isCheck = (CurrentRow["confirmed"].ToString().ToUpper() == "T");
                return isCheck;
 
            }
            set
            {

                isCheck = value;

            }
        }

        #endregion 标记此付款单是否已审核


        #region 验货产品-（库存单据）
        private PrivoVik.Common.IBizBase m_bizSmSku = null;
        private PrivoVik.Common.IBizBase bizSmSku
        {
            get
            {
                if (m_bizSmSku == null)
                {
                    // Created by type name through CApp.CreateObject on first access and then
                    // cached for the life of the form. The other lazy server objects below follow
                    // the same pattern.
                    m_bizSmSku = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSku");

                }
                return m_bizSmSku;
            }
        }
        #endregion

        #region 采购订单
        private PrivoVik.SCM.Common.IBizPurchaseOrderOperator m_bizPoOperator = null;
        private PrivoVik.SCM.Common.IBizPurchaseOrderOperator bizPoOperator
        {
            get
            {
                if (m_bizPoOperator == null)
                {
                    m_bizPoOperator = (PrivoVik.SCM.Common.IBizPurchaseOrderOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator");
                }

                return m_bizPoOperator;
            }
        }
        #endregion

        /// <summary>
        /// An empty form counts as paid. Otherwise the bill is paid whenever pay_user_id has text,
        /// and NewData fills that column with the current user, so a freshly created bill already
        /// reads as paid.
        /// </summary>
        private bool IsPayed
        {
            get
            {
                if (IsEmpty)
                {
                    return true;
                }

                return CurrentRow["pay_user_id"].ToString() != "";
            }
        }

        private PrivoVik.Finance.Common.IBizFiPay bizFiPayPrucharse = null;
        /// <summary>
        /// The "as" cast yields null if the created object does not implement IBizFiPay. The result
        /// is cached only once it is non-null.
        /// </summary>
        private PrivoVik.Finance.Common.IBizFiPay BizFiPayPrucharse
        {
            get
            {
                if (bizFiPayPrucharse == null)
                {
                    bizFiPayPrucharse = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharse") as PrivoVik.Finance.Common.IBizFiPay;
                }

                return bizFiPayPrucharse;
            }
        }

        private PrivoVik.Common.IBizBase bizFiPayPurcharseDetail = null;
        private PrivoVik.Common.IBizBase BizPayPurcharseDetail
        {
            get
            {
                if (bizFiPayPurcharseDetail == null)
                {
                    bizFiPayPurcharseDetail = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharseDetail") as PrivoVik.Common.IBizBase;
                }

                return bizFiPayPurcharseDetail;
            }
        }

        /// <summary>
        /// Always the first row of the set's first table, because the form holds a single bill at a
        /// time. It returns null when that table has no rows.
        /// </summary>
        private DataRow CurrentRow
        {
            get
            {
                if (DsFiPayPurcharse.Tables[0].Rows.Count < 1)
                {
                    return null;
                }

                return DsFiPayPurcharse.Tables[0].Rows[0];
            }
        }

        /// <summary>
        /// Whichever grid row has focus. Detail edits, deletions and the picker dialogs therefore
        /// act on the row the user last focused, not on a selection.
        /// </summary>
        private DataRow CurrentDetailRow
        {
            get
            {
                if (this.grvInvoice == null)
                {
                    return null;
                }

                return this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle);
            }
        }

        private PrivoVik.Common.IBizBase m_bizSupplier = null;
        private PrivoVik.Common.IBizBase bizSupplier
        {
            get
            {
                if (m_bizSupplier == null)
                {
                    m_bizSupplier = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier");
                }

                return m_bizSupplier;
            }
        }

        private PrivoVik.Common.IBizBase m_bizUser = null;
        private PrivoVik.Common.IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    m_bizUser = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }

                return m_bizUser;
            }
        }

        private PrivoVik.Common.IBizBase m_bizCompany = null;
        private PrivoVik.Common.IBizBase bizCompany
        {
            get
            {
                if (m_bizCompany == null)
                {
                    m_bizCompany = PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as PrivoVik.Common.IBizBase;
                }

                return m_bizCompany;
            }
        }

        private PrivoVik.Shipping.Common.IBizShip m_bizSmHeader = null;
        private PrivoVik.Shipping.Common.IBizShip bizSmHeader
        {
            get
            {

                // The "sm.NewShip" setting for the current office picks the class: "F" selects the
                // older acceptance object, and any other value selects the newer one. Whichever
                // instance is created first is cached, so later changes to the setting have no
                // effect on an open form.
                if (CFunctionConfigUtil.CurrentConfig["sm.NewShip", CApp.CurrentSession.OfficeID].ToString() == "F")//旧验收模式
                {
                    if (m_bizSmHeader == null)
                    {
                        m_bizSmHeader = (PrivoVik.Shipping.Common.IBizShip)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                    }
                }
                else//新验收模式
                {
                    if (m_bizSmHeader == null)
                    {
                        m_bizSmHeader = (PrivoVik.Shipping.Common.IBizShip)PrivoVik.Common.CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew");
                    }
                }
                return m_bizSmHeader;
            }
        }

        private FrmSelectPoInvoice frmFreightFilter = null;
        private FrmSelectPoInvoice FrmFreightFilter
        {
            get
            {
                if (frmFreightFilter == null)
                {
                    frmFreightFilter = new FrmSelectPoInvoice();

                }

                return frmFreightFilter;
            }
        }

        /// <summary>
        /// Same lookup as CurrentDetailRow: the data row behind the focused grid row.
        /// </summary>
        private DataRow RowCurrentItem
        {
            get
            {
                if (this.grvInvoice == null)
                {
                    return null;
                }

                return this.grvInvoice.GetDataRow(this.grvInvoice.FocusedRowHandle);
            }
        }
    
        private FrmSelectInvoiceNo frmSelectInvoiceNo = null;
        private FrmSelectInvoiceNo FrmSelectInvoiceNo
        {
            get
            {
                if (frmSelectInvoiceNo == null)
                {
                    frmSelectInvoiceNo = new FrmSelectInvoiceNo();
                }

                return frmSelectInvoiceNo;
            }
        }

        /// <summary>
        /// Text of pay_purcharse_id for the loaded bill, or null when the form is empty. New detail
        /// rows use it as their foreign key.
        /// </summary>
        private string CurrentId
        {
            get
            {
                if (CurrentRow == null)
                {
                    return null;
                }

                return CurrentRow["pay_purcharse_id"].ToString();
            }
        }

        private IBizFiGeneralOp bizFiGeneralOp = null;
        private IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    bizFiGeneralOp = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as PrivoVik.Finance.Common.IBizFiGeneralOp;
                }

                return bizFiGeneralOp;
            }
        }


        /// <summary>
        /// 日历提醒客户端业务实体类
        /// </summary>
        private FrmRelateSchedule m_frmRelateSchedule = null;
        /// <summary>
        /// Created once and tagged with the business type "fi.PayPurcharseEdit", so reminders
        /// attach to this kind of bill.
        /// </summary>
        private FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "fi.PayPurcharseEdit";
                }
                return m_frmRelateSchedule;
            }
        }

        public FrmPayPurcharseEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-entry guards. The handlers write other columns of the same table, which raises
        /// ColumnChanged again, and these flags make those nested events return at once.
        /// </summary>
        private bool headerColumnChangedEnable = true;
        private bool detailColumnChangedEnable = true;

        /// <summary>
        /// Written only by CalAlreadyPay03.
        /// </summary>
        private decimal payed;
        /// <summary>
        /// Set by Table_Changed. While it is false, CanClose lets the form close without checking
        /// for unsaved changes.
        /// </summary>
        private bool bChanged;


        /// <summary>
        /// Permissions are applied to the toolbar first. Events are wired before the bindings and
        /// the grid, so the table handlers exist before any data is loaded.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);

            //设置权限
            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), this.tlbOperator);

            InitEvent();
            SetDataBinding();
            InitGrid();
        }

        /// <summary>
        /// CanClose runs first so that unsaved edits are offered for saving before the shared
        /// DataSet is cleared or replaced.
        /// </summary>
        public override void LoadData(string args)
        {
            if (!this.CanClose())
            {
                return;
            }

            base.LoadData(args);

            // Arguments are parsed into a Hashtable. The keys read here are action,
            // pay_purcharse_id and isreadonly; the mere presence of isreadonly turns read-only on,
            // whatever its value.
            Hashtable formArgs = CUtil.ParseFormArgs(args);
            string action = string.Empty;
            if (formArgs.Contains("action"))
            {
                action = formArgs["action"].ToString();
            }

            string payPurcharseId = "";
            if (formArgs.Contains("pay_purcharse_id"))
            {
                payPurcharseId = formArgs["pay_purcharse_id"].ToString();
            }

            if (formArgs.Contains("isreadonly"))
            {
                this.IsReadOnly = true;
            }

            // The action is compared in upper case. NEW builds a blank bill, EDIT loads by id, and
            // any other value leaves the current data as it is.
            switch (action.ToUpper())
            {
                case "NEW":
                    NewData();
                    break;

                case "EDIT":
                    SearchData(payPurcharseId);
                    break;

                default:
                    break;
            }

            // Removing the handler before adding it keeps exactly one subscription across repeated
            // loads. Table_Changed detaches itself after the first edit, so this step re-arms it
            // for the newly loaded bill.
            DsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed); 
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnCancle.Click += new EventHandler(btnCancle_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnUnConfirm.Click += new EventHandler(btnUnConfirm_Click);
            this.btnPrint.Click+=new EventHandler(btnPrint_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnAddInvoice.Click += new EventHandler(btnAddInvoice_Click);
            this.btnDeleteInVoice.Click += new EventHandler(btnDeleteInVoice_Click);
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);

            this.btnInvoice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnInvoice_ButtonClick);
            // These handlers are attached to tables of the static DataSet, so they outlive this
            // form unless Dispose detaches them.
            DsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged += new DataColumnChangeEventHandler(FiPayPurcharse_ColumnChanged);
            DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].ColumnChanged += new DataColumnChangeEventHandler(FiPayPurcharseDetail_ColumnChanged);
            btnApplyPayNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPoApplyPay_Click);
            btnPoNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPoApplyPay_Click);
            this.btnRelateSchedule.Click += new EventHandler(btnRelateSchedule_Click);
        }

        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Each binding uses a "table.column" path against the DataSet. With a single header
            // row, every control shows and edits the fields of CurrentRow.
            txtPayPurcharseNo.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.pay_purcharse_no");
            dtePayDate.DataBindings.Add("Value", DsFiPayPurcharse, "fi_pay_purcharse.pay_date");
            spePayAmount.DataBindings.Add("EditValue", DsFiPayPurcharse, "fi_pay_purcharse.pay_amount");
            luePayTerm.DataBindings.Add("KeyValue", DsFiPayPurcharse, "fi_pay_purcharse.pay_term");
            lkpBillCurrency.DataBindings.Add("KeyValue", DsFiPayPurcharse, "fi_pay_purcharse.bill_currency");
            cspnRate.DataBindings.Add("EditValue", DsFiPayPurcharse, "fi_pay_purcharse.rate_to_rmb");
            cspnLocalAmount.DataBindings.Add("EditValue", DsFiPayPurcharse, "fi_pay_purcharse.local_amount");
            lueSupplier.DataBindings.Add("KeyValue", DsFiPayPurcharse, "fi_pay_purcharse.supplier_id");
            lueSupplier.DataBindings.Add("TextValue", DsFiPayPurcharse, "fi_pay_purcharse.supplier_name");
            txtSupplierCorporation.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.linkman_name");
            txtSupplierTel.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.tel");
            txtSupplierFax.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.fax");
            txtSupplierEmail.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.email");
            txtSupplierZip.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.zip");
            txtSupplierAddress.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.address");
            txtAccount.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.account");
            txtAccountBank.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.account_bank");
            txtTaxRegistration.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.tax_registration");
            luePayUser.DataBindings.Add("KeyValue", DsFiPayPurcharse, "fi_pay_purcharse.pay_user_id");
            luePayUser.DataBindings.Add("TextValue", DsFiPayPurcharse, "fi_pay_purcharse.pay_user_name");
            luePayOffice.DataBindings.Add("KeyValue", DsFiPayPurcharse, "fi_pay_purcharse.pay_office_id");
            luePayOffice.DataBindings.Add("TextValue", DsFiPayPurcharse, "fi_pay_purcharse.pay_office_name");
            txtRemark.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.remark");
            txtInputUserName.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.input_user_name");
            dteInputDate.DataBindings.Add("Value", DsFiPayPurcharse, "fi_pay_purcharse.input_date");
            txtLastModifyName.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.last_modifier_name");
            dteLastModifyDate.DataBindings.Add("Value", DsFiPayPurcharse, "fi_pay_purcharse.last_modify_date");
            chkAudit.DataBindings.Add("EditValue", DsFiPayPurcharse, "fi_pay_purcharse.confirmed");
            txtCheckUserName.DataBindings.Add("Text", DsFiPayPurcharse, "fi_pay_purcharse.confirmed_user_name");
            dteCheckUserDate.DataBindings.Add("Value", DsFiPayPurcharse, "fi_pay_purcharse.confirmed_date");
        }

        /// <summary>
        /// 初始化DataGiridView
        /// </summary>
        private void InitGrid()
        {
            // The grid shows the detail table of the same DataSet that the header controls use.
            grdInvoice.DataSource = DsFiPayPurcharse;
            grdInvoice.DataMember = "fi_pay_purcharse_detail";
            CGridLayoutManager.SetGridStyle(this.grdInvoice);
        }

        /// <summary>
        /// A null or empty id does nothing. Otherwise the set is cleared and the header and its
        /// details are fetched and merged in separately, so unsaved local edits are discarded.
        /// </summary>
        private void SearchData(string payPurcharseId)
        {
            if (payPurcharseId != null && payPurcharseId != "")
            {
                DsFiPayPurcharse.Clear();

                //获取付款单数据
                System.Data.DataSet dsPayPurcharse = BizFiPayPrucharse.SelectById(payPurcharseId);
                if (dsPayPurcharse != null && dsPayPurcharse.Tables.Count > 0)
                {
                    DsFiPayPurcharse.Merge(dsPayPurcharse);
                }
              
                //获取付款单细单数据
                DataSet ds = this.BizPayPurcharseDetail.SelectByField("pay_purcharse_id", payPurcharseId);
                if (ds != null && ds.Tables.Count > 0)
                {
                    DsFiPayPurcharse.Merge(ds);
                }

                this.Refresh();
            }
        }


        /// <summary>
        /// Overrides Control.Refresh so that every data reload and save also recomputes which
        /// controls and buttons are usable.
        /// </summary>
        public override void Refresh()
        {
            if (IsEmpty)
            {
                this.gpbHeader.Enabled = gpbCust.Enabled = this.tlbInvoice.Enabled = false;

                // With no bill loaded, the header, supplier panel, detail toolbar and every bill
                // action are disabled, leaving only New and Close usable.
                btnSave.Enabled = this.btnDelete.Enabled = btnConfirm.Enabled = btnUnConfirm.Enabled = btnPrint.Enabled = btnRefresh.Enabled = btnPay.Enabled = btnUnPay.Enabled = btnRelateSchedule.Enabled=btnRelateSchedule.Enabled = this.btnCancle.Enabled = false;
            }
            else
            {
                this.gpbHeader.Enabled = this.gpbCust.Enabled = this.tlbInvoice.Enabled = true;

                this.txtSupplierCorporation.Properties.ReadOnly = this.txtSupplierAddress.Properties.ReadOnly = this.txtSupplierEmail.Properties.ReadOnly = this.txtSupplierFax.Properties.ReadOnly =
                                this.txtSupplierTel.Properties.ReadOnly =this.txtSupplierZip.Properties.ReadOnly = IsConfirmed;

                this.colPoNo.OptionsColumn.AllowEdit = this.colInvoiceNo.OptionsColumn.AllowEdit = !IsConfirmed;
                this.btnAddInvoice.Enabled = this.btnDeleteInVoice.Enabled = !IsConfirmed;
               
                // Puts every control on the form into read-only mode while the bill is confirmed,
                // and takes it out again once the bill is unconfirmed.
                CCltUtil.SetControlReadOnly(this.Controls, IsConfirmed);
                CCltUtil.SetGridViewReadOnly(this.grvInvoice, IsConfirmed);

                // Example: a new unsaved bill gets Save and Cancel but not Delete, Confirm or
                // Unconfirm. A saved, confirmed bill gets only Unconfirm among these buttons.
                this.btnSave.Enabled = btnRefresh.Enabled = btnRelateSchedule.Enabled = btnCancle.Enabled = !IsConfirmed;
                this.btnDelete.Enabled = !IsConfirmed && !IsNew;
                this.btnConfirm.Enabled = !IsNew && !IsConfirmed;
                this.btnUnConfirm.Enabled = IsConfirmed;
              
                // The schedule button's final state depends only on whether the bill is new,
                // overriding the value assigned just above.
                this.btnRelateSchedule.Enabled = !IsNew;//若为新的付款单，则不能期限日程;
            }

            //读取状态列表
            if (CurrentRow != null)
            {
                // The status list and the attachment panel are both keyed by pay_purcharse_id. The
                // attachment panel also receives the form's read-only flag.
                this.ctlStatusList1.GetBizStatus(CurrentRow["pay_purcharse_id"].ToString(), CurrentRow);
                this.ctlAttachment1.GetAttachmentInfo(CurrentRow["pay_purcharse_id"].ToString(), CurrentRow, this.IsReadOnly);
            }
        }

        /// <summary>
        /// 数据是否可以允许关闭
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // When no column has changed since the last load, the form closes without checking
            // HasChanges at all.
            if (!bChanged)
                return true;

            if (DsFiPayPurcharse.HasChanges())
            {
                // Yes saves and refuses to close if changes are still pending afterwards, for
                // example after a failed save or a missing pay date. No discards all changes in
                // both tables. Cancel keeps the form open.
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    SaveData();
                    if (DsFiPayPurcharse.HasChanges())
                    {
                        return false;
                    }
                }
                else if (dr == DialogResult.No)
                {
                    DsFiPayPurcharse.RejectChanges();
                }
                else
                {
                    return false;
                }
            }

            return base.CanClose();
        }

        private void EndCurrentEdit()
        {
            // PostEditor pushes a value still being typed in a grid cell into its row. Without it,
            // SaveData would not see that value in HasChanges.
            this.grvInvoice.PostEditor();
            if (IsEmpty)
            {
                return;
            }

            BindingManagerBase cm = this.BindingContext[DsFiPayPurcharse, "fi_pay_purcharse"];
            if (cm != null && cm.Count > 0)
            {
                // Ending the binding's current edit commits values typed into the bound header
                // controls to CurrentRow.
                cm.EndCurrentEdit();
            }

            cm = this.BindingContext[DsFiPayPurcharse, "fi_pay_purcharse"];
            if (cm != null && cm.Count > 0)
            {
                cm.EndCurrentEdit();
            }
        }

        private void NewData()
        {
            // The exception scope opened here is closed on success or shown on failure by
            // CExceptionUtil.
            int exceptionId = CExceptionUtil.BeginException();

            try
            {
                // CanClose runs first because Clear below wipes the shared set, including any
                // unsaved bill.
                if (!this.CanClose())
                {
                    return;
                }

                this.DsFiPayPurcharse.Clear();
                this.IsConfirmed = false;
                this.IsReadOnly = false;
                DataRow dr = DsFiPayPurcharse.Tables["fi_pay_purcharse"].NewRow();
                dr.BeginEdit();
                // The bill number stays empty at this point; SaveData draws it from the bill
                // sequence on the first save.
                dr["pay_purcharse_id"] = CUtil.NewId();
                dr["input_user_id"] = CApp.CurrentSession.UserId;
                dr["input_user_name"] = CApp.CurrentSession.UserName;
                dr["input_date"] = CCltUtil.GetServerTime();
                dr["company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyName;
                dr["legal_rep_name"] = CCompanyInfoUtil.CompanyInfo.Corporate;
                dr["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                dr["company_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
                dr["company_email"] = CCompanyInfoUtil.CompanyInfo.Email;
                dr["company_address"] = CCompanyInfoUtil.CompanyInfo.Address;
                dr["company_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
                dr["signer_id"] = CApp.CurrentSession.UserId;
                dr["signer_name"] = CApp.CurrentSession.UserName;
                dr["signer_office_id"] = CApp.CurrentSession.OfficeID;
                dr["signer_office_name"] = CApp.CurrentSession.OfficeCode;
                dr["pay_user_id"] = CApp.CurrentSession.UserId;
                dr["pay_user_name"] = CApp.CurrentSession.UserName;
                dr["pay_office_id"] = CApp.CurrentSession.OfficeID;
                dr["pay_office_name"] = CApp.CurrentSession.OfficeCode;
                // The new bill defaults to RMB at a rate of 1, so local_amount equals pay_amount
                // until the rate changes: a payment of 500 gives a local amount of 500.
                dr["bill_currency"] = "RMB";
                dr["rate_to_rmb"] = 1;
                dr["pay_date"] = DateTime.Now.ToString();
               
                dr.EndEdit();
                // Adding the row after EndEdit leaves it in the Added state, which is what makes
                // IsNew true.
                DsFiPayPurcharse.Tables["fi_pay_purcharse"].Rows.Add(dr);

                this.Refresh();

                CExceptionUtil.EndException(exceptionId);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }

        private void SaveData()
        {
            // Pending edits in the grid and the controls are committed first, so the HasChanges
            // check below sees them.
            EndCurrentEdit();

            if (!DsFiPayPurcharse.HasChanges())
            {
                return;
            }

            // A missing pay date stops the save before anything is sent, and the changes stay
            // pending.
            if (string.IsNullOrEmpty(this.CurrentRow["pay_date"].ToString()))
            {
                CMsgUtil.ShowMessage("付款日期不能为空!");
                return;
            }

            if (string.IsNullOrEmpty(this.CurrentRow["pay_purcharse_no"].ToString()))
            {
                // The first save of a bill assigns its number from the "pay_purcharse_no" sequence
                // of the current office.
                CurrentRow["pay_purcharse_no"] = CBillSequenceUtil.GetBillSequence("pay_purcharse_no", CApp.CurrentSession.OfficeID, string.Empty);
                CurrentRow.EndEdit();
            }

            int exceptionId = CExceptionUtil.BeginException();

            try
            {
                // Only bills that already exist get the last-modifier stamp; a new bill keeps just
                // the input user and date set by NewData.
                if (!IsNew)
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["last_modifier_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["last_modifier_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["last_modify_date"] = CCltUtil.GetServerTime();
                    CurrentRow.EndEdit();
                }

                // GetChanges sends only added, modified and deleted rows of both tables.
                // AcceptChanges then clears those states so the next save does not send them
                // again. If Update throws, AcceptChanges is skipped and the changes stay pending.
                BizFiPayPrucharse.Update(DsFiPayPurcharse.GetChanges());
                DsFiPayPurcharse.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功", new object[] { });
                CExceptionUtil.EndException(exceptionId);

                Refresh();
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }

        /// <summary>
        /// Recomputes the header totals from the details. pay_amount becomes the sum of
        /// paying_amount, and local_amount becomes that sum times rate_to_rmb. Example: paying
        /// amounts of 300 and 200 at a rate of 7.1 give a pay_amount of 500 and a local_amount of
        /// 3550. When the rate is empty, local_amount keeps its old value.
        /// </summary>
        private void CompPayedAmount()
        {
            try
            {
                string payAmount = "0";
                // With no detail rows, or no row with a paying_amount, the total is 0.
                if (this.DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].Rows.Count > 0)
                {
                    payAmount = DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].Compute("sum(paying_amount)", "").ToString();
                    if (payAmount == "")
                    {
                        payAmount = "0";
                    }
                }
                CurrentRow.BeginEdit();
                CurrentRow["pay_amount"] = Convert.ToDecimal(payAmount);
               
                    if (!string.IsNullOrEmpty(CurrentRow["rate_to_rmb"].ToString()))
                    {
                        CurrentRow["local_amount"] = Convert.ToDecimal(payAmount) * Convert.ToDecimal(CurrentRow["rate_to_rmb"]);
                    }
              
                
                CurrentRow.EndEdit();

            }
            catch(Exception ex)
            {
                // Any failure, such as an unconvertible rate, is reported as the full exception
                // text, and the header keeps whatever values were already written.
                CMsgUtil.ShowMessage(ex.ToString());
            }

        }


        private void DeleteData()
        {
            // The prompt offers only Yes and No, so any answer other than No deletes the bill.
            if (!IsEmpty && CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                // The header row is marked Deleted, so GetChanges carries the deletion to the
                // server. Clear and AcceptChanges then empty the local set.
                CurrentRow.Delete();
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    BizFiPayPrucharse.Update(DsFiPayPurcharse.GetChanges());
                    DsFiPayPurcharse.Clear();
                    DsFiPayPurcharse.AcceptChanges();
                    CExceptionUtil.EndException(exceptionId);
                    CMsgUtil.ShowMessage("删除成功", new object[] { });
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                }

                // Runs whether or not the server update succeeded.
                this.Refresh();
            }
        }

        private void CancelData()
        {
            // Only asks when there is a bill with pending changes. RejectChanges reverts both
            // tables, and an Added header is removed outright, so cancelling a new unsaved bill
            // empties the form.
            if (!IsEmpty && DsFiPayPurcharse.HasChanges() && CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DsFiPayPurcharse.RejectChanges();
                Refresh();
            }
        }

        private void NewInvoiceData()
        {
            if (CurrentRow == null)
            {
                return;
            }

            // The new detail row is linked by copying the header's id, number and supplier. The
            // number is still empty until the bill's first save.
            DataRow drCurrentItem = DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].NewRow();
            DataRow dr = drCurrentItem;
            dr.BeginEdit();
            dr["pay_purcharse_detail_id"] = CUtil.NewId();
            dr["pay_purcharse_id"] = CurrentRow["pay_purcharse_id"];
            dr["pay_purcharse_no"] = CurrentRow["pay_purcharse_no"];
            dr["supplier_id"] = CurrentRow["supplier_id"];
            dr["supplier_name"] = CurrentRow["supplier_name"];
            dr.EndEdit();
            DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].Rows.Add(dr);
        }

        private void DeleteInvoiceData()
        {
            if (CurrentDetailRow == null)
            {
                return;
            }

            // Deleting an Added row removes it outright. A loaded row is only marked Deleted and
            // is removed on the server by the next save.
            CurrentDetailRow.Delete();
        }

        #region 工具按钮事件
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            //打印...

            DataSet ds = BizFiPayPrucharse.GetPrintData(CurrentRow["pay_purcharse_id"].ToString());

            if (ds != null && ds.Tables.Count > 0)
            {
                Form form;
                Dictionary<string, string> args = new Dictionary<string, string>();
                args.Add("User", CApp.CurrentSession.UserName);
                args.Add("Time", DateTime.Now.ToShortDateString());
                args.Add("qt_id", CurrentRow["pay_purcharse_id"].ToString());
                args.Add("qt_type", "so");

                form = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview"
                                                    , "PayPrucharse"
                                                    , args
                                                    , ds) as Form;
                MainFrom.AddForm(form, null, false);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }

        private void btnUnConfirm_Click(object sender, EventArgs e)
        {
            // Clears the confirmation fields and saves them. The server is then told to remove
            // this bill's purchase-order payment entries with action_type del.
            if (CurrentRow != null)
            {
                try
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["confirmed"] = "F";
                    CurrentRow["confirmed_user_id"] = DBNull.Value;
                    CurrentRow["confirmed_user_name"] = DBNull.Value;
                    CurrentRow["confirmed_date"] = DBNull.Value;

                    CurrentRow.EndEdit();
                    BizFiPayPrucharse.Update(DsFiPayPurcharse.GetChanges());

                    string args = "pay_purcharse_id|" + this.CurrentRow["pay_purcharse_id"].ToString() + ";action_type|del;biz_type|PayPurcharse;";
                    this.BizFiGeneralOp.MaintainPoAccountPay(args);
                    CMsgUtil.ShowMessage("撤销审核成功");
                    // AcceptChanges runs only after both server calls succeed.
                    DsFiPayPurcharse.AcceptChanges();
                    this.IsConfirmed = false;
                    this.IsReadOnly = false;
                    Refresh();
                }
                catch
                {
                    // Unlike confirm, this catch only shows a message: the row's edits stay
                    // pending and no server call is undone.
                    CMsgUtil.ShowMessage("撤销审核失败");
                }
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                // Records whether the first Update reached the server, so the catch block knows
                // whether a server-side revert has to be sent.
                bool updated = false;
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["confirmed"] = "T";
                    CurrentRow["confirmed_user_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["confirmed_user_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["confirmed_date"] = PrivoVik.Client.Common.Client.CCltUtil.GetServerTime();

                    CurrentRow.EndEdit();
                    BizFiPayPrucharse.Update(DsFiPayPurcharse.GetChanges());
                    updated = true;

                    // Args are key|value pairs separated by ';'. Here action_type is add, and
                    // unconfirm sends del for the same id. If this call fails, the confirmation
                    // saved above is taken back.
                    string args = "pay_purcharse_id|" + this.CurrentRow["pay_purcharse_id"].ToString() + ";action_type|add;biz_type|PayPurcharse;";
                    this.BizFiGeneralOp.MaintainPoAccountPay(args);
                    CMsgUtil.ShowMessage("审核成功");
                    DsFiPayPurcharse.AcceptChanges();
                    this.IsConfirmed = true;
                    this.IsReadOnly = true;
                    CExceptionUtil.EndException(exceptionId);
                    Refresh();
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                    if (updated)
                    {
                        // Accepting first turns the reverting edits below into a fresh change.
                        // Trace: Update succeeds, MaintainPoAccountPay throws, AcceptChanges runs,
                        // confirmed is set to F, and GetChanges then carries that Modified row
                        // back to the server.
                        DsFiPayPurcharse.AcceptChanges();
                    }

                    CurrentRow.BeginEdit();
                    CurrentRow["confirmed"] = "F";
                    CurrentRow["confirmed_user_id"] = DBNull.Value;
                    CurrentRow["confirmed_user_name"] = DBNull.Value;
                    CurrentRow["confirmed_date"] = DBNull.Value;
                    CurrentRow.EndEdit();

                    if (updated)
                    {
                        try
                        {
                            BizFiPayPrucharse.Update(DsFiPayPurcharse.GetChanges());
                            DsFiPayPurcharse.AcceptChanges();
                        }
                        catch (Exception revertEx)
                        {
                            // If the revert itself fails, only its message is shown; the server
                            // keeps the confirmed state.
                            CMsgUtil.ShowMessage(revertEx.Message, new object[] { });
                        }
                    }
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.CancelData();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteData();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            this.NewData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The bill is reloaded from the server by its id. SearchData clears the set, so
            // unsaved edits are dropped without a prompt.
            this.EndCurrentEdit();
            if (CurrentRow != null)
            {
                this.SearchData(CurrentRow["pay_purcharse_id"].ToString());
            }
        }

        private void btnDeleteInVoice_Click(object sender, EventArgs e)
        {
            // Deleting a row raises no ColumnChanged event, so the header totals are recomputed
            // here.
            DeleteInvoiceData();
            CompPayedAmount();
        }

        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            // The new row has no paying_amount, so the totals stay the same until the user enters
            // one.
            NewInvoiceData();
        }

        #endregion

        /// <summary>
        /// 付款单表头的改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FiPayPurcharse_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // ColumnChanged fires after the new value is in place, and e.ProposedValue holds that
            // value. The guard is cleared for the duration because the cases below write other
            // columns of the same row.
            if (IsEmpty)
            {
                return;
            }

            if (!headerColumnChangedEnable)
            {
                return;
            }

            headerColumnChangedEnable = false;

            switch (e.Column.ColumnName)
            {
                //供应商
                case "supplier_id":
                    {
                        // Clearing the supplier blanks all nine contact, bank and tax fields.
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
                            // The supplier view is looked up by id, and its first row fills the
                            // contact fields; note that address, zip, bank and account come from
                            // the cust_ columns. When no row is found, the old values stay.
                            DataSet ds = bizSupplier.SelectById(e.ProposedValue);
                            if (ds != null && ds.Tables["vw_crm_supplier"].Rows.Count > 0)
                            {
                                e.Row["tel"] = ds.Tables["vw_crm_supplier"].Rows[0]["tel"];
                                e.Row["fax"] = ds.Tables["vw_crm_supplier"].Rows[0]["fax"];
                                e.Row["email"] = ds.Tables["vw_crm_supplier"].Rows[0]["email"];
                                e.Row["address"] = ds.Tables["vw_crm_supplier"].Rows[0]["cust_address"];
                                e.Row["linkman_name"] = ds.Tables["vw_crm_supplier"].Rows[0]["linkman_name"];
                                e.Row["zip"] = ds.Tables["vw_crm_supplier"].Rows[0]["cust_zip"];
                                e.Row["account_bank"] = ds.Tables["vw_crm_supplier"].Rows[0]["cust_account_bank"];
                                e.Row["account"] = ds.Tables["vw_crm_supplier"].Rows[0]["cust_account"];
                                e.Row["tax_registration"] = ds.Tables["vw_crm_supplier"].Rows[0]["tax_registration"];
                            }
                        }
                    }
                    break;

                //经手人
                case "pay_user_id":
                    {
                        if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                        {
                            e.Row["pay_office_id"] = DBNull.Value;
                            e.Row["pay_office_name"] = DBNull.Value;                         
                        }
                        else
                        {
                            // The handler's office id and office code are copied from the bs_user
                            // row. When the user is not found, the office stays unchanged.
                            DataSet ds = bizUser.SelectById(e.ProposedValue.ToString());
                            if (ds != null && ds.Tables.Contains("bs_user") && ds.Tables["bs_user"].Rows.Count > 0)
                            {
                                e.Row["pay_office_id"] = ds.Tables["bs_user"].Rows[0]["office_id"].ToString();
                                e.Row["pay_office_name"] = ds.Tables["bs_user"].Rows[0]["office_code"].ToString();
                            }
                        }
                    }
                    break;

                case "bill_currency":
                    // A currency change alone does not change the rate; the totals are simply
                    // recomputed with the existing rate.
                    CompPayedAmount();
                    break;
                case "rate_to_rmb":
                    // local_amount is the new rate times pay_amount, with a null pay_amount
                    // counted as 0. Example: a rate of 6.5 and a pay_amount of 1000 give 6500. An
                    // empty rate sets local_amount to 0.
                    if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                        e.Row["local_amount"] =Convert.ToDecimal(e.ProposedValue) * Convert.ToDecimal(e.Row["pay_amount"] == DBNull.Value ? 0 : e.Row["pay_amount"]);
                    else
                        e.Row["local_amount"] = 0;
                    break;
            }
            // Commits the row's edits, including the values the cases above wrote into it, before
            // the guard is re-enabled.
            e.Row.EndEdit();
            headerColumnChangedEnable = true;
            
        }

        /// <summary>
        /// 付款单表体的改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FiPayPurcharseDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The guard keeps the writes below from re-entering this handler. The catch block
            // resets it so that a failed edit does not leave the handler switched off.
            if (IsEmpty)
            {
                return;
            }

            if (!detailColumnChangedEnable)
            {
                return;
            }

            detailColumnChangedEnable = false;

            try
            {
                switch (e.Column.ColumnName)
                {
                    case "paying_amount":
                        if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                        {
                            // The paying amount may exceed the unpaid approved amount by at most
                            // 0.01. Example: with 1000 unpaid, 1000.01 is accepted and leaves a
                            // remaining amount of -0.01, while 1000.02 is rejected.
                            if (Convert.ToDecimal(e.ProposedValue) - Convert.ToDecimal(e.Row["approve_unpay_amount"]) > Convert.ToDecimal(0.01))
                            {
                                CMsgUtil.ShowMessage("本次支付金额不能大于未付款！");

                                // On rejection the row's Current-version value, or 0 when that is
                                // null, is written back to the cell. The break skips the total
                                // recomputation.
                                e.Row["paying_amount"] = e.Row["paying_amount", DataRowVersion.Current] == DBNull.Value ? 0 : e.Row["paying_amount", DataRowVersion.Current];
                                break;
                            }
                            else
                            {
                                // remaining = unpaid approved amount − this payment. Example: 800
                                // unpaid and 300 paid now leave 500.
                                e.Row["remain_amount"] = Convert.ToDecimal(e.Row["approve_unpay_amount"]) - Convert.ToDecimal(e.ProposedValue);
                                e.Row.EndEdit();
                            }
                        }
                      
                        // Runs for every paying_amount change, including when the amount is
                        // cleared, so the header total always follows the detail rows.
                        CompPayedAmount();

                        break;

                    case "cash_roe":
                        try
                        {
                            // cash_amount = paying_amount × cash_roe. If either value cannot be
                            // converted, the error is ignored and the totals are still recomputed.
                            e.Row["cash_amount"] = Convert.ToDecimal(e.Row["paying_amount"]) * Convert.ToDecimal(e.Row["cash_roe"]);
                            CompPayedAmount();
                        }
                        catch
                        {
                            CompPayedAmount();
                        }
                        break;

                    case "cash_roe_rmb":
                        try
                        {
                            // The same calculation in RMB: cash_amount_rmb = paying_amount ×
                            // cash_roe_rmb.
                            e.Row["cash_amount_rmb"] = Convert.ToDecimal(e.Row["paying_amount"]) * Convert.ToDecimal(e.Row["cash_roe_rmb"]);
                            CompPayedAmount();
                        }
                        catch 
                        {

                            CompPayedAmount();
                        }
                        
                        
                        break;
                }


                e.Row.EndEdit();
                detailColumnChangedEnable = true;
                // Refreshes the grid so the derived cells written above become visible.
                grvInvoice.RefreshData();
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message.ToString(), new object[] { });
                detailColumnChangedEnable = true;
                grvInvoice.RefreshData();
            }
        }


        /// <summary>
        /// 采购订单号前端控件（先选订单再选生成的采购发票）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInvoice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
           
            // The picker form is created once and reused, so the row chosen on an earlier opening
            // may still be held in drSelected.
            if (FrmFreightFilter.ShowDialog() == DialogResult.OK)
            {
                if (FrmFreightFilter.drSelected == null)
                {
                    return;
                }

                // The focused detail row receives the invoice fields of the chosen row. The
                // supplier comes from the header when one is set there; otherwise it comes from
                // the chosen row.
                CurrentDetailRow.BeginEdit();
                        CurrentDetailRow["po_invoice_no"] = FrmFreightFilter.drSelected["po_invoice_no"];
                        CurrentDetailRow["invoice_no"] = FrmFreightFilter.drSelected["invoice_no"];
                        CurrentDetailRow["po_no"] = FrmFreightFilter.drSelected["po_no"];
                        CurrentDetailRow["currency"] = FrmFreightFilter.drSelected["currency"];
                        CurrentDetailRow["cash_roe"] = FrmFreightFilter.drSelected["cash_roe"];
                        CurrentDetailRow["cash_amount"] = FrmFreightFilter.drSelected["cash_amount"];
                        CurrentDetailRow["cash_roe_rmb"] = FrmFreightFilter.drSelected["cash_roe_rmb"];
                        CurrentDetailRow["cash_amount_rmb"] = FrmFreightFilter.drSelected["cash_amount_rmb"];
                        if (!string.IsNullOrEmpty(CurrentRow["supplier_name"].ToString()))
                        {
                            CurrentDetailRow["supplier_name"] = CurrentRow["supplier_name"];
                            CurrentDetailRow["supplier_id"] = CurrentRow["supplier_id"];
                        }
                        else
                        {
                            CurrentDetailRow["supplier_name"] = FrmFreightFilter.drSelected["supplier_name"];
                            CurrentDetailRow["supplier_id"] = FrmFreightFilter.drSelected["supplier_id"];
                        }

                        CurrentDetailRow["amount"] = FrmFreightFilter.drSelected["total_amount"];
                        CurrentDetailRow["remarks"] = FrmFreightFilter.drSelected["remarks"];

                        // payed_amount is computed from rows already saved on the server, not from
                        // edits made in this form.
                        CalAlreadyPay(CurrentDetailRow);

                    CurrentDetailRow.EndEdit();
            }
            grvInvoice.RefreshData();
        }

        private void CalAlreadyPay(DataRow CurrentDetailRow)
        {
            // Builds an XML criteria over fi_pay_purcharse_detail that matches both po_invoice_no
            // and po_no, because And is true.
            CXmlCriteria criteria = new CXmlCriteria("fi_pay_purcharse_detail");
            criteria.Filters.Filters.Add(new CXmlFilter("po_invoice_no",CurrentDetailRow["po_invoice_no"].ToString()));
            criteria.Filters.Filters.Add(new CXmlFilter("po_no",CurrentDetailRow["po_no"].ToString()));
            criteria.Filters.And = true;

            DataSet ds = BizPayPurcharseDetail.Select(criteria.GetXml());

            if(ds==null||ds.Tables.Count<0||ds.Tables[0].Rows.Count<0)
                return ;

            // Adds up paying_amount over all the matching rows; a value that cannot be converted,
            // such as DBNull, is skipped by the empty catch. Example: saved rows of 100, 250 and
            // null give 350.
            decimal payedAmount = new decimal(0);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    payedAmount += Convert.ToDecimal(dr["paying_amount"]);
                }
                catch
                { }
            }

            CurrentDetailRow["payed_amount"] = payedAmount;
        }

        private void CalAlreadyPay01(DataRow CurrentDetailRow)
        {
            CXmlCriteria criteria = new CXmlCriteria("fi_pay_purcharse_detail");
            // Same sum as CalAlreadyPay, but matched on invoice_no instead of po_invoice_no.
            criteria.Filters.Filters.Add(new CXmlFilter("invoice_no", CurrentDetailRow["invoice_no"].ToString()));
            criteria.Filters.Filters.Add(new CXmlFilter("po_no", CurrentDetailRow["po_no"].ToString()));
            criteria.Filters.And = true;

            DataSet ds = BizPayPurcharseDetail.Select(criteria.GetXml());

            if (ds == null || ds.Tables.Count < 0 || ds.Tables[0].Rows.Count < 0)
                return;

            decimal payedAmount = new decimal(0);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    payedAmount += Convert.ToDecimal(dr["paying_amount"]);
                }
                catch
                { }
            }

            CurrentDetailRow["payed_amount"] = payedAmount;
        }

        private void CalAlreadyPay02(DataRow CurrentDetailRow)
        {
            CXmlCriteria criteria = new CXmlCriteria("fi_pay_purcharse_detail");
            // Matches on po_no alone, so every saved payment against the order is counted.
            criteria.Filters.Filters.Add(new CXmlFilter("po_no", CurrentDetailRow["po_no"].ToString()));
            criteria.Filters.And = true;

            DataSet ds = BizPayPurcharseDetail.Select(criteria.GetXml());

            if (ds == null || ds.Tables.Count < 0 || ds.Tables[0].Rows.Count < 0)
                return;

            decimal payedAmount = new decimal(0);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    payedAmount += Convert.ToDecimal(dr["paying_amount"]);
                }
                catch
                { }
            }

            CurrentDetailRow["payed_amount"] = payedAmount;
        }

        private void CalAlreadyPay03(DataRow CurrentDetailRow)
        {
            CXmlCriteria criteria = new CXmlCriteria("fi_pay_purcharse_detail");
            criteria.Filters.Filters.Add(new CXmlFilter("po_no", CurrentDetailRow["po_no"].ToString()));
            criteria.Filters.And = true;

            DataSet ds = BizPayPurcharseDetail.Select(criteria.GetXml());

            if (ds == null || ds.Tables.Count < 0 || ds.Tables[0].Rows.Count < 0)
                return;

            decimal payedAmount = new decimal(0);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    payedAmount += Convert.ToDecimal(dr["paying_amount"]);
                }
                catch
                { }
            }

            // Same query and sum as CalAlreadyPay02, but the result goes into the payed field
            // instead of the row.
            payed = payedAmount;
        }

        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            // One-shot: the first column change in either table raises the flag, and the handler
            // then detaches itself from both tables. LoadData attaches it again.
            bChanged = true;//标志数据是否发生变化;
            DsFiPayPurcharse.Tables["fi_pay_purcharse"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed); 
        }

        /* 按键为采购订单的处理函数*/

        private void btnPoApplyPay_Click(object sender, EventArgs e)
        {
            if (CurrentRow == null)
            {
                return;
            }

            // Payment applications are chosen per supplier, so a supplier must be set on the
            // header first.
            if (string.IsNullOrEmpty(lueSupplier.KeyValue.ToString()))
            {
                CMsgUtil.ShowMessage("请先选择供应商！", new object[] { });
                return;
            }

            FrmSelectPoApplyPay frm = new FrmSelectPoApplyPay();
            frm.SupplierId = lueSupplier.KeyValue.ToString();
            frm.SupplierName = lueSupplier.TextValue.ToString();

            if (frm.ShowDialog() == DialogResult.OK && CurrentDetailRow != null)
            {

                // A focused row that was added but never saved is removed before the chosen
                // applications are added as new rows.
                if (CurrentDetailRow.RowState == DataRowState.Added)
                {
                    CurrentDetailRow.Delete();
                }

              
                // Each chosen application becomes one new detail row. approve_topay_amount is
                // taken from the source's approve_pay_amount. remain_amount starts equal to the
                // unpaid approved amount because nothing has been paid yet on this bill.
                foreach (DataRow dr in frm.drSelected)
                {
                    DataRow drNew = DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].NewRow();
                    drNew["pay_purcharse_detail_id"] = CUtil.NewId();
                    drNew["pay_purcharse_id"] = this.CurrentId;
                    drNew["apply_pay_id"] = dr["apply_pay_id"];
                    drNew["apply_pay_no"] = dr["apply_pay_no"];
                    drNew["po_id"] = dr["po_id"];
                    drNew["po_no"] = dr["po_no"];
                    drNew["po_amount"] = dr["po_amount"];

                    drNew["verify_amount"] = dr["verify_amount"];
                    drNew["po_payed_amount"] = dr["po_payed_amount"];
                    drNew["po_unpay_amount"] = dr["po_unpay_amount"];
                    drNew["approve_topay_amount"] = dr["approve_pay_amount"];
                    drNew["approve_payed_amount"] = dr["approve_payed_amount"];
                    drNew["approve_unpay_amount"] = dr["approve_unpay_amount"];
                    drNew["pay_type"] = dr["pay_type"];

                    drNew["remain_amount"] = dr["approve_unpay_amount"];

                    DsFiPayPurcharse.Tables["fi_pay_purcharse_detail"].Rows.Add(drNew);
                    grvInvoice.RefreshData();
                }
            }
            // The dialog is created for each click and disposed here, whatever the user chose.
            frm.Dispose();
        }

        private void btnRelateSchedule_Click(object sender, EventArgs e)
        {
            // The schedule form receives the bill's header row directly. Refresh disables this
            // button for bills that have not been saved yet.
            frmRelateSchedule.ShowForm(DsFiPayPurcharse.Tables[0].Rows[0]);
        }
    }
}
