/*
 * Edits one freight payment record: a single header row in fi_pay_freight plus its payment lines
 * in fi_pay_freight_detail, held together in one lazily built data set that the header controls
 * and the detail grid are both bound to. Init wires events, bindings and the grid, and must run
 * before LoadData. LoadData reads the data set field directly, then either builds a new record or
 * loads one by id from the parsed arguments. Column-change handlers on both tables fill supplier,
 * signer and company details from server lookups and keep pay_amount and local_amount in step with
 * the lines. Toolbar actions send only the changed rows to server business objects, which are
 * created by class name on first use. Each action then accepts changes and calls Refresh, which
 * derives every enabled and read-only state from whether a header row exists and from its
 * check_state.
 */
#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using PrivoVik.Finance.Client.Properties;
using PrivoVik.Finance.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
#endregion

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// 费用付款编辑
    /// </summary>
    public partial class FrmPayFreightEdit : frmBase

    {

        #region 成员
        /// <summary>
        /// Backing field for DsFiPayFreight. SetDataBinding, LoadData, CanClose and
        /// btnRelateSchedule_Click read this field directly, so they depend on the property having
        /// been read first; InitEvent does that during Init.
        /// </summary>
        private CDsFiPayFreight dsFiPayFreight;
        private PrivoVik.Finance.Common.CDsFiPayFreight DsFiPayFreight
        {
            get
            {
                if (dsFiPayFreight == null)
                {
                    // The first access builds the header data set and merges the detail schema
                    // into it. Both tables then live in one data set, so a single GetChanges,
                    // AcceptChanges or RejectChanges covers header and lines together.
                    dsFiPayFreight = new CDsFiPayFreight();
                    dsFiPayFreight.Merge(new CDsFiPayFreightDetail());
                }
                return dsFiPayFreight;
            }
        }
        /// 是否浏览状态
        private bool IsReadOnly = false;
        /// 是否新增
        private bool IsNew = false;
        /// <summary>
        /// Cache of the last check_state result. The IsConfirmed getter rewrites it on every read
        /// of a non-empty record, and Refresh reads it right after evaluating IsConfirmed.
        /// </summary>
        private bool isCheck = false;
        /// 是否为空
        private bool IsEmpty
        {
            // Only the header table counts here; detail rows are ignored.
            get { return this.DsFiPayFreight.Tables["fi_pay_freight"].Rows.Count < 1; }
        }
        /// 是否已确认
        private bool IsConfirmed
        {
            get
            {
                // With no header row the record is reported as confirmed, so callers get "not
                // editable" without touching CurrentRow, which would be null.
                if (IsEmpty)
                    return true;
                // The comparison ignores case, so "t" and "T" both count as confirmed. Anything
                // else, including DBNull (which turns into ""), does not.
                isCheck = CurrentRow["check_state"].ToString().ToUpper() == "T" ;
                return isCheck;
            }
            // The setter only changes the cached flag. The next read on a non-empty record
            // recomputes it from check_state, so assignments in NewData or the confirm handlers
            // last only until then.
            set { this.isCheck = value; }
        }
        /// 是否已付款
        private bool IsPayed
        {
            get
            {
                if (IsEmpty)
                    return true;

                // Paid means any non-empty pay_user_id. btnPay_Click fills it, and btnUnPay_Click
                // sets it to DBNull, which reads as "".
                return (CurrentRow["pay_user_id"].ToString() != "");
            }
        }
        /// <summary>
        /// Server object for the header, created once by fully qualified class name. If the created
        /// object does not implement IBizFiPayFreigth, the as-cast leaves it null, and a later
        /// access tries to create it again.
        /// </summary>
        private PrivoVik.Finance.Common.IBizFiPayFreigth bizFiPayFreight;
        private PrivoVik.Finance.Common.IBizFiPayFreigth BizFiPayFreight
        {
            get
            {
                if (this.bizFiPayFreight == null)
                {
                    this.bizFiPayFreight = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayFreight") as PrivoVik.Finance.Common.IBizFiPayFreigth;
                }
                return bizFiPayFreight;
            }
        }
        /// <summary>
        /// Detail business object that SearchData uses to load the lines belonging to one payment.
        /// </summary>
        private PrivoVik.Common.IBizBase bizFiPayFreightDetail;
        private PrivoVik.Common.IBizBase BizFiPayFreightDetail
        {
            get
            {
                if (this.bizFiPayFreightDetail == null)
                {
                    this.bizFiPayFreightDetail = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayFreightDetail") as PrivoVik.Common.IBizBase;
                }
                return bizFiPayFreightDetail;
            }
        }

        /// <summary>
        /// 当前行 
        /// </summary>
        private DataRow CurrentRow
        {
            get
            {
                // The first table of the data set is taken as the header, and only its first row
                // is used, since the form edits one payment at a time.
                if (this.DsFiPayFreight.Tables[0].Rows.Count < 1)
                {
                    return null;
                }

                return this.DsFiPayFreight.Tables[0].Rows[0];
            }
        }

        /// <summary>
        /// 当前明细行 
        /// </summary>
        private DataRow CurrentInvoiceRow
        {
            get
            {
                // Guards calls made before InitializeComponent creates the view. After that, the
                // result is the data row behind the focused grid row, which can be null when no
                // data row is focused.
                if (grvInvoice == null)
                    return null;
                return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);
            }
        }

        private IBizBase m_bizSupplier;
        private PrivoVik.Common.IBizBase bizSupplier
        {
            get
            {
                if (m_bizSupplier == null)
                {
                    m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier"); ;
                }
                return m_bizSupplier;
            }
        }

        private IBizBase m_bizVwCustInfo;
        private IBizBase bizVwCustInfo
        {
            get
            {
                if (m_bizVwCustInfo == null)
                {
                    m_bizVwCustInfo = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust"); ;
                }
                return m_bizVwCustInfo;
            }
        }

        /// <summary>
        /// User lookup used by the signer_id case to fill the signer's office, email and phone.
        /// </summary>
        private IBizBase m_bizUser;
        private IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser"); ;
                }
                return m_bizUser;
            }
        }
        /// <summary>
        /// The freight invoice picker is created on first use and kept, so every click on the
        /// invoice-number cell reuses the same window.
        /// </summary>
        private FrmSelectFreightInvoice frmFreightFilter;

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
        /// Company information object that the company_name case uses to fetch the selected
        /// company's contact fields.
        /// </summary>
        private IBizBase m_bizCompany;
        private IBizBase bizCompany
        {
            get
            {
                if (m_bizCompany == null)
                {
                    this.m_bizCompany = PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as PrivoVik.Common.IBizBase;

                }
                return m_bizCompany;
            }
        }

        /// <summary>
        /// Customer information object that the supplier_name and company_name cases read to test
        /// the is_courier flag.
        /// </summary>
        private IBizBase m_bizCustInfo;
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

        private FrmSelectInvoiceNo frmSelectInvoiceNo;
        private FrmSelectInvoiceNo FrmSelectInvoiceNo
        {
            get
            {
                if (this.frmSelectInvoiceNo == null)
                {
                    this.frmSelectInvoiceNo = new FrmSelectInvoiceNo();
                }
                return frmSelectInvoiceNo;
            }
        }
        /// <summary>
        /// A separate instance of the same server class as BizFiPayFreightDetail, used by
        /// CalAlreadyPay to total payments already recorded against an invoice.
        /// </summary>
        private IBizBase bizFiFreightDetail;
        private IBizBase BizFreightDetail
        {
            get
            {
                if (this.bizFiFreightDetail == null)
                {
                    bizFiFreightDetail = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayFreightDetail") as PrivoVik.Common.IBizBase;
                }
                return bizFiFreightDetail;
            }
        }
        /// <summary>
        /// General operations object. The confirm and unconfirm handlers call MaintainSoAccountRec
        /// on it with a criteria string of "key|value;" pairs.
        /// </summary>
        private PrivoVik.Finance.Common.IBizFiGeneralOp bizFiGeneralOp;
        private PrivoVik.Finance.Common.IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (this.bizFiGeneralOp == null)
                {
                    bizFiGeneralOp = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as PrivoVik.Finance.Common.IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }
        /// <summary>
        /// Re-entry guards. The handlers write to other columns of the same row, which raises
        /// ColumnChanged again, and while a flag is false those nested events return at once.
        /// </summary>
        private bool headerColumnChangedEnable = true;
        private bool detailColumnChangedEnable = true;

        /// <summary>
        /// Corporation view that the supplier_id case reads to fill contact and bank details.
        /// </summary>
        private IBizBase m_bizCorp;
        private IBizBase bizCorp
        {
            get
            {
                if (m_bizCorp == null)
                {
                    m_bizCorp = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCorporation");
                }
                return m_bizCorp;
            }

        }
        private FrmRelateSchedule m_frmRelateSchedule;

        /// <summary>
        /// The schedule window is created on first use and given this form's business type before
        /// it is shown.
        /// </summary>
        private FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "fi.PayFreightEdit";
                }
                return m_frmRelateSchedule;
            }
        }

        #endregion

        #region 控件声明
        /// <summary>
        /// Set by Table_Changed on the first column change after LoadData. The shown code never
        /// sets it back to false, so once it is true CanClose relies on HasChanges alone.
        /// </summary>
        private bool bChanged = false;
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbHeader;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
        private PrivoVik.Client.Controls.CTextEdit txtPayFreightNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
        private PrivoVik.Client.Controls.CSpinEdit spePayAmount;
        private PrivoVik.Client.Controls.CDateEdit dteInoviceDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private IContainer components;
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
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnNewSkuList;
        private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
        private DevExpress.XtraTab.XtraTabControl tbcPurcharse;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private GroupBox gpbSender;
        private CLookUpEdit lueSignerOffice;
        private DevExpress.XtraEditors.TextEdit txtSignerCorporation;
        private Label label27;
        private DevExpress.XtraEditors.TextEdit txtSignerZip;
        private Label label21;
        private DevExpress.XtraEditors.TextEdit txtSignerFax;
        private Label label23;
        private DevExpress.XtraEditors.TextEdit txtSignerTel;
        private Label label24;
        private DevExpress.XtraEditors.TextEdit txtSignerAddr;
        private Label label25;
        private CLookUpEdit lueSigner;
        private Label label19;
        private GroupBox gpbCust;
        private DevExpress.XtraEditors.TextEdit txtSupplierCorporation;
        private Label label5;
        private DevExpress.XtraEditors.TextEdit txtSupplierAddress;
        private Label label44;
        private DevExpress.XtraEditors.TextEdit txtSupplierZip;
        private Label label13;
        private DevExpress.XtraEditors.TextEdit txtSupplierEmail;
        private Label label18;
        private DevExpress.XtraEditors.TextEdit txtSupplierFax;
        private Label label16;
        private DevExpress.XtraEditors.TextEdit txtSupplierTel;
        private Label label15;
        private CLookUpEdit lueSupplier;
        private Label label14;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private GroupBox grbInvoice;
        private CToolStrip tlbInvoice;
        private ToolStripButton btnAddInvoice;
        private ToolStripButton btnDeleteInVoice;
        private DevExpress.XtraGrid.GridControl grdInvoice;
        private GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightInvoiceNo;
        private CRepositoryItemCheckEdit chkDrawBack;
        private CRepositoryItemLookUpEdit lkpDetailSupplier;
        private CRepositoryItemMemoEdit meRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnUpdateState;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnFreightNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightSort;
        private CRepositoryItemLookUpEdit lkpFreightType;
        private CLookUpEdit lueSignerCompany;
        private Label label9;
        private Label label7;
        private Label label3;
        private CTextEdit txtTaxRegistration;
        private CTextEdit txtAccount;
        private CTextEdit txtAccountBank;
        private DevExpress.XtraEditors.TextEdit txtSignerEmail;
        private Label label22;
        private Label label6;
        private Label label4;
        private DevExpress.XtraEditors.CheckEdit chkAudit;
        private CDateEdit dteInputDate;
        private CDateEdit dteCheckUserDate;
        private Label label37;
        private CDateEdit dteLastModifyDate;
        private CTextEdit txtInputUserName;
        private CTextEdit txtLastModifyName;
        private CTextEdit txtCheckUserName;
        private GroupBox gpbOperator;
        private CTextEdit txtLockUser;
        private CDateEdit dteLockDate;
        private Label label10;
        private CLookUpEdit luePayTerm;
        private CLookUpEdit luePaySort;
        private Label label28;
        private Label label26;
        private CRepositoryItemSpinEdit spnCash;
        private CRepositoryItemTextEdit cRepositoryItemTextEdit1;
        private CLookUpEdit lkpBillCurrency;
        private ContextMenuStrip cmsSkuDetail;
        private ToolStripMenuItem mnuCashROERMB;
        private ToolStripMenuItem mnuCashROE;
        private CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSoNo;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPay;
        private ToolStripButton btnUnPay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private CSpinEdit cspnLocalAmount;
        private CSpinEdit cspnRate;
        private Label label11;
        private CTextEdit txtRemark;
        private Label label12;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private ToolStripButton btnRelateSchedule;
        #endregion

        #region 方法


        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPayFreightEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="args">参数</param>
        public override void Init(string args)
        {
            base.Init(args);

            //加载权限
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), this.tlbOperator);
           
            // InitEvent is the first member to read DsFiPayFreight, so the data set exists before
            // SetDataBinding and InitGrid bind to it. Calling Init a second time would attach
            // every handler again.
            InitEvent();

            SetDataBinding();
            InitGrid();
        }

        /// <summary>
        /// 装入数据
        /// </summary>
        public override void LoadData(string args)
        {
           // Unsaved edits are handled first. If the user cancels or a save leaves changes
           // pending, the current record stays and the arguments are ignored.
           if (!CanClose())
           {
               return;
           }
           
            base.LoadData(args);

            // The argument string is parsed into a table keyed by name, and only "action",
            // "pay_freight_id" and "isreadonly" are read from it.
            Hashtable htPara = CUtil.ParseFormArgs(args);
            string strAction = string.Empty;
            if (htPara.Contains("action"))
            {
                strAction = htPara["action"].ToString();
            }
           
            string pay_freight_id = string.Empty;

            if (htPara.Contains("pay_freight_id"))
            {
                pay_freight_id = htPara["pay_freight_id"].ToString();
            }

            // Only the presence of the "isreadonly" key matters; its value is not read, and
            // nothing here resets the flag when the key is absent.
            if (htPara.Contains("isreadonly"))
            {
                this.IsReadOnly = true;
            }

            // The action is matched without regard to case, so "edit" with a pay_freight_id loads
            // that record. Any other action, or none, loads nothing and leaves the current data in
            // place.
            switch (strAction.ToUpper())
            {
                case "NEW":
                    this.IsNew = true;
                    NewData();
                    break;
                case "EDIT":
                    SearchData(pay_freight_id);
                    break;
            }
            // Removing before adding keeps exactly one Table_Changed subscription per table
            // however often LoadData runs. Attaching it only after the load means filling the
            // record does not count as a user change.
            dsFiPayFreight.Tables["fi_pay_freight"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsFiPayFreight.Tables["fi_pay_freight"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsFiPayFreight.Tables["fi_pay_freight_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsFiPayFreight.Tables["fi_pay_freight_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
        }
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(btnNew_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnCancle.Click += new EventHandler(btnCancle_Click);
            this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
            this.btnUnConfirm.Click += new EventHandler(btnUnConfirm_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);

            this.btnAddInvoice.Click += new EventHandler(btnAddInvoice_Click);
            this.btnDeleteInVoice.Click += new EventHandler(btnDeleteInVoice_Click);

            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnPay.Click += new EventHandler(btnPay_Click);
            this.btnUnPay.Click += new EventHandler(btnUnPay_Click);

            this.btnFreightNo.Click += new EventHandler(btnFreightNo_Click);

            // These two handlers stay attached for the form's life, unlike Table_Changed, which
            // removes itself after firing.
            this.DsFiPayFreight.Tables["fi_pay_freight"].ColumnChanged += new DataColumnChangeEventHandler(FiPayFreight_ColumnChanged);
            this.DsFiPayFreight.Tables["fi_pay_freight_detail"].ColumnChanged += new DataColumnChangeEventHandler(FiPayFreightDetail_ColumnChanged);
            this.btnSoNo.ButtonClick+=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnSoNo_Click);
            this.btnRelateSchedule.Click += new EventHandler(btnRelateSchedule_Click);
        }
        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Each binding uses a "table.column" path on the data set, so the control follows the
            // header table's current row, which is its only row.
            this.txtPayFreightNo.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.pay_freight_no");
            this.dteInoviceDate.DataBindings.Add("Value", DsFiPayFreight, "fi_pay_freight.pay_date");
            this.spePayAmount.DataBindings.Add("EditValue", DsFiPayFreight, "fi_pay_freight.pay_amount");
            // These three bindings use the field rather than the property. The field is already
            // set, because the property was read in InitEvent and on the line above.
            this.luePaySort.DataBindings.Add("KeyValue", dsFiPayFreight, "fi_pay_freight.pay_sort");
            this.luePayTerm.DataBindings.Add("KeyValue", dsFiPayFreight, "fi_pay_freight.pay_term");
            this.lkpBillCurrency.DataBindings.Add("KeyValue", dsFiPayFreight, "fi_pay_freight.invoice_currency");
            this.cspnRate.DataBindings.Add("EditValue", DsFiPayFreight, "fi_pay_freight.rate_to_rmb");
            this.cspnLocalAmount.DataBindings.Add("EditValue", DsFiPayFreight, "fi_pay_freight.local_amount");
            // Lookups bind their key and display text to separate columns. Picking a supplier
            // therefore writes supplier_id and supplier_name, and each write raises its own case
            // in FiPayFreight_ColumnChanged.
            this.lueSupplier.DataBindings.Add("KeyValue", DsFiPayFreight, "fi_pay_freight.supplier_id");
            this.lueSupplier.DataBindings.Add("TextValue", DsFiPayFreight, "fi_pay_freight.supplier_name");
            this.txtSupplierCorporation.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.linkman_name");
            this.txtSupplierTel.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.tel");
            this.txtSupplierFax.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.fax");
            this.txtSupplierEmail.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.email");
            this.txtSupplierZip.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.zip");
            this.txtSupplierAddress.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.address");
            this.txtAccount.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.account");
            this.txtAccountBank.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.account_bank");
            this.txtTaxRegistration.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.tax_registration");
            // The key and the text of the company lookup are both bound to company_name. The
            // stored value is therefore the lookup key, and the company_name case uses the
            // control's key to fetch the company.
            this.lueSignerCompany.DataBindings.Add("KeyValue", DsFiPayFreight, "fi_pay_freight.company_name");

            this.lueSignerCompany.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.company_name");
            this.txtSignerCorporation.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.legal_rep_name");
            this.lueSigner.DataBindings.Add("KeyValue", DsFiPayFreight, "fi_pay_freight.signer_id");
            this.lueSigner.DataBindings.Add("TextValue", DsFiPayFreight, "fi_pay_freight.signer_name");
            this.lueSignerOffice.DataBindings.Add("KeyValue", DsFiPayFreight, "fi_pay_freight.signer_office_id");
            this.lueSignerOffice.DataBindings.Add("TextValue", DsFiPayFreight, "fi_pay_freight.signer_office_name");
            this.txtSignerEmail.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.company_email");
            this.txtSignerTel.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.company_tel");
            this.txtSignerFax.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.company_fax");
            this.txtSignerZip.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.company_zip");
            this.txtSignerAddr.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.company_address");
            this.txtRemark.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.remark");
            
            // Audit and lock fields are written by NewData, SaveData and the confirm and lock
            // handlers, never typed by the user.
            this.txtInputUserName.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.input_user_name");
            this.dteInputDate.DataBindings.Add("Value", DsFiPayFreight, "fi_pay_freight.input_date");
            this.txtLastModifyName.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.last_modifier_name");
            this.dteLastModifyDate.DataBindings.Add("Value", DsFiPayFreight, "fi_pay_freight.last_modify_date");
            this.chkAudit.DataBindings.Add("EditValue", DsFiPayFreight, "fi_pay_freight.check_state");
            this.txtCheckUserName.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.checker_name");
            this.dteCheckUserDate.DataBindings.Add("Value", DsFiPayFreight, "fi_pay_freight.check_date");
            this.txtLockUser.DataBindings.Add("Text", DsFiPayFreight, "fi_pay_freight.lock_user");
            this.dteLockDate.DataBindings.Add("Value", DsFiPayFreight, "fi_pay_freight.lock_date");

        }
        /// <summary>
        /// 数据网格初始化
        /// </summary>
        private void InitGrid()
        {
            // The grid shares the form's data set with the detail table as its member, so cell
            // edits land in that table and raise FiPayFreightDetail_ColumnChanged.
            grdInvoice.DataSource = DsFiPayFreight;
            grdInvoice.DataMember = "fi_pay_freight_detail";
            CGridLayoutManager.SetGridStyle(grdInvoice);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void SearchData(string payFreightId)
        {
            
            // A null or empty id does nothing and keeps whatever is currently shown.
            if (payFreightId != null && payFreightId != "")
            {
                // Clear empties both tables so the merge does not mix in rows from a previously
                // shown payment.
                DsFiPayFreight.Clear();

                DataSet ds = BizFiPayFreight.SelectById(payFreightId);
                if (ds != null && ds.Tables.Count > 0)
                {
                    this.DsFiPayFreight.Merge(ds);
                }

                // Lines are fetched by their pay_freight_id column and merged into the same detail
                // table the grid displays.
                DataSet dsDetail = BizFiPayFreightDetail.SelectByField("pay_freight_id", payFreightId);
                if (dsDetail != null && dsDetail.Tables.Count > 0)
                {
                    this.DsFiPayFreight.Merge(dsDetail);
                }

                Refresh();
            }
            
        }

        /// <summary>
        /// Overrides the control's Refresh without calling the base, so it only re-derives the
        /// form's state and does not repaint.
        /// </summary>
        public override void Refresh()
        {
            if (IsEmpty)
            {
                // On an empty form everything except New and Close is disabled, so the user can
                // only start a record or leave.
                this.gpbHeader.Enabled = this.gpbCust.Enabled = this.gpbSender.Enabled = this.tlbInvoice.Enabled = false;
                this.btnSave.Enabled = this.btnDelete.Enabled = this.btnConfirm.Enabled = this.btnUnConfirm.Enabled =  this.btnPrint.Enabled = this.btnRefresh.Enabled = this.btnPay.Enabled = this.btnUnPay.Enabled = this.btnRelateSchedule.Enabled = this.btnCancle.Enabled = false;
            }
            else
            {
                this.gpbHeader.Enabled = this.gpbCust.Enabled = this.gpbSender.Enabled = this.tlbInvoice.Enabled = true;

                // IsConfirmed is evaluated on this line, which also updates isCheck for the next
                // line. Reading isCheck before this would give the previous record's state.
                this.txtSupplierCorporation.Properties.ReadOnly = this.txtSupplierAddress.Properties.ReadOnly = this.txtSupplierEmail.Properties.ReadOnly = this.txtSupplierFax.Properties.ReadOnly = this.txtSupplierTel.Properties.ReadOnly = this.txtSupplierZip.Properties.ReadOnly = this.txtSignerAddr.Properties.ReadOnly = this.lueSignerCompany.Properties.ReadOnly = this.txtSignerCorporation.Properties.ReadOnly = this.txtSignerEmail.Properties.ReadOnly = this.txtSignerFax.Properties.ReadOnly = this.txtSignerTel.Properties.ReadOnly = this.txtSignerZip.Properties.ReadOnly = IsConfirmed;
                this.btnAddInvoice.Enabled = this.btnUpdateState.Enabled = this.btnDeleteInVoice.Enabled = !isCheck;
                // The same confirmed state is passed to the shared read-only helpers for all child
                // controls and for the line grid.
                CCltUtil.SetControlReadOnly(this.Controls, IsConfirmed);
                CCltUtil.SetGridViewReadOnly(this.grvInvoice, IsConfirmed);
                // Saving, deleting, reloading and cancelling are allowed only while the record is
                // unconfirmed. Confirm also requires IsNew to be false, meaning the record has
                // been saved once.
                this.btnSave.Enabled = this.btnDelete.Enabled = this.btnRefresh.Enabled = this.btnCancle.Enabled = !IsConfirmed;
                this.btnConfirm.Enabled = !IsNew && !IsConfirmed;
                this.btnUnConfirm.Enabled = IsConfirmed;
                this.btnRelateSchedule.Enabled = !IsNew;
                // Print, lock and unlock are enabled whenever a record is shown; lock and unlock
                // remain hidden by their designer Visible=false setting.
                this.btnPrint.Enabled = this.btnPay.Enabled = this.btnUnPay.Enabled = true;
            }
            if (CurrentRow != null)
            {
                // Status and attachment panels are keyed by pay_freight_id. IsReadOnly is passed
                // to the attachment panel, the only place the shown code reads that flag.
                this.ctlStatusList1.GetBizStatus(CurrentRow["pay_freight_id"].ToString(), CurrentRow);
                this.ctlAttachment1.GetAttachmentInfo(CurrentRow["pay_freight_id"].ToString(), CurrentRow,this.IsReadOnly);
            }
        }

      
        /// <summary>
        /// Returns true at once when no column change has been seen since LoadData attached
        /// Table_Changed, even if rows were added or deleted without a column edit.
        /// </summary>
        public override bool CanClose()
        {
            if (!bChanged)
            {
                return true;
            }
            // With bChanged set but nothing pending, for example after a save, closing goes
            // straight to the base check.
            if (dsFiPayFreight.HasChanges())
            {
                DialogResult result = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // After a Yes, control falls through to base.CanClose only when SaveData left
                    // no pending changes.
                    this.SaveData();
                    if (this.dsFiPayFreight.HasChanges())
                    {
                        return false;
                    }
                }
                else if (result == DialogResult.No)
                {
                    // Answering No discards all pending edits of header and lines before the base
                    // check.
                    this.dsFiPayFreight.RejectChanges();
                }
                else if (result == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return base.CanClose();
        }
        /// <summary>
        /// 结束当前编辑
        /// </summary>
        private void EndCurrentEdit()
        {
            // PostEditor pushes a value still open in a grid cell into its row. That can raise the
            // detail handler and recompute totals before the header binding is committed.
            this.grvInvoice.PostEditor();
            if (IsEmpty) return;
            BindingManagerBase bm;
            bm = this.BindingContext[DsFiPayFreight, "fi_pay_freight"];
            if (bm != null && bm.Count>0)
            {
                // Commits values typed into bound header controls to the row, so HasChanges and
                // GetChanges see them.
                bm.EndCurrentEdit();
            }
            bm = this.BindingContext[DsFiPayFreight, "fi_pay_freight"];
            if (bm != null && bm.Count>0)
            {
                bm.EndCurrentEdit();
            }
        }
        /// <summary>
        /// 新建数据
        /// </summary>
        private void NewData()
        {
            // Exception scope: BeginException returns an id, which is closed with EndException on
            // success or passed to ShowError on failure.
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                // The prompt can save, discard or cancel, and a cancel keeps the old record on
                // screen.
                if (!CanClose())
                {
                    return;
                }
                this.DsFiPayFreight.Clear();
                this.IsNew = true;
                this.IsConfirmed = false;
                this.IsReadOnly = false;

                DataRow row = DsFiPayFreight.Tables["fi_pay_freight"].NewRow();
                row.BeginEdit();

                // Defaults for a new record: a new id; the current user as creator and signer;
                // server time for input_date but the client clock for pay_date; company contact
                // details from CCompanyInfoUtil; currency "RMB" at rate 1; and pay_sort
                // "BizFreight".
                row["pay_freight_id"] = CUtil.NewId();
                row["input_user_id"] = CApp.CurrentSession.UserId;
                row["input_user_name"] = CApp.CurrentSession.UserName;
                row["input_date"] = CCltUtil.GetServerTime();

                row["company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyName;
                row["legal_rep_name"] = CCompanyInfoUtil.CompanyInfo.Corporate;
                row["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                row["company_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
                row["company_email"] = CCompanyInfoUtil.CompanyInfo.Email;
                row["company_address"] = CCompanyInfoUtil.CompanyInfo.Address;
                row["company_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
                row["signer_id"] = CApp.CurrentSession.UserId;
                row["signer_name"] = CApp.CurrentSession.UserName;
                row["signer_office_id"] = CApp.CurrentSession.OfficeID;
                row["signer_office_name"] = CApp.CurrentSession.OfficeCode;
                row["pay_date"] = DateTime.Now;
                row["invoice_currency"] = "RMB";
                row["rate_to_rmb"] = 1;
                row["pay_sort"] = "BizFreight";
                row.EndEdit();
                // The header table gains its row only here. Until then IsEmpty is true, so header
                // column events raised while the row is being filled return at once.
                DsFiPayFreight.Tables["fi_pay_freight"].Rows.Add(row);
                // IsNew is true at this point, so Refresh keeps Confirm and the schedule button
                // disabled until the first successful save.
                Refresh();
                CExceptionUtil.EndException(exceptionId);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // EndCurrentEdit runs first so values in the grid editor and the bound controls reach
            // the data set before HasChanges is checked.
            EndCurrentEdit();

            // With nothing pending the method returns silently, without a message.
            if (!this.DsFiPayFreight.HasChanges())
            {
                return;
            }
            // A DBNull pay_date reads as "", so the message appears and the method stops before
            // numbering or saving.
            if (string.IsNullOrEmpty(CurrentRow["pay_date"].ToString()))
            {
                CMsgUtil.ShowMessage("付款日期不能为空");
                this.dteInoviceDate.Focus();
                return;
            }
           

            if(string.IsNullOrEmpty(CurrentRow["pay_freight_no"].ToString()))
            {
                // A number is drawn from the bill sequence keyed by "pay_freight_no" and the
                // user's office, only when the field is blank. It is taken before the server
                // update, so if the update fails the row keeps this number and the next save
                // reuses it.
                this.CurrentRow["pay_freight_no"] = CBillSequenceUtil.GetBillSequence("pay_freight_no", CApp.CurrentSession.OfficeID,"");
                this.CurrentRow.EndEdit();
            }
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                // Existing records get the modifier stamp; new records keep only the input stamp
                // set by NewData.
                if (!IsNew)
                {
                    this.CurrentRow.BeginEdit();
                    this.CurrentRow["last_modifier_id"] = CApp.CurrentSession.UserId;
                    this.CurrentRow["last_modifier_name"] = CApp.CurrentSession.UserName;
                    this.CurrentRow["last_modify_date"] = CCltUtil.GetServerTime();
                    this.CurrentRow.EndEdit();
                }
                // GetChanges sends only added, modified and deleted rows of both tables.
                // AcceptChanges runs only after the call returns, so a failed update leaves
                // everything pending, with IsNew unchanged, for another try.
                BizFiPayFreight.Update(this.DsFiPayFreight.GetChanges());
                this.DsFiPayFreight.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功");
                CExceptionUtil.EndException(exceptionId);
                // After the first save, Refresh enables Confirm and the schedule button.
                this.IsNew = false;
                Refresh();

            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }

        /// <summary>
        /// 计量总金额
        /// </summary>
        private void CompInvoiceAmount()
        {
            // Any failure is swallowed and can leave the two totals partly updated, for example
            // with a non-numeric rate. Lines whose paying_amount are all blank total 0.
            try
            {
                // Worked example: lines of 100 and 50.5 at rate 7.2 give pay_amount 150.5 and
                // local_amount 1083.6.
                string total = "0";
                // Rows.Count includes rows marked deleted, but Compute sums only current rows.
                // After every line is deleted, Compute returns DBNull, ToString gives "", and the
                // total falls back to "0".
                if (DsFiPayFreight.Tables["fi_pay_freight_detail"].Rows.Count > 0)
                {
                    total = DsFiPayFreight.Tables["fi_pay_freight_detail"].Compute("sum(paying_amount)", "").ToString();
                    if (string.IsNullOrEmpty(total))
                        total = "0";
                }
                // The DataRow converts the string to the column's type. This write raises the
                // header ColumnChanged, which has no pay_amount case and is blocked by the guard
                // when called from the invoice_currency case.
                CurrentRow["pay_amount"] = total;

                // local_amount changes only when a rate is present; otherwise it keeps its
                // previous value.
                if (!string.IsNullOrEmpty(CurrentRow["rate_to_rmb"].ToString()))
                {
                    CurrentRow["local_amount"] = Convert.ToDecimal(total) * Convert.ToDecimal(CurrentRow["rate_to_rmb"]);
                }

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
            if (!IsEmpty)
            {
                // Any answer other than No proceeds, which with Yes/No buttons means Yes.
                if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) != DialogResult.No)
                {
                    // Only the header row is deleted by this call. A header that was never saved
                    // is removed from the table outright rather than marked deleted.
                    CurrentRow.Delete();
                    int exceptionId = CExceptionUtil.BeginException();
                    try
                    {
                        BizFiPayFreight.Update(this.DsFiPayFreight.GetChanges());
                        // Clear then AcceptChanges empties the form locally once the server
                        // accepts the delete. If the call fails, the header row is restored before
                        // Refresh runs.
                        this.DsFiPayFreight.Clear();
                        this.DsFiPayFreight.AcceptChanges();
                        CExceptionUtil.EndException(exceptionId);
                        CMsgUtil.ShowMessage("删除成功");
                    }
                    catch (Exception ex)
                    {
                        CExceptionUtil.ShowError(exceptionId, ex);
                        if (CurrentRow != null && CurrentRow.RowState == DataRowState.Deleted)
                            CurrentRow.RejectChanges();
                    }

                    // Refresh runs after success and after failure. After a successful delete the
                    // form is empty, and only New and Close remain enabled.
                    Refresh();
                }
            }
        }
        /// <summary>
        /// 取消编辑当前的数据行
        /// </summary>
        private void CancelData()
        {
            if (!IsEmpty)
            {
                // RejectChanges returns both tables to their last accepted state. For a record
                // never saved, this removes the header row NewData added, so Refresh then shows an
                // empty form.
                if(this.DsFiPayFreight.HasChanges())
                {
                    if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.DsFiPayFreight.RejectChanges();
                        this.Refresh();
                    }
                }
            }
        }
        
        /// <summary>
        /// 添加付款明细 
        /// </summary>
        private void NewInvoiceData()
        {
            // Lines need a header row to take their key from.
            if (CurrentRow == null)
                return;

            DataRow newRow = DsFiPayFreight.Tables["fi_pay_freight_detail"].NewRow();
            newRow.BeginEdit();
            // Each line gets a new id, the header's id, the header's supplier at the moment of
            // adding, and cash_roe 1. A later change of supplier is not copied to existing lines.
            newRow["freight_invoice_detail_id"] = CUtil.NewId();
            newRow["pay_freight_id"] = CurrentRow["pay_freight_id"];
            newRow["supplier_Id"] = CurrentRow["supplier_id"];
            newRow["supplier_name"] = CurrentRow["supplier_name"];
            newRow["cash_roe"] = 1;

            newRow.EndEdit();
            DsFiPayFreight.Tables["fi_pay_freight_detail"].Rows.Add(newRow);
        }

        /// <summary>
        /// 删除付款明细
        /// </summary>
        private void DeleteInvoiceData()
        {
            if (CurrentInvoiceRow == null)
                return;
            // A saved line is marked for removal on the next save, while a line added since then
            // disappears at once. btnDeleteInVoice_Click recomputes the totals afterwards.
            CurrentInvoiceRow.Delete();
        }

        /// <summary>
        /// Copies the cash_roe of the first selected row onto every selected row. For example, with
        /// selected handles 3, 5 and 7, rows 5 and 7 take row 3's rate.
        /// </summary>
        private void mnuCashROE_Click(object sender, EventArgs e)
        {
            if (CurrentInvoiceRow == null)
                return;

            int[] hs = this.grvInvoice.GetSelectedRows();

            if (hs.Length < 0) return;
            // Walks the selection backward, so index 0, the source row, is written onto itself
            // last.
            for (int i = hs.Length - 1; i >= 0; i--)
            {
                this.grvInvoice.GetDataRow(hs[i])["cash_roe"] = this.grvInvoice.GetDataRow(hs[0])["cash_roe"];
            }
        }

        /// <summary>
        /// Same pattern as mnuCashROE_Click, applied to cash_roe_rmb.
        /// </summary>
        private void mnuCashROERMB_Click(object sender, EventArgs e)
        {
            if (CurrentInvoiceRow == null)
                return;

            int[] hs = this.grvInvoice.GetSelectedRows();

            if (hs.Length < 0) return;
            for (int i = hs.Length - 1; i >= 0; i--)
            {
                this.grvInvoice.GetDataRow(hs[i])["cash_roe_rmb"] = this.grvInvoice.GetDataRow(hs[0])["cash_roe_rmb"];
            }
        }

        # endregion

        #region 事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print data is fetched by the record id. CurrentRow is non-null here because Refresh
            // disables Print on an empty form.
            DataSet repData = this.BizFiPayFreight.GetPrintData(this.CurrentRow["pay_freight_id"].ToString());
            if (repData != null && repData.Tables.Count > 0)
            {
                // Report parameters are the user name, the client date as a short string, the
                // record id as qt_id, and the type "so".
                Dictionary<string, string> dicpara = new Dictionary<string, string>();
                dicpara.Add("User", CApp.CurrentSession.UserName);
                dicpara.Add("Time", DateTime.Now.ToShortDateString());
                dicpara.Add("qt_id", this.CurrentRow["pay_freight_id"].ToString());
                dicpara.Add("qt_type", "so");

                // The preview form is created by class name with report key "PayFreight" and
                // opened through the main form; if no data comes back, a message is shown instead.
                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "PayFreight", dicpara, repData) as Form;
                MainFrom.AddForm(frm, null, false);
                
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }

        private void btnUnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                try
                {
                    // Clears the check state and checker fields to DBNull, so IsConfirmed reads
                    // false afterwards.
                    CurrentRow.BeginEdit();
                    CurrentRow["check_state"] = "F";
                    CurrentRow["checker_id"] = System.DBNull.Value;
                    CurrentRow["checker_name"] = System.DBNull.Value;
                    CurrentRow["check_date"] = System.DBNull.Value;
                    CurrentRow.EndEdit();

                    // GetChanges holds the check fields just cleared plus any other pending edits
                    // of header or lines.
                    BizFiPayFreight.Update(this.DsFiPayFreight.GetChanges());

                    // For id X the string is
                    // "pay_freight_id|X;action_type|del;biz_type|PayFreight;", with the "del"
                    // action matching this unconfirm.
                    string strCriteria = "pay_freight_id|" + CurrentRow["pay_freight_id"].ToString() + ";"
                        + "action_type|del;" + "biz_type|PayFreight;";

                    BizFiGeneralOp.MaintainSoAccountRec(strCriteria);

                    CMsgUtil.ShowMessage("撤销审核成功");

                    // Changes are accepted only after both server calls succeed. If either call
                    // throws, the catch shows a message and the cleared fields stay pending in the
                    // row.
                    this.DsFiPayFreight.AcceptChanges();
                    this.IsConfirmed = false;
                    this.IsReadOnly = false;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("撤销审核失败");
                }
               
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                try
                {
                    // Stamps check_state "T", the current user and the server time.
                    CurrentRow.BeginEdit();
                    CurrentRow["check_state"] = "T";
                    CurrentRow["checker_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["checker_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["check_date"] = CCltUtil.GetServerTime();
                    CurrentRow.EndEdit();

                    BizFiPayFreight.Update(this.DsFiPayFreight.GetChanges());
                    // Unlike unconfirm, changes are accepted right after the header update and
                    // before MaintainSoAccountRec. A failure in that second call therefore leaves
                    // the row confirmed locally with nothing pending, and the second AcceptChanges
                    // finds nothing left.
                    this.DsFiPayFreight.AcceptChanges();

                    string strCriteria = "pay_freight_id|" + CurrentRow["pay_freight_id"].ToString() + ";"
                        + "action_type|add;" + "biz_type|PayFreight;";
                    BizFiGeneralOp.MaintainSoAccountRec(strCriteria);
                    CMsgUtil.ShowMessage("审核成功");
                    this.DsFiPayFreight.AcceptChanges();
                    // Refresh then makes the whole form read-only and enables only Unconfirm among
                    // the editing actions.
                    this.IsConfirmed = true;
                    this.IsReadOnly = true;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("审核失败");
                }
            }
        }

        //撤销锁单
        private void btnUnPay_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                try
                {
                    // Clears both the pay fields and the lock fields, so IsPayed reads false
                    // afterwards.
                    CurrentRow.BeginEdit();
                    CurrentRow["pay_user_id"] = System.DBNull.Value;
                    CurrentRow["pay_user_name"] = System.DBNull.Value ;
                    CurrentRow["payed_date"] = System.DBNull.Value;
                    CurrentRow["lock_user"] = System.DBNull.Value;
                    CurrentRow["lock_date"] = System.DBNull.Value;

                    CurrentRow.EndEdit();

                    // If the update throws, the catch shows a message and the cleared fields stay
                    // pending in the row.
                    BizFiPayFreight.Update(this.DsFiPayFreight.GetChanges());

                    CMsgUtil.ShowMessage("撤销锁单成功");

                    this.DsFiPayFreight.AcceptChanges();
                    // IsReadOnly affects only the attachment panel through Refresh; the confirm
                    // state is left as it was.
                    this.IsReadOnly = false;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("撤销锁单失败");
                }

            }

        }

        //锁单
        private void btnPay_Click(object sender, EventArgs e)
        {
            if (CurrentRow != null)
            {
                try
                {
                    // Stamps the current user into both the pay and lock fields. GetServerTime is
                    // called separately for payed_date and lock_date.
                    CurrentRow.BeginEdit();
                    CurrentRow["pay_user_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["pay_user_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["payed_date"] = CCltUtil.GetServerTime();
                    CurrentRow["lock_user"] = CApp.CurrentSession.UserName;
                    CurrentRow["lock_date"] = CCltUtil.GetServerTime();

                    CurrentRow.EndEdit();

                    BizFiPayFreight.Update(this.DsFiPayFreight.GetChanges());
                    CMsgUtil.ShowMessage("锁单成功");
                    this.DsFiPayFreight.AcceptChanges();
                    this.IsReadOnly = true;
                    this.Refresh();
                }
                catch
                {
                    CMsgUtil.ShowMessage("锁单失败");
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            CancelData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Pending control values are committed first, but SearchData then clears the data set
            // without asking, so unsaved edits are lost on reload.
            this.EndCurrentEdit();
            if (CurrentRow != null)
            {
                SearchData(CurrentRow["pay_freight_id"].ToString());
            }
        }

        private void btnDeleteInVoice_Click(object sender, EventArgs e)
        {
            DeleteInvoiceData();
            // Totals are recomputed here because deleting a row raises no ColumnChanged.
            CompInvoiceAmount();
        }

        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            NewInvoiceData();
        }

        private void btnFreightNo_Click(object sender, EventArgs e)
        {
            // The pick is copied into the focused line only on OK with a selected row, and the
            // grid is refreshed in every case.
            if (FrmFreightFilter.ShowDialog() == DialogResult.OK)
            {
                if (FrmFreightFilter.drSelected == null)
                    return;

                CurrentInvoiceRow.BeginEdit();

                // Copies the invoice identity, supplier, freight type, amounts and both exchange
                // rate pairs. paying_amount is not touched, so the header totals stay as they
                // were.
                CurrentInvoiceRow["freight_invoice_no"] = FrmFreightFilter.drSelected["freight_invoice_no"];
                CurrentInvoiceRow["invoice_no"] = FrmFreightFilter.drSelected["invoice_no"];
                CurrentInvoiceRow["supplier_name"] = FrmFreightFilter.drSelected["supplier_name"];
                CurrentInvoiceRow["freight_name"] = FrmFreightFilter.drSelected["freight_name"];
                CurrentInvoiceRow["amount"] = FrmFreightFilter.drSelected["amount"];
                CurrentInvoiceRow["payed_amount"] = FrmFreightFilter.drSelected["payed_amount"];
                CurrentInvoiceRow["unpay_amount"] = FrmFreightFilter.drSelected["unpay_amount"];
                CurrentInvoiceRow["currency"] = FrmFreightFilter.drSelected["currency"];
                CurrentInvoiceRow["cash_roe"] = FrmFreightFilter.drSelected["cash_roe"];
                CurrentInvoiceRow["cash_amount"] = FrmFreightFilter.drSelected["cash_amount"];
                CurrentInvoiceRow["cash_roe_rmb"] = FrmFreightFilter.drSelected["cash_roe_rmb"];
                CurrentInvoiceRow["cash_amount_rmb"] = FrmFreightFilter.drSelected["cash_amount_rmb"];

                CurrentInvoiceRow.EndEdit();

                // The payed_amount just copied from the picker is then replaced by the server-side
                // total.
                CalAlreadyPay(this.CurrentInvoiceRow);
            }
            this.grvInvoice.RefreshData();
        }


        /// <summary>
        /// 计提已付金额
        /// </summary>
        private void CalAlreadyPay(DataRow CurrentInvoiceRow)
        {
            // The criteria target the detail table and require both freight_invoice_no and
            // invoice_no to match (And = true).
            CXmlCriteria bizCriteria = new CXmlCriteria("fi_pay_freight_detail");

            bizCriteria.Filters.Filters.Add(new CXmlFilter("freight_invoice_no", CurrentInvoiceRow["freight_invoice_no"].ToString()));
            bizCriteria.Filters.Filters.Add(new CXmlFilter("invoice_no", CurrentInvoiceRow["invoice_no"].ToString()));
            bizCriteria.Filters.And = true;
            // Returns every saved payment line for that invoice pair, from any payment. The filter
            // has no pay_freight_id, so this payment's own saved lines count too, while its
            // unsaved lines do not.
            DataSet set = this.BizFreightDetail.Select(bizCriteria.GetXml());
            if (set==null || set.Tables.Count < 0 || set.Tables[0].Rows.Count < 0)
                return;

            decimal dclAmount = new decimal(0);

            foreach (DataRow dr in set.Tables[0].Rows)
            {
                try
                {
                    // A blank amount counts as 0 and a non-numeric one is skipped by the empty
                    // catch. For example, 200, "" and 300 give 500.
                    dclAmount += Convert.ToDecimal(dr["paying_amount"].ToString() == "" ? "0" : dr["paying_amount"].ToString());
                }
                catch
                {
                }
            }
            // This write raises the detail ColumnChanged, which acts only on paying_amount.
            CurrentInvoiceRow["payed_amount"] = dclAmount;

        }

        private void FiPayFreight_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Events arriving while there is no header row are ignored.
            if (this.IsEmpty)
                return;

            if (!headerColumnChangedEnable)
            {
                return;
            }
            // The guard stays false until the end of the switch. Writes to other header columns
            // below do not re-enter, and "break" inside the cases still reaches the reset. It is
            // reset in the finally block, so an exception from a lookup also restores it.
            this.headerColumnChangedEnable = false;
            try
            {

            switch (e.Column.ColumnName)
            {
                case "supplier_id":
                    // A blank supplier clears the nine contact and bank fields.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["tel"] = System.DBNull.Value;
                        e.Row["fax"] = System.DBNull.Value;
                        e.Row["email"] = System.DBNull.Value;
                        e.Row["address"] = System.DBNull.Value;
                        e.Row["linkman_name"] = System.DBNull.Value;
                        e.Row["zip"] = System.DBNull.Value;
                        e.Row["account"] = System.DBNull.Value;
                        e.Row["account_bank"] = System.DBNull.Value;
                        e.Row["tax_registration"] = System.DBNull.Value;
                    }
                    else
                    {
                        // Looks up the corporation view by id and maps its columns: cust_address
                        // to address, cust_zip to zip, cust_account_bank and cust_account to the
                        // bank fields. If no row is found, the fields keep their previous values.
                        DataSet set = bizCorp.SelectById(e.ProposedValue);

                        if (set != null && set.Tables["vw_crm_corporation"].Rows.Count > 0)
                        {
                            e.Row["tel"] = set.Tables["vw_crm_corporation"].Rows[0]["tel"];
                            e.Row["fax"] = set.Tables["vw_crm_corporation"].Rows[0]["fax"];
                            e.Row["email"] = set.Tables["vw_crm_corporation"].Rows[0]["email"];
                            e.Row["address"] = set.Tables["vw_crm_corporation"].Rows[0]["cust_address"];
                            e.Row["linkman_name"] = set.Tables["vw_crm_corporation"].Rows[0]["linkman_name"];
                            e.Row["zip"] = set.Tables["vw_crm_corporation"].Rows[0]["cust_zip"];
                            e.Row["account_bank"] = set.Tables["vw_crm_corporation"].Rows[0]["cust_account_bank"];
                            e.Row["account"] = set.Tables["vw_crm_corporation"].Rows[0]["cust_account"];
                            e.Row["tax_registration"] = set.Tables["vw_crm_corporation"].Rows[0]["tax_registration"];
                          
                        }
                    }
                    e.Row.EndEdit();
                    break;
                case "signer_id":
                    // A blank signer clears the email and office fields; company_tel is left as
                    // is.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {

                        e.Row["company_email"] = System.DBNull.Value;
                        e.Row["signer_office_id"] = System.DBNull.Value;
                        e.Row["signer_office_name"] = System.DBNull.Value;
                    }
                    else
                    {
                        // Fills email, office id (from office_id) and office name (from
                        // office_code) from the user record. company_tel takes the user's tel when
                        // it is non-empty, otherwise the company default.
                        DataSet set = bizUser.SelectById(e.ProposedValue.ToString());
                        if (set != null && set.Tables.Contains("bs_user") && set.Tables["bs_user"].Rows.Count > 0)
                        {
                            e.Row["company_email"] = set.Tables["bs_user"].Rows[0]["email"].ToString();

                            e.Row["signer_office_id"] = set.Tables["bs_user"].Rows[0]["office_id"].ToString();
                            e.Row["signer_office_name"] = set.Tables["bs_user"].Rows[0]["office_code"].ToString();
                            if (set.Tables["bs_user"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["company_tel"] = set.Tables["bs_user"].Rows[0]["tel"].ToString();
                            }
                                else
                            {
                                e.Row["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                            }
                        }
                    }
                    e.Row.EndEdit();
                    break;
                
                case "supplier_name":
                    // Reads the supplier id from the lookup control, not from the row, to choose
                    // the list lueSignerCompany offers: bs_company_cn for a courier ("T"),
                    // bs_company otherwise. With no customer row, the code table is unchanged.
                    DataSet dsCustInfo = this.bizCustInfo.SelectByField("cust_id", this.lueSupplier.KeyValue);
                    if (dsCustInfo != null && dsCustInfo.Tables[0].Rows.Count > 0)
                    {
                        if (dsCustInfo.Tables[0].Rows[0]["is_courier"].ToString() == "T")
                        {
                            this.lueSignerCompany.CodeTableName = "bs_company_cn";
                        }
                        else
                        {
                            this.lueSignerCompany.CodeTableName = "bs_company";
                        }
                    }

                    break;

                case "company_name":
                    // The same courier test picks the name and address. A courier gets
                    // company_name and address; anyone else gets company_name_en and address_en;
                    // the other fields are copied alike. If the key is empty or the company is not
                    // found, the case breaks and nothing is copied.
                    DataSet dsCompanyName = this.bizCustInfo.SelectByField("cust_id", this.lueSupplier.KeyValue);
                    if (dsCompanyName != null && dsCompanyName.Tables[0].Rows.Count > 0)
                    {
                        if (dsCompanyName.Tables[0].Rows[0]["is_courier"].ToString() == "T")
                        {
                            // Writes go to the first row of InnerTable. Since the guard is false,
                            // these writes, including company_name itself, do not re-enter the
                            // handler.
                            DataRow row = this.DsFiPayFreight.InnerTable.Rows[0];
                            if (string.IsNullOrEmpty(this.lueSignerCompany.KeyValue))
                                break;
                            DataSet set = this.bizCompany.SelectById(this.lueSignerCompany.KeyValue);
                            if (set == null || set.Tables[0].Rows.Count <= 0)
                                break;
                            DataRow drSelect = set.Tables[0].Rows[0];

                            row["company_name"] = drSelect["company_name"];
                            row["company_email"] = drSelect["email"];
                            row["company_fax"] = drSelect["fax"];
                            row["company_tel"] = drSelect["tel"];
                            row["company_zip"] = drSelect["zip"];
                            row["company_address"] = drSelect["address"];
                            row["legal_rep_name"] = drSelect["corporate"];
                            row.EndEdit();
                        }
                        else
                        {

                            DataRow row = this.DsFiPayFreight.InnerTable.Rows[0];
                            if (string.IsNullOrEmpty(this.lueSignerCompany.KeyValue))
                                break;
                            DataSet set = this.bizCompany.SelectById(this.lueSignerCompany.KeyValue);
                            if (set == null || set.Tables[0].Rows.Count <= 0)
                                break;
                            DataRow drSelect = set.Tables[0].Rows[0];

                            row["company_name"] = drSelect["company_name_en"];
                            row["company_email"] = drSelect["email"];
                            row["company_fax"] = drSelect["fax"];
                            row["company_tel"] = drSelect["tel"];
                            row["company_zip"] = drSelect["zip"];
                            row["company_address"] = drSelect["address_en"];
                            row["legal_rep_name"] = drSelect["corporate"];
                            row.EndEdit();
                        }
                    }
                    break;

                case "invoice_currency":
                    // A currency change only re-sums the lines using the rate already stored; no
                    // new rate is fetched.
                    this.CompInvoiceAmount();
                    break;

                case "rate_to_rmb":
                    // For example, pay_amount 150.5 with a new rate of 7.2 gives local_amount
                    // 1083.6. A DBNull pay_amount counts as 0, and a blank rate sets local_amount
                    // to 0.
                    if (!string.IsNullOrEmpty(e.ProposedValue.ToString()))
                    {
                        e.Row["local_amount"] = Convert.ToDecimal(e.Row["pay_amount"] == DBNull.Value ? 0 : e.Row["pay_amount"]) * Convert.ToDecimal(e.ProposedValue);
                    }
                    else
                    {
                        e.Row["local_amount"] = 0;
                    }
                    break;

            }
            // Commits the row's open edit after every column, handled or not; the early breaks
            // inside the cases also land here.
            e.Row.EndEdit();
            }
            finally
            {
                this.headerColumnChangedEnable = true;
            }
        }

        private void FiPayFreightDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (this.IsEmpty)
                return;

            if (!this.detailColumnChangedEnable)
            {
                return;
            }
            // Unlike the header handler, this guard has no finally, so it is reset only when
            // control reaches the last line.
            this.detailColumnChangedEnable = false;

            switch (e.Column.ColumnName)
            {
                case "paying_amount":
                    // The row edit ends before summing so the new amount is in the row's current
                    // version, which Compute reads.
                    e.Row.EndEdit();
                    CompInvoiceAmount();
                    break;
            }
            e.Row.EndEdit();
            this.detailColumnChangedEnable = true;
        }
        /// <summary>
        /// One-shot handler: the first column change in either table after LoadData marks the form
        /// changed and detaches itself from both tables.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {

            bChanged = true;
            dsFiPayFreight.Tables["fi_pay_freight"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsFiPayFreight.Tables["fi_pay_freight_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

        private void btnSoNo_Click(object sender, EventArgs e)
        {
            // The sales order picker is disposed after each use. On OK, its id and number go into
            // the focused line if there is one.
            using (FrmSelectSo selectSO = new FrmSelectSo())
            {
                if (selectSO.ShowDialog() == DialogResult.OK)
                {
                    if (this.CurrentInvoiceRow != null)
                    {
                        this.CurrentInvoiceRow["so_id"] = selectSO.soId;
                        this.CurrentInvoiceRow["so_no"] = selectSO.strSoNo;
                    }
                }
            }
            this.grvInvoice.RefreshData();
        }

        private void btnRelateSchedule_Click(object sender, EventArgs e)
        {
            // Passes the header row and expects one to exist; Refresh enables this button only for
            // a saved, non-empty record.
            this.frmRelateSchedule.ShowForm(this.dsFiPayFreight.Tables[0].Rows[0]);
        }
        #endregion
    }
}
