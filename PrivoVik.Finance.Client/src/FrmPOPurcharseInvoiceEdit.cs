/*
 * Edits one purchase invoice: a header row plus its detail lines, held together in a single
 * form-wide dataset. LoadData reads the form arguments and fills that dataset in one of four ways:
 * a fresh header, a loaded invoice, a copy of one, or a dataset handed over by another screen.
 * Header controls and the grid are bound to the dataset, so edits go straight into its rows.
 * SaveData and DeleteData send only the pending changes to the invoice business object and then
 * accept them locally. Refresh turns controls on or off from three states: whether a header row
 * exists, whether it is unsaved, and whether it is confirmed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Finance.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Finance.Client
{
    public partial class FrmPOPurcharseInvoiceEdit : PrivoVik.Client.Common.Client.frmBase
    {
        private bool headerColumnChangedEnable = true;
        private bool detailColumnChangedEnable = true;

        public FrmPOPurcharseInvoiceEdit()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// Backing field for DsPoInvoice; it is created on first access and kept for the form's
        /// lifetime, so the bindings and table event handlers attached to its tables stay valid
        /// across Clear and Merge.
        /// </summary>
        private PrivoVik.Finance.Common.CDsFiPoInvoice m_DsPoInvoice;
        private PrivoVik.Finance.Common.CDsFiPoInvoice DsPoInvoice
        {
            get {
                if (m_DsPoInvoice == null)
                {
                    m_DsPoInvoice = new PrivoVik.Finance.Common.CDsFiPoInvoice();
                    // Merging an empty detail dataset adds the fi_po_invoice_detail table schema
                    // to the header dataset, so header and lines live in one DataSet for binding,
                    // GetChanges and a single Update call.
                    m_DsPoInvoice.Merge(new CDsFiPoInvoiceDetail());
                }
                return m_DsPoInvoice; 
            }
        }

        private bool IsEmpty
        {
            // Looks the header table up by name, while CurrentRow uses Tables[0]; both must refer
            // to the same table for the empty check and the current row to agree.
            get { return DsPoInvoice.Tables["fi_po_invoice"].Rows.Count < 1; }
        }

        private bool IsNew
        {
            get
            {
                // With no header row there is nothing to be new, so buttons that need a saved
                // record treat the empty form as not new.
                if (IsEmpty)
                {
                    return false;
                }
                // A row stays Added until AcceptChanges runs after a successful save, so IsNew
                // flips to false only then.
                return CurrentRow.RowState == DataRowState.Added;
            }
        }

        private bool IsConfirmed
        {
            get
            {
                // Without a header row the form counts as unconfirmed, so Refresh leaves fields
                // editable and the confirm-related buttons follow the not-confirmed path.
                if (this.CurrentRow == null)
                {
                    return false;
                }               
                // Only the exact value "T" counts as confirmed; DBNull and any other text give
                // false. The getter overwrites isCheck on every read while a row exists, so a
                // value stored through the setter survives only while no header row is present.
                isCheck = (CurrentRow["confirmed"].ToString()=="T")?true:false;
                return isCheck;
            }
            set
            {
                isCheck = value;
            }
        }

        private PrivoVik.Finance.Common.IBizFiCom BizFiPoInvoice
        {
            get
            {
                if (bizFiPoInvoice == null)
                {
                    // The server object is created by type name and cached; because of the "as"
                    // cast, the property returns null if the created object does not implement
                    // IBizFiCom. The other lazily created business objects below follow the same
                    // create-once pattern.
                    bizFiPoInvoice = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPoInvoice") as PrivoVik.Finance.Common.IBizFiCom;
                }
                return bizFiPoInvoice;
            }
        }

        private PrivoVik.Common.IBizBase BizFiPoInvoiceDetail
        {
            get
            {
                if (bizFiPoInvoiceDetail == null)
                {
                    bizFiPoInvoiceDetail = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPoInvoiceDetail") as PrivoVik.Common.IBizBase;
                }
                return bizFiPoInvoiceDetail;
            }
        }

        private PrivoVik.Finance.Common.IBizFiPay BizFiPayPurcharse
        {
            get
            {
                if (bizFiPayPurcharse == null)
                {
                    bizFiPayPurcharse = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayPurcharse") as PrivoVik.Finance.Common.IBizFiPay;
                }
                return bizFiPayPurcharse;
            }
        }

        private System.Data.DataRow CurrentRow
        {
            get
            {
                if (DsPoInvoice.Tables[0].Rows.Count < 1)
                {
                    return null;
                }
                return DsPoInvoice.Tables[0].Rows[0];
            }
        }

        private System.Data.DataRow CurrentInvoiceRow
        {
            get
            {
                if (grvInvoice == null)
                {
                    return null;
                }
                return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);
            }
        }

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
        private IBizShip bizSmHeader
        {
            get
            {

                // The "sm.NewShip" setting for the current office chooses which ship-header class
                // is created. Only the first access decides it: "F" gives CBizSmShipHeader, any
                // other value gives CBizSmShipHeaderNew, and later accesses return the cached
                // object whatever the setting is then.
                if (CFunctionConfigUtil.CurrentConfig["sm.NewShip", CApp.CurrentSession.OfficeID].ToString() == "F")
                {
                    if (m_bizSmHeader == null)
                    {
                        m_bizSmHeader = (IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader");
                    }
                }
                else
                {
                    if (m_bizSmHeader == null)
                    {
                        m_bizSmHeader = (IBizShip)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew");
                    }

                }
                return m_bizSmHeader;
            }
        }

        private IBizBase bizSmSku
        {
            get
            {
                if (m_bizSmSku == null)
                {
                    m_bizSmSku = (IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSku");
                }
                return m_bizSmSku;
            }
        }

        private PrivoVik.Common.IBizBase bizPo
        {
            get
            {
                if (m_bizPo == null)
                {
                    m_bizPo = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.SCM.Server.CBizScmPoHeader");
                }
                return m_bizPo;
            }
        }

        private System.Data.DataRow RowCurrentItem
        {
            get
            {
                if (grvInvoice == null)
                {
                    return null;
                }
                return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);

            }
        }

        private PrivoVik.Finance.Common.IBizFiGeneralOp BizFiGeneralOp
        {
            get
            {
                if (bizFiGeneralOp == null)
                {
                    bizFiGeneralOp = PrivoVik.Common.CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp") as PrivoVik.Finance.Common.IBizFiGeneralOp;
                }
                return bizFiGeneralOp;
            }
        }
        #endregion

        #region 公共函数

        public override void Init(string args)
        {
            base.Init(args);
            // Tag.ToString() requires Tag to be set before Init; the permission check is run
            // against the operation toolbar for that value.
            CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlbOperator);            
            // InitEvent must run only once per form; running it again would attach every click and
            // ColumnChanged handler twice.
            InitEvent();
            this.SetDataBinding();
            this.InitGrid();
        }

        public override void LoadData(string args)
        {
            // Existing unsaved edits are resolved first, through save, discard or cancel; if the
            // user cancels or the save leaves changes pending, nothing is reloaded.
            if (!this.CanClose())
            {
                return;
            }
            base.LoadData(args);

            // Arguments come in as a key/value table; missing keys leave the action empty and the
            // id as an empty string, which the switch below treats as no action.
            Hashtable ht = CUtil.ParseFormArgs(args);
            string sAction = string.Empty;
            if (ht.Contains("action"))
            {
                sAction = ht["action"].ToString();
            }
            string sPoInvoiceId = "";
            if (ht.Contains("po_invoice_id"))
            {
                sPoInvoiceId = ht["po_invoice_id"].ToString();
            }
            // The mere presence of "isreadonly" makes the form read-only, whatever value it
            // carries.
            if (ht.Contains("isreadonly"))
            {
                this.IsReadOnly = true;
            }
            // The action is matched case-insensitively, so "edit" and "EDIT" behave the same; an
            // unknown or empty action leaves the dataset as it was.
            switch (sAction.ToUpper())
            {
                case "NEW":
                    this.NewData();
                    break;
                case "EDIT":
                    this.SearchData(sPoInvoiceId);
                    break;
                case "COPY":
                    this.CopyData(sPoInvoiceId);
                    break;
                case "NEWBYGENERATE":
                    // The payable summary hands the invoice it generated over in dsPoInvoice;
                    // this form shows a copy of its own.
                    if (dsPoInvoice != null)
                    {
                        // Clearing first keeps rows from a previously shown invoice from mixing
                        // with the handed-over rows during Merge.
                        DsPoInvoice.Clear();
                        DsPoInvoice.Merge(dsPoInvoice);
                    }
                    break;
                default:
                    break;
            }
            // Removing Table_Changed before adding it keeps exactly one subscription per table,
            // even though LoadData can run many times on the same form.
            DsPoInvoice.Tables["fi_po_invoice"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            DsPoInvoice.Tables["fi_po_invoice"].ColumnChanged += new DataColumnChangeEventHandler(this.Table_Changed);
            DsPoInvoice.Tables["fi_po_invoice_detail"].ColumnChanged -= new DataColumnChangeEventHandler(this.Table_Changed);
            DsPoInvoice.Tables["fi_po_invoice_detail"].ColumnChanged += new DataColumnChangeEventHandler(this.Table_Changed);
            // The SKU name list is refilled after every load; initcbbox is also called from
            // Refresh.
            initcbbox();
        }

        private void initcbbox()
        {
            // Emptying the list first keeps repeated calls from adding the same names again.
            if (CbBox.Items.Count > 0)
            {
                CbBox.Items.Clear();
            }
           
            // Every call makes a server request; a null result, no tables or no rows leaves the
            // combo box empty.
            DataSet skuds = BizFiPoInvoice.SearchSkuName();
            if (skuds!=null&&skuds.Tables.Count>0&&skuds.Tables[0].Rows.Count>0)
            {
                foreach (DataRow skurow in skuds.Tables[0].Rows)
                {
                    CbBox.Items.Add(skurow["sku_name"]);
                }
            }
        }
        #endregion

        #region InitMethod
        /// <summary>
        /// 注册事件
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.btnUnConfirm.Click += new EventHandler(this.btnUnConfirm_Click);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnAddInvoice.Click += new EventHandler(this.btnAddInvoice_Click);
            this.btnDeleteInVoice.Click += new EventHandler(this.btnDeleteInVoice_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // These table handlers are attached once to tables that outlive Clear and Merge, so
            // they keep firing for every invoice later loaded into the form.
            DsPoInvoice.Tables["fi_po_invoice"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.PoInvoice_ColumnChanged);
            DsPoInvoice.Tables["fi_po_invoice_detail"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.PoInvoiceDetail_ColumnChanged);
            this.btnPoNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnInvoice_Click);
            this.mnuCashROERMB.Click += new EventHandler(this.mnuCashROERMB_Click);
            this.mnuCashROE.Click += new EventHandler(this.mnuCashROE_Click);
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.txtInvoiceNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtInvoiceNo_ButtonClick);
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void SetDataBinding()
        {           
            // Every path starts with "fi_po_invoice.", so all header controls share one binding
            // manager on the header table and show its first row, the same row CurrentRow returns.
            this.txtPoInvoiceNo.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.po_invoice_no");
            this.txtInvoiceNo.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.ship_invoice_no");
            this.dteInoviceDate.DataBindings.Add("Value", DsPoInvoice, "fi_po_invoice.invoice_date");
            this.speInviceAmount.DataBindings.Add("EditValue", DsPoInvoice, "fi_po_invoice.invoice_amount");
            this.lkpInvoiceType.DataBindings.Add("KeyValue", DsPoInvoice, "fi_po_invoice.invoice_type");
            this.lkpInvocieCurrency.DataBindings.Add("keyvalue", DsPoInvoice, "fi_po_invoice.invoice_currency");
            this.txtRemark.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.remark");
            this.lueSupplier.DataBindings.Add("KeyValue", DsPoInvoice, "fi_po_invoice.supplier_id");
            this.lueSupplier.DataBindings.Add("TextValue", DsPoInvoice, "fi_po_invoice.supplier_name");
            this.txtSupplierCorporation.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.linkman_name");
            this.txtSupplierTel.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.tel");
            this.txtSupplierFax.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.fax");
            this.txtSupplierEmail.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.email");
            this.txtSupplierZip.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.zip");
            this.txtSupplierAddress.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.address");
            this.txtAccountBank.DataBindings.Add("EditValue", DsPoInvoice, "fi_po_invoice.account_bank");
            this.txtAccount.DataBindings.Add("EditValue", DsPoInvoice, "fi_po_invoice.account");
            this.txtTaxRegistration.DataBindings.Add("EditValue", DsPoInvoice, "fi_po_invoice.tax_registration");
            this.txtInvoiceCompany.DataBindings.Add("EditValue", DsPoInvoice, "fi_po_invoice.invoice_company");
            // KeyValue and Text of the signer-company lookup are both bound to company_name, so
            // the stored key and the shown text are the same column.
            this.lueSignerCompany.DataBindings.Add("KeyValue", DsPoInvoice, "fi_po_invoice.company_name");
            this.lueSignerCompany.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.company_name");
            this.txtSignerCorporation.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.legal_rep_name");
            this.lueSigner.DataBindings.Add("KeyValue", DsPoInvoice, "fi_po_invoice.signer_id");
            this.lueSigner.DataBindings.Add("TextValue", DsPoInvoice, "fi_po_invoice.signer_name");
            this.lueSignerOffice.DataBindings.Add("KeyValue", DsPoInvoice, "fi_po_invoice.signer_office_id");
            this.lueSignerOffice.DataBindings.Add("TextValue", DsPoInvoice, "fi_po_invoice.signer_office_name");
            this.txtSignerEmail.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.company_email");
            this.txtSignerTel.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.company_tel");
            this.txtSignerFax.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.company_fax");
            this.txtSignerZip.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.company_zip");
            this.txtSignerAddr.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.company_address");
            this.txtInputUserName.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.input_user_name");
            this.dteInputDate.DataBindings.Add("Value", DsPoInvoice, "fi_po_invoice.input_date");
            this.txtLastModifyName.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.last_modifier_name");
            this.dteLastModifyDate.DataBindings.Add("Value", DsPoInvoice, "fi_po_invoice.last_modify_date");
            // The check box edits the raw confirmed column, the same "T" value IsConfirmed reads.
            this.chkAudit.DataBindings.Add("EditValue", DsPoInvoice, "fi_po_invoice.confirmed");
            this.txtCheckUserName.DataBindings.Add("Text", DsPoInvoice, "fi_po_invoice.confirmed_user_name");
            this.dteCheckUserDate.DataBindings.Add("Value", DsPoInvoice, "fi_po_invoice.confirmed_date");
        }
        /// <summary>
        /// GRID数据绑定
        /// </summary>
        private void InitGrid()
        {
            // The grid is bound to the whole detail table rather than through a relation, so it
            // shows every detail row currently in the dataset.
            this.grdInvoice.DataSource = DsPoInvoice;
            this.grdInvoice.DataMember = "fi_po_invoice_detail";
            CGridLayoutManager.SetGridStyle(grdInvoice);
            CGridLayoutManager.SetGridStyle(grdPayInfo);

        }

        /// <summary>
        /// Search按钮处理函数
        /// </summary>
        private void SearchData(string poInvoiceId)
        {
            string poInvoiceNo = string.Empty;
            //如果没有发票编号，则返回
            if ((poInvoiceId == null) || (poInvoiceId == ""))
            {
                // Returning before Clear leaves whatever invoice was loaded on screen when no id
                // is given.
                return;
            }
            //清空数据集
            DsPoInvoice.Clear();
            DataSet ds = BizFiPoInvoice.SelectById(poInvoiceId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only a first table with at least one row is read and merged.
                poInvoiceNo = ds.Tables[0].Rows[0]["po_invoice_no"].ToString();
                DsPoInvoice.Merge(ds);
            }
            // Lines are fetched by the parent id and merged even when the header query returned
            // nothing, as long as a table came back.
            DataSet dsDetail = BizFiPoInvoiceDetail.SelectByField("po_invoice_id", poInvoiceId);
            if (dsDetail != null && dsDetail.Tables.Count > 0)
            {
                DsPoInvoice.Merge(dsDetail);
            }
            this.Refresh();
        }

        /// <summary>
        /// 复制按钮处理函数
        /// </summary>
        /// <param name="poInvoiceId"></param>
        private void CopyData(string poInvoiceId)
        {
            if (string.IsNullOrEmpty(poInvoiceId))
            {
                return;
            }
            string sourcePoInvoiceId = poInvoiceId;
            string destPoInvoiceId = string.Empty;
            DsPoInvoice.Clear();

            //发票数据处理
            string poinvoiceno = string.Empty;
            DataSet ds = BizFiPoInvoice.SelectById(sourcePoInvoiceId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                DataRow rootRow = ds.Tables[0].Rows[0];
                poinvoiceno = ds.Tables[0].Rows[0]["po_invoice_no"].ToString();
                // Marking the fetched header as Added makes the next save insert it as a new
                // record instead of updating the source invoice.
                rootRow.SetAdded();
                rootRow.BeginEdit();
                // The copy gets a fresh id here, and the same id is reused below as the parent id
                // of every copied line.
                destPoInvoiceId = CUtil.NewId();
                rootRow["po_invoice_id"] = destPoInvoiceId;
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    if (col.ColumnName == "po_invoice_id")
                    {
                        continue;
                    }
                    else
                        if (col.ColumnName == "input_date")
                        {
                            rootRow[col.ColumnName] = CCltUtil.GetServerTime();
                        }
                        else if (col.ColumnName == "input_user_id")
                        {
                            rootRow[col.ColumnName] = CApp.CurrentSession.UserId;
                        }
                        else if (col.ColumnName == "input_user_name")
                        {
                            rootRow[col.ColumnName] = CApp.CurrentSession.UserName;
                        }
                        else if (col.ColumnName == "confirmed_date")
                        {
                            // Confirmation data and the invoice number are cleared so the copy
                            // starts unconfirmed and SaveData draws a new number for it.
                            rootRow[col.ColumnName] = System.DBNull.Value;
                        }
                        else if (col.ColumnName == "confirmed")
                        {
                            rootRow[col.ColumnName] = System.DBNull.Value;
                        }
                        else if (col.ColumnName == "confirmed_user_id")
                        {
                            rootRow[col.ColumnName] = System.DBNull.Value;
                        }
                        else if (col.ColumnName == "po_invoice_no")
                        {
                            rootRow[col.ColumnName] = System.DBNull.Value;
                        }
                        else if (col.ColumnName == "confirmed_user_name")
                        {
                            rootRow[col.ColumnName] = System.DBNull.Value;
                        }
                        else
                        {
                            // Every other column keeps the source value; input date, user id and
                            // user name are replaced with the current server time and user.
                            rootRow[col.ColumnName] = rootRow[col.ColumnName];
                        }
                    rootRow.EndEdit();
                }
                DsPoInvoice.Merge(ds);
            }

            //发票明细数据处理
            DataSet dsItem = BizFiPoInvoiceDetail.SelectByField("po_invoice_id", poInvoiceId);
            if (dsItem != null && dsItem.Tables.Count > 0 && dsItem.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow itemRow in dsItem.Tables[0].Rows)
                {
                    // Each copied line is also marked Added and gets its own new id, so saving
                    // inserts new lines tied to the copied header and leaves the source lines
                    // untouched.
                    itemRow.SetAdded();
                    itemRow.BeginEdit();
                    itemRow["po_invoice_detail_id"] = CUtil.NewId();
                    itemRow["po_invoice_id"] = destPoInvoiceId;
                    // The copy does not keep the source invoice number on its lines or on its
                    // header; both get the number the save draws.
                    itemRow["po_invoice_no"] = System.DBNull.Value;
                    foreach (DataColumn col in dsItem.Tables[0].Columns)
                    {
                        if (col.ColumnName == "po_invoice_detail_id" || col.ColumnName == "po_invoice_id" || col.ColumnName == "po_invoice_no")
                        {
                            continue;
                        }
                        itemRow[col.ColumnName] = itemRow[col.ColumnName];
                        itemRow.EndEdit();
                    }
                }
                DsPoInvoice.Merge(dsItem);
            }
            this.Refresh();
        }

        #endregion

        #region UI状态处理

        /// <summary>
        /// 界面元素状态更新
        /// </summary>
        public override void Refresh()
        {
            //判断当前是否为空
            if (IsEmpty)
            {
                // With no header row every editing area and every record action is disabled,
                // leaving only actions such as New and Close to start or load an invoice.
                this.gpbHeader.Enabled = this.gpbCust.Enabled = this.gpbSender.Enabled = this.tlbInvoice.Enabled = false;
                this.btnSave.Enabled = this.btnDelete.Enabled = this.btnConfirm.Enabled = this.btnUnConfirm.Enabled = this.btnPrint.Enabled = this.btnRefresh.Enabled = this.btnCopy.Enabled = this.btnCancle.Enabled = false;
            }
            else
            {
                // Header fields below become read-only exactly when the invoice is confirmed.
                this.gpbHeader.Enabled = this.gpbCust.Enabled = this.gpbSender.Enabled = this.tlbInvoice.Enabled = true;
                //表头UI调整
                this.txtPoInvoiceNo.Properties.ReadOnly = this.dteInoviceDate.Properties.ReadOnly = this.speInviceAmount.Properties.ReadOnly
                    = this.lkpInvoiceType.Properties.ReadOnly = this.lueSupplier.Properties.ReadOnly = this.txtInvoiceCompany.Properties.ReadOnly
                    = this.txtSupplierCorporation.Properties.ReadOnly = this.txtSupplierAddress.Properties.ReadOnly = this.txtSupplierEmail.Properties.ReadOnly
                    = this.txtSupplierFax.Properties.ReadOnly = this.txtSupplierTel.Properties.ReadOnly = this.txtSupplierZip.Properties.ReadOnly
                    = this.txtSignerAddr.Properties.ReadOnly = this.lueSignerCompany.Properties.ReadOnly = this.txtSignerCorporation.Properties.ReadOnly
                    = this.txtSignerEmail.Properties.ReadOnly = this.txtSignerFax.Properties.ReadOnly = this.txtSignerTel.Properties.ReadOnly
                    = this.txtSignerZip.Properties.ReadOnly = IsConfirmed;
                //表尾UI调整
                this.btnAddInvoice.Enabled = this.btnDeleteInVoice.Enabled = !IsConfirmed;
                // A confirmed invoice also locks the detail grid and the add and delete line
                // buttons, so lines cannot change either.
                CCltUtil.SetGridViewReadOnly(grvInvoice, IsConfirmed);

                //按钮状态调整
                this.btnSave.Enabled = this.btnCancle.Enabled = (!IsConfirmed);
                // Delete, Confirm and Unconfirm need a saved row. For example, a fresh unsaved
                // invoice enables only Save and Cancel; a saved unconfirmed one enables Save,
                // Cancel, Delete and Confirm; a saved confirmed one enables only Unconfirm.
                this.btnDelete.Enabled = (!IsConfirmed) && !IsNew;
                this.btnConfirm.Enabled = !IsNew && !IsConfirmed;
                this.btnUnConfirm.Enabled = IsConfirmed && !IsNew;
                //设置currenct属性控制为不可编辑
                this.lkpInvocieCurrency.Enabled =  false;
            }
            if (CurrentRow != null) //附件和业务状态判断
            {
                // Status and attachment panels are reloaded for the current invoice id on every
                // Refresh; attachments also receive the confirmed flag.
                this.ctlStatusList1.GetBizStatus(this.CurrentRow["po_invoice_id"].ToString(), this.CurrentRow);
                this.ctlAttachment1.GetAttachmentInfo(this.CurrentRow["po_invoice_id"].ToString(), this.CurrentRow, IsConfirmed);
            }
            //灌装名称
            initcbbox();
        }
        /// <summary>
        /// 监测数据是否有变动
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // When bChanged is false the form closes without asking and without running
            // base.CanClose.
            if (!bChanged)
            {
                return true;
            }
            if (DsPoInvoice.HasChanges())
            {
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    // After Yes, the form stays as it is if SaveData left changes unsaved.
                    this.SaveData();
                    if (DsPoInvoice.HasChanges())
                    {
                        return false;
                    }
                }
                else if (dr == DialogResult.No)
                {
                    // Choosing No discards every pending edit in both tables, including a header
                    // that was never saved.
                    DsPoInvoice.RejectChanges();//恢复修改数据前的状态
                }
                else
                {
                    // Cancel keeps the form and its edits open.
                    return false;
                }
            }
            return base.CanClose();
        }

        /// <summary>
        /// 结束编辑状态
        /// </summary>
        private void EndCurrentEdit()
        {
            // PostEditor writes the value of the grid cell being edited into its row. The two
            // EndCurrentEdit calls commit pending header and line control values, so HasChanges
            // and GetChanges see what is on screen.
            this.grvInvoice.PostEditor();
            if (IsEmpty)
            {
                return;
            }
            BindingManagerBase bin = this.BindingContext[DsPoInvoice, "fi_po_invoice"];
            if (bin != null && bin.Count > 0)
            {
                bin.EndCurrentEdit();
            }
            bin = this.BindingContext[DsPoInvoice, "fi_po_invoice_detail"];
            if (bin != null && bin.Count > 0)
            {
                bin.EndCurrentEdit();
            }
        }

        #endregion

        #region 增删改查处理
        /// <summary>
        /// 新建表头数据
        /// </summary>
        private void NewData()
        {
            // The exception scope is opened before CanClose so any error while building the new
            // row is reported through CExceptionUtil with this token.
            int iErr = CExceptionUtil.BeginException();
            try
            {
                //检查当前列表是否有修改数据 如果有数据修改 提示保存 重置界面数据
                if (!this.CanClose())
                {
                    return;
                }
                //清空数据集
                DsPoInvoice.Clear();
                this.IsConfirmed = false;
                this.IsReadOnly = false;
                // The new header gets a fresh id and the current user and server time as input
                // data. The company block is filled from the company settings, the signer is the
                // current user and office, and the currency defaults to "RMB".
                DataRow popaymentRow = DsPoInvoice.Tables["fi_po_invoice"].NewRow();
                popaymentRow.BeginEdit();
                popaymentRow["po_invoice_id"] = CUtil.NewId();
                popaymentRow["input_user_id"] = CApp.CurrentSession.UserId;
                popaymentRow["input_user_name"] = CApp.CurrentSession.UserName;
                popaymentRow["input_date"] = CCltUtil.GetServerTime();
                popaymentRow["company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyName;
                popaymentRow["legal_rep_name"] = CCompanyInfoUtil.CompanyInfo.Corporate;
                popaymentRow["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                popaymentRow["company_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
                popaymentRow["company_email"] = CCompanyInfoUtil.CompanyInfo.Email;
                popaymentRow["company_address"] = CCompanyInfoUtil.CompanyInfo.Address;
                popaymentRow["company_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
                popaymentRow["signer_id"] = CApp.CurrentSession.UserId;
                popaymentRow["signer_name"] = CApp.CurrentSession.UserName;
                popaymentRow["signer_office_id"] = CApp.CurrentSession.OfficeID;
                popaymentRow["signer_office_name"] = CApp.CurrentSession.OfficeCode;
                popaymentRow["invoice_currency"] = "RMB";
                popaymentRow.EndEdit();
                // The row is Added, so IsNew becomes true and Refresh enables Save and Cancel but
                // not Delete or Confirm.
                DsPoInvoice.Tables["fi_po_invoice"].Rows.Add(popaymentRow);
                Refresh();
                CExceptionUtil.EndException(iErr);
            }
            catch (System.Exception ex)
            {
                CExceptionUtil.ShowError(iErr, ex);
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Bound control values must reach the rows before the checks below read them.
            this.EndCurrentEdit();
            //自动带出采购发票号
            if (string.IsNullOrEmpty(CurrentRow["po_invoice_no"].ToString()))
            {
                // An empty invoice number is taken from the "pay_invoice_no" sequence for the
                // current office. The number is drawn before the date check, so if that check
                // fails the row keeps the number and the next save reuses it instead of drawing
                // another.
                CurrentRow["po_invoice_no"] = CBillSequenceUtil.GetBillSequence("pay_invoice_no", CApp.CurrentSession.OfficeID,string.Empty);
                CurrentRow.EndEdit();
                // Select() returns an array of the current rows, leaving deleted lines out, and
                // every line gets the header's number.
                foreach (DataRow line in DsPoInvoice.Tables["fi_po_invoice_detail"].Select())
                    line["po_invoice_no"] = CurrentRow["po_invoice_no"];
            }
            //单据验证
            if (string.IsNullOrEmpty(CurrentRow["po_invoice_no"].ToString()))
            {
                // This check is reached only if the sequence returned an empty value, since an
                // empty number was just filled above.
                CMsgUtil.ShowMessage("采购发票号不能为空");
                this.txtPoInvoiceNo.Focus();
                return;
            }
            //单据验证
            if (string.IsNullOrEmpty(CurrentRow["invoice_date"].ToString()))
            {
                CMsgUtil.ShowMessage("开票日期不能为空");
                this.dteInoviceDate.Focus(); 
                return;
            }
            //检测是否有数据变动
            if (!DsPoInvoice.HasChanges())
            {
                // With nothing changed the save ends silently, without a message and without
                // stamping the modifier.
                return;
            }
            int iErr = CExceptionUtil.BeginException();
            try
            {
                // Modifier data is stamped only on rows already saved; a new invoice keeps only
                // its input user and date.
                if (!IsNew)
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["last_modifier_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["last_modifier_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["last_modify_date"] = CCltUtil.GetServerTime();
                    CurrentRow.EndEdit();
                }
                // Only the changed rows of both tables go to the server in one Update call. If it
                // throws, AcceptChanges is skipped, the rows stay pending, and CanClose keeps the
                // form open.
                BizFiPoInvoice.Update(DsPoInvoice.GetChanges());

                // Accepting turns Added rows into Unchanged, so after the first successful save
                // IsNew is false and Refresh enables Delete and Confirm.
                DsPoInvoice.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功");
                CExceptionUtil.EndException(iErr);
                //刷新相应元素的属性
                this.Refresh();
            }
            catch (System.Exception ex)
            {
                CExceptionUtil.ShowError(iErr, ex);
            }
        }
        /// <summary>
        /// 计算发票明细总额
        /// </summary>
        private void CompInvoiceAmount()
        {
            try
            {
                // The total starts as "0" so an invoice with no detail rows gets an amount of
                // zero.
                string amount = "0";
                if (DsPoInvoice.Tables["fi_po_invoice_detail"].Rows.Count > 0)
                {
                    // Compute returns DBNull when every total_amount is null or every line is
                    // deleted; that counts as 0. For example, line totals 100.50 and 20 give
                    // 120.50.
                    amount = DsPoInvoice.Tables["fi_po_invoice_detail"].Compute("sum(total_amount)", "").ToString();
                    if (amount == "")
                    {
                        amount = "0";
                    }
                }
                // The line total overwrites the header invoice_amount. Any failure here, such as
                // having no header row, is swallowed and leaves the amount unchanged.
                CurrentRow["invoice_amount"] = Convert.ToDecimal(amount);
            }
            catch { }
        }

        private void DeleteData()
        {
            // Any answer other than No goes ahead, which with Yes/No buttons means Yes.
            if (!this.IsEmpty)
            {
                //提示是否确定删除
                if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) != DialogResult.No)
                {
                    //删除表头时明细也一并删除
                    this.CurrentRow.Delete();
                    // The loop runs over the snapshot array from Select(), so deleting rows inside
                    // it does not change what is being enumerated; the header and all of its
                    // current lines go out in one Update.
                    foreach (DataRow rowItem in DsPoInvoice.Tables["fi_po_invoice_detail"].Select())
                    {
                        rowItem.Delete();
                    }
                    int iErr = CExceptionUtil.BeginException();
                    try
                    {
                        // If Update throws, the deleted rows are restored before Refresh runs.
                        BizFiPoInvoice.Update(DsPoInvoice.GetChanges());
                        // On success the dataset is emptied and accepted, so Refresh shows the
                        // empty, disabled form.
                        DsPoInvoice.Clear();
                        DsPoInvoice.AcceptChanges();
                        CExceptionUtil.EndException(iErr);
                        CMsgUtil.ShowMessage("删除成功");
                    }
                    catch (System.Exception ex)
                    {
                        DsPoInvoice.RejectChanges();
                        CExceptionUtil.ShowError(iErr, ex);
                    }
                    this.Refresh();
                }
            }
        }

        #endregion

    }
}
