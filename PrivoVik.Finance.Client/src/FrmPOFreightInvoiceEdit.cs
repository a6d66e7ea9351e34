/*
 * Edits one freight invoice header and its detail lines, all held in a single CDsFiFreightInvoice
 * dataset that the bound controls, the detail grid and every handler share. LoadData reads the
 * form arguments and calls NewData, SearchData or CopyData, each of which fills that dataset
 * through server business objects created on first use. Refresh then enables or locks the controls
 * according to whether a header exists and whether it is confirmed, new or opened read-only.
 * Column-change handlers on the header and detail tables fill dependent fields from lookups and
 * recompute the invoice total; each uses a flag so its own writes do not re-enter it. Save,
 * delete, confirm and unconfirm all send DsFiFreightInvoice.GetChanges() to the invoice business
 * object and then call AcceptChanges. Init has to run before LoadData, because LoadData uses the
 * dataset field that Init's wiring creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Finance.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;


namespace PrivoVik.Finance.Client
{
	/// <summary>
	/// 应付费用发票单据
	/// </summary>
	public class FrmPOFreightInvoiceEdit : frmBase
	{
		#region Fields...

		/// <summary>
		/// Backing field for DsFiFreightInvoice. LoadData, Table_Changed and the company_name case
		/// read this field directly, so the property must already have created the dataset. Init
		/// does that through InitEvent.
		/// </summary>
		private CDsFiFreightInvoice dsFiFreightInvoice;
		/// <summary>
		/// Set in LoadData only from whether an "isreadonly" key is present; its value is ignored.
		/// NewData and CopyData clear it. Refresh combines it with IsConfirmed to lock editing.
		/// </summary>
		private bool IsReadOnly;

		/// <summary>
		/// Re-entrancy guard for FiFreightInvoice_ColumnChanged. It is false while the handler
		/// writes other header columns, so the ColumnChanged events raised by those writes return
		/// at once.
		/// </summary>
		private bool headerColumnChangedEnable = true;

	    /// <summary>
	    /// Same guard for FiFreightInvoiceDetail_ColumnChanged, covering its writes to the cash
	    /// amount and signer columns.
	    /// </summary>
	    private bool detailColumnChangedEnable = true;

		/// <summary>
		/// True from NewData until a save succeeds. While it is set, the Confirm button stays
		/// disabled and SaveData skips the last-modifier stamp.
		/// </summary>
		private bool IsNew;

		/// <summary>
		/// 表单是否已被审核标志
		/// </summary>
		private bool isCheck;

		/// <summary>
		/// Created on first use by BizFiFreightInvoice. It is the only business object that
		/// receives Update calls and print requests.
		/// </summary>
		private IBizFiFreight bizFiFrieghtInvoice;

		private IBizBase bizFiFreightInvoiceDetail;

		private IBizBase bizFiPayFreightDetail;

		private IBizBase m_bizSupplier;

		private IBizBase m_bizCustInfo;

		private IBizBase m_bizUser;

		private IBizBase bizSaleOrder;

		/// <summary>
		/// The schedule dialog is created once and reused on every open, keeping the BizType set at
		/// creation.
		/// </summary>
		private FrmRelateSchedule frmRelateSchedule;

		/// <summary>
		/// The ship-number dialog is reused, so drSelected always holds the row picked in the most
		/// recent dialog.
		/// </summary>
		private FrmSelectShipNo frmSelectShipNo;

	    private IBizBase bizFiPayFreight;

		private IBizBase m_bizCompany;

		private IBizBase m_bizVwCustInfo;

    
		#endregion

		#region ...Constrction...

		/// <summary>
		/// Only builds the controls. Events, bindings and grid wiring wait for Init.
		/// </summary>
		public FrmPOFreightInvoiceEdit()
		{
			
			InitializeComponent();
		}

		#endregion

		#region Properties...

		/// <summary>
		/// 数据集
		/// </summary>
		private CDsFiFreightInvoice DsFiFreightInvoice
		{
			// Creates the dataset on first access. Every binding and the grid hold this one
			// instance, so later code only clears and merges into it and never replaces it.
			get
			{
				if (dsFiFreightInvoice == null)
				{
					dsFiFreightInvoice = new CDsFiFreightInvoice();
				    // Merging an empty detail dataset adds the fi_freight_invoice_detail table
				    // schema to the same dataset. The grid's DataMember and every lookup of that
				    // table by name depend on it.
				    dsFiFreightInvoice.Merge(new CDsFiFreightInvoiceDetail());
				}

				return dsFiFreightInvoice;
			}
		}

		/// <summary>
		/// 是否为空
		/// </summary>
		private bool IsEmpty
		{
			get
			{
                // Rows.Count includes rows in the Deleted state, so a header marked Deleted still
                // counts as present until AcceptChanges removes it.
                return DsFiFreightInvoice.Tables["fi_freight_invoice"].Rows.Count<1;
                
			}

		}

		/// <summary>
		/// 是否审核
		/// </summary>
		private bool IsConfirmed
		{
			get
			{
				// With no header, the getter reports confirmed, so checks that use it lock editing
				// when nothing is loaded.
				if (IsEmpty)
					return true;

				// The getter always recomputes from check_state, case-insensitively: "t" or "T"
				// gives true, and DBNull or "F" gives false. While a header exists, a value passed
				// to the setter is not what the getter returns.
				isCheck = (CurrentRow["check_state"].ToString().ToUpper() == "T");

				return isCheck;
			} 
			set
			{
				isCheck = value;
			}
		}

		/// <summary>
		/// 后台业务对象
		/// </summary>
		private IBizFiFreight BizFiFreightInvoice
		{
			get
			{
				if (bizFiFrieghtInvoice == null)
				{
					// Created by class name through CApp.CreateObject. The `as` cast gives null if
					// the created object does not implement IBizFiFreight.
					bizFiFrieghtInvoice = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiFreightInvoice") as IBizFiFreight;
				}

				return bizFiFrieghtInvoice;
			}
		}

		/// <summary>
		/// 后台业务对象
		/// </summary>
		private IBizBase BizFiFreightInvoiceDetail
		{
			get
			{
				if (bizFiFreightInvoiceDetail == null)
				{
					bizFiFreightInvoiceDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiFreightInvoiceDetail") as IBizBase;
				}

				return bizFiFreightInvoiceDetail;
			}
		}
		/// <summary>
		/// Used only by SearchData to read payment detail lines by invoice number.
		/// </summary>
		private IBizBase BizFiPayFreightDetail
		{
			get
			{
				if (bizFiPayFreightDetail == null)
				{
					bizFiPayFreightDetail = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayFreightDetail") as IBizBase;
				}

				return bizFiPayFreightDetail;
			}
		}


		/// <summary>
		/// 数据集中当前费用发票的记录
		/// </summary>
		private DataRow CurrentRow
		{
			get
			{
				// The form holds one invoice at a time, so the current header is always the first
				// row. It is null when the table is empty. This reads Tables[0], while IsEmpty
				// names fi_freight_invoice; the code treats the two as the same table.
				if (DsFiFreightInvoice.Tables[0].Rows.Count < 1)
				{
					return null;
				}

				return DsFiFreightInvoice.Tables[0].Rows[0];
			}
		}

		/// <summary>
		/// 数据集中当前发票明细的记录
		/// </summary>
		private DataRow CurrentInvoiceRow
		{
			get
			{
				if (grvInvoice == null)
				{
					return null;
				}
				// GetDataRow returns null when the focused handle is not a data row, so callers
				// check for null before writing.
				return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);
			}
		}

		/// <summary>
		/// 供应商Biz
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
		/// 客户信息Biz
		/// </summary>
		private IBizBase bizCustInfo
		{
			get
			{
				if (m_bizCustInfo == null)
				{
					// Read by the supplier_name and company_name cases to get the supplier's
					// is_courier flag.
					m_bizCustInfo = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustInfo");
				}
				return m_bizCustInfo;
			}
		}

		/// <summary>
		/// CBizBsUser 通用业务对象。
		/// </summary>
		private IBizBase bizUser
		{
			get
			{
				if (m_bizUser == null)
				{
					// Read when signer_id changes, to fill the signer's email, office and phone.
					m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
				}
				return m_bizUser;
			}
		}

		/// <summary>
		/// 订单
		/// </summary>
		private IBizBase BizSaleOrder
		{
			get
			{
                if (bizSaleOrder == null)
                {
                    // Read when a detail line's so_no changes, to copy that order's signer onto
                    // the line.
                    bizSaleOrder = (IBizBase)CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader");
                }
                return bizSaleOrder;
			}
		}

		/// <summary>
		/// 日程
		/// </summary>
		private FrmRelateSchedule FrmRelateSchedule
		{
			get
			{
				if (frmRelateSchedule == null)
				{
					frmRelateSchedule = new FrmRelateSchedule();
					// Relating schedules under BizType "fi.FreightInvoice" ties them to this kind
					// of document.
					frmRelateSchedule.BizType = "fi.FreightInvoice";
				}

				return frmRelateSchedule;
			}
		}

		/// <summary>
		/// 出货对话框
		/// </summary>
		private FrmSelectShipNo FrmSelectShipNo
		{
			get
			{
				if (frmSelectShipNo == null)
				{
					frmSelectShipNo = new FrmSelectShipNo();
				}
				return frmSelectShipNo;
			}
		}
		/// <summary>
		/// 应付费单
		/// </summary>
		private IBizBase BizFiPayFreight
		{
			get
			{
				if (bizFiPayFreight == null)
				{
					bizFiPayFreight = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiPayFreight") as IBizBase;
				}

				return bizFiPayFreight;
			}
		}

        /// <summary>
        /// 进项公司业务对象
        /// </summary>
        private IBizBase bizCompany
        {
            get
            {
                if (m_bizCompany == null)
                {
                    // Read in the company_name case to load the selected company's contact
                    // details.
                    m_bizCompany = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as IBizBase;
                }
                return m_bizCompany;
            }
        }

        /// <summary>
        /// 销售方对象
        /// </summary>
        private IBizBase bizVwCustInfo
        {
            get
            {
                if (m_bizVwCustInfo == null)
                {
                    // Read when supplier_id changes. The result is expected to contain a table
                    // named "vw_crm_cust".
                    m_bizVwCustInfo = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }
                return m_bizVwCustInfo;
            }
        }
        /// <summary>
		/// 数据集中当前费用明细行的记录
		/// </summary>
		private DataRow RowCurrentItem
		{
			get
			{
				// Same lookup as CurrentInvoiceRow. The batch-rate menu handlers use it to check
				// that a line is focused before copying rates.
				if (grvInvoice == null)
				{
					return null;
				}

				return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);
			}
		}
		#endregion

		#region ...Methods...

		/// <summary>
		/// Runs once, before LoadData. The toolbar permission check uses the form's Tag. InitEvent
		/// is the first call to touch DsFiFreightInvoice, which creates the dataset that
		/// SetDataBinding and InitGrid then bind to.
		/// </summary>
		public override void Init(string args)
		{
			base.Init(args);

            CPermissionUtil.CheckToolStripPermission(Tag.ToString(), this.tlbOperator);

            InitEvent();
            SetDataBinding();
			InitGrid();
		}

		public override void LoadData(string args)
        {
            // If the user cancels the save prompt for unsaved edits, the current invoice stays
            // loaded and base.LoadData is not called.
            if (!CanClose())
            {
                return;
            }
			base.LoadData(args);

			// Three keys are read from the parsed arguments: action, freight_invoice_id and
			// isreadonly.
			Hashtable paras = CUtil.ParseFormArgs(args);

            string action = string.Empty;
			if (paras.Contains("action"))
			{
				action = paras["action"].ToString();
			}

			string freightInvoiceId = "";
			if (paras.Contains("freight_invoice_id"))
			{
			    freightInvoiceId = paras["freight_invoice_id"].ToString();
			}

			IsReadOnly = paras.Contains("isreadonly");

			// The action is matched case-insensitively. An unknown or missing action loads nothing
			// and leaves the dataset as it was.
			switch(action.ToUpper())
			{
				case "NEW":
					IsNew = true;
					NewData();
					break;
				case "EDIT":
					SearchData(freightInvoiceId);
					break;
                case "COPY":
                    CopyData(freightInvoiceId);
                    break;
			}
			// Removing before adding attaches Table_Changed exactly once, however often LoadData
			// runs. Table_Changed detaches itself after the first change, so this re-arms it for
			// each load. SearchData's own pay_state write happens before this point, so it does
			// not set bChanged.
			dsFiFreightInvoice.Tables["fi_freight_invoice"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
			dsFiFreightInvoice.Tables["fi_freight_invoice"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
			dsFiFreightInvoice.Tables["fi_freight_invoice_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
			dsFiFreightInvoice.Tables["fi_freight_invoice_detail"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);

		}

		/// <summary>
		/// Handlers are added with +=, so calling this twice would run each handler twice. Init
		/// calls it once. Table_Changed is attached separately, in LoadData.
		/// </summary>
		private void InitEvent()
		{
			//单据控制
			btnNew.Click += new EventHandler(btnNew_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnCancle.Click += new EventHandler(btnCancle_Click);
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            btnUnConfirm.Click += new EventHandler(btnUnConfirm_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnClose.Click += new EventHandler(btnClose_Click);

            //发票信息资料
            btnAddInvoice.Click += new EventHandler(btnAddInvoice_Click);
            btnDeleteInVoice.Click += new EventHandler(btnDeleteInVoice_Click);

			btnInvoiceNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnInvoiceNo_Click);
			btnSchedule.Click += new EventHandler(btnSchedule_Click);
			btnRefresh.Click += new EventHandler(btnRefresh_Click);
			DsFiFreightInvoice.Tables["fi_freight_invoice"].ColumnChanged += new DataColumnChangeEventHandler(FiFreightInvoice_ColumnChanged);
			DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].ColumnChanged += new DataColumnChangeEventHandler(FiFreightInvoiceDetail_ColumnChanged);

            //批量变更汇率
            mnuCashROERMB.Click += new EventHandler(mnuCashROERMB_Click);
            mnuCashROE.Click += new EventHandler(mnuCashROE_Click);

            //复制
            btnCopy.Click += new EventHandler(btnCopy_Click);

        }

		/// <summary>
		/// Each path "fi_freight_invoice.column" binds to the current header row through the form's
		/// BindingContext, which EndCurrentEdit later commits. lueSupplier binds both supplier_id
		/// and supplier_name, so picking a supplier raises both header column cases.
		/// </summary>
		private void SetDataBinding()
		{
            //基本信息


            this.txtFreightInvoiceNo.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.freight_invoice_no");
            this.dteInoviceDate.DataBindings.Add("Value", DsFiFreightInvoice, "fi_freight_invoice.invoice_date");
            this.speInviceAmount.DataBindings.Add("EditValue", DsFiFreightInvoice, "fi_freight_invoice.invoice_amount");
            this.chkIsComplete.DataBindings.Add("EditValue", DsFiFreightInvoice, "fi_freight_invoice.pay_state");

            this.lkpInvocieCurrency.DataBindings.Add("keyvalue", DsFiFreightInvoice, "fi_freight_invoice.invoice_currency");

            this.lueSupplier.DataBindings.Add("KeyValue", DsFiFreightInvoice, "fi_freight_invoice.supplier_id");
            this.lueSupplier.DataBindings.Add("TextValue", DsFiFreightInvoice, "fi_freight_invoice.supplier_name");
            this.txtSupplierCorporation.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.linkman_name");
            this.txtSupplierTel.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.tel");
            this.txtSupplierFax.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.fax");
            this.txtSupplierEmail.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.email");
            this.txtSupplierZip.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.zip");
            this.txtSupplierAddress.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.address");

            this.txtAccount.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.account");
            this.txtAccountBank.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.account_bank");
            this.txtTaxRegistration.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.tax_registration");

            //进项公司
            this.lueSignerCompany.DataBindings.Add("KeyValue", DsFiFreightInvoice, "fi_freight_invoice.company_name");
            // KeyValue and Text of the company lookup are both bound to company_name, so a key
            // chosen in the lookup is stored in the same column as the displayed name.
            this.lueSignerCompany.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.company_name");

            this.txtSignerCorporation.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.legal_rep_name");

            this.lueSigner.DataBindings.Add("KeyValue", DsFiFreightInvoice, "fi_freight_invoice.signer_id");
            this.lueSigner.DataBindings.Add("TextValue", DsFiFreightInvoice, "fi_freight_invoice.signer_name");

            this.lueSignerOffice.DataBindings.Add("KeyValue", DsFiFreightInvoice, "fi_freight_invoice.signer_office_id");
            this.lueSignerOffice.DataBindings.Add("TextValue", DsFiFreightInvoice, "fi_freight_invoice.signer_office_name");

			this.txtSignerEmail.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.company_email");
			this.txtSignerTel.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.company_tel");
			this.txtSignerFax.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.company_fax");
			this.txtSignerZip.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.company_zip");
			this.txtSignerAddr.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.company_address");

            //操作界面
            this.txtInputUserName.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.input_user_name");
            this.dteInputDate.DataBindings.Add("Value", DsFiFreightInvoice, "fi_freight_invoice.input_date");

            this.txtLastModifyName.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.last_modifier_name");
            this.dteLastModifyDate.DataBindings.Add("Value", DsFiFreightInvoice, "fi_freight_invoice.last_modify_date");

            this.chkAudit.DataBindings.Add("EditValue", DsFiFreightInvoice, "fi_freight_invoice.check_state");
            this.txtCheckUserName.DataBindings.Add("Text", DsFiFreightInvoice, "fi_freight_invoice.checker_name");
            this.dteCheckUserDate.DataBindings.Add("Value", DsFiFreightInvoice, "fi_freight_invoice.check_date");

		}

        /// <summary>
        /// Binding to the dataset with DataMember naming the detail table shows every detail line.
        /// BestFitColumns runs here, before any data has been loaded.
        /// </summary>
        private void InitGrid()
        {
            grdInvoice.DataSource = DsFiFreightInvoice;
            grdInvoice.DataMember = "fi_freight_invoice_detail";
            grvInvoice.BestFitColumns();
            CGridLayoutManager.SetGridStyle(grdInvoice);
        }

		/// <summary>
		/// Reloads one invoice from the server: the header by id, its lines by invoice id, and
		/// payment detail lines by invoice number. It then may mark the invoice paid. An empty id
		/// does nothing, not even Refresh.
		/// </summary>
		private void SearchData(string freightInvoiceId)
		{
            string FreightInvoiceNo = string.Empty;
            if (freightInvoiceId != null && freightInvoiceId != "")
            {
                DsFiFreightInvoice.Clear();
                DataSet ds = BizFiFreightInvoice.SelectById(freightInvoiceId);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The invoice number is kept for the payment lookup. If the header is not
                    // found, it stays empty and the payment lookup runs with "".
                    FreightInvoiceNo = ds.Tables[0].Rows[0]["freight_invoice_no"].ToString();
                    DsFiFreightInvoice.Merge(ds);
                }

                DataSet detailds = BizFiFreightInvoiceDetail.SelectByField("freight_invoice_id", freightInvoiceId);
                if (detailds != null && detailds.Tables.Count > 0)
                {
                    DsFiFreightInvoice.Merge(detailds);
                }

                DataSet payds = BizFiPayFreightDetail.SelectByField("freight_invoice_no", FreightInvoiceNo);
                if (payds != null && payds.Tables.Count > 0)
                {
                    // Renaming the returned table makes Merge put the rows into
                    // fi_pay_freight_detail, the table name used just below.
                    payds.Tables[0].TableName = "fi_pay_freight_detail";

                    DsFiFreightInvoice.Merge(payds);
                }

                // bllollo stays true unless some payment line has remain_amount above 0; lines
                // with DBNull are skipped. Remainders 0 and 0 keep it true, and any line with 12.5
                // makes it false. An invoice with no payment lines at all also keeps it true.
                bool bllollo = true;

                if (DsFiFreightInvoice.Tables["fi_pay_freight_detail"].Rows.Count > 0)
                {
                    foreach (DataRow row in DsFiFreightInvoice.Tables["fi_pay_freight_detail"].Rows)
                    {
                        if (row["remain_amount"] != DBNull.Value)
                        {
                            // The remainder goes through ToString and Convert.ToDecimal, so it is
                            // parsed with the current culture.
                            if (Convert.ToDecimal(row["remain_amount"].ToString()) > 0)
                            {
                                bllollo = false;
                            }
                        }
                    }
                }
                if (bllollo && CurrentRow != null)
                {
                    // pay_state "T" is written to the server at once and then accepted, so the
                    // reload ends with no pending edits and no save prompt.
                    DsFiFreightInvoice.Tables["fi_freight_invoice"].Rows[0].BeginEdit();
                    DsFiFreightInvoice.Tables["fi_freight_invoice"].Rows[0]["pay_state"] = "T";
                    DsFiFreightInvoice.Tables["fi_freight_invoice"].Rows[0].EndEdit();
                    BizFiFreightInvoice.Update(DsFiFreightInvoice.GetChanges());
                    DsFiFreightInvoice.AcceptChanges();
                }
                Refresh();
            }
		}

        /// <summary>
        /// Replaces the loaded invoice with an unsaved copy of the invoice with the given id.
        /// CopyData does not ask about pending edits: it clears the dataset first, so anything
        /// unsaved on the shown invoice is dropped.
        /// </summary>
        private void CopyData(string freightInvoiceId)
        {
            if (string.IsNullOrEmpty(freightInvoiceId))
            {
                return;
            }
            // id1 is the new header id, which every copied line also receives. If the source
            // header is not found, id1 stays empty and the copied lines get an empty
            // freight_invoice_id.
            string id = freightInvoiceId, id1 = string.Empty;
            DsFiFreightInvoice.Clear();
            IsReadOnly = false;
            string ShipInvoiceNo = string.Empty;
             DataSet ds = BizFiFreightInvoice.SelectById(id);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow newRow = ds.Tables[0].Rows[0];
                ShipInvoiceNo = ds.Tables[0].Rows[0]["freight_invoice_no"].ToString();
                // The source header is re-marked as Added under a new id, so the next save inserts
                // it as a new invoice. The input user and date are reset, approval fields are
                // cleared, and freight_invoice_no is cleared so the save draws a new one.
                newRow.SetAdded();

                newRow.BeginEdit();
                id1 = CUtil.NewId();
                newRow["freight_invoice_id"] = id1;
                // Columns not named in the chain are assigned their own value, which leaves them
                // as copied from the source.
                foreach (DataColumn vColumn in ds.Tables[0].Columns)
                {
                    if (vColumn.ColumnName != "freight_invoice_id")
                    {

                        if (vColumn.ColumnName == "input_date")
                        {
                            newRow[vColumn.ColumnName] = CCltUtil.GetServerTime();
                        }
                        else if (vColumn.ColumnName == "input_user_id")
                        {
                            newRow[vColumn.ColumnName] = CApp.CurrentSession.UserId;
                        }
                        else if (vColumn.ColumnName == "input_user_name")
                        {
                            newRow[vColumn.ColumnName] = CApp.CurrentSession.UserName;
                        }
                        else if (vColumn.ColumnName == "check_date")
                        {
                            newRow[vColumn.ColumnName] = DBNull.Value;
                        }
                        else if (vColumn.ColumnName == "check_state")
                        {
                            newRow[vColumn.ColumnName] = DBNull.Value;
                        }
                        else if (vColumn.ColumnName == "checker_id")
                        {
                            newRow[vColumn.ColumnName] = DBNull.Value;
                        }
                        else if (vColumn.ColumnName == "checker_name")
                        {
                            newRow[vColumn.ColumnName] = DBNull.Value;
                        }
                        else if (vColumn.ColumnName == "freight_invoice_no")
                        {
                            newRow[vColumn.ColumnName] = string.Empty;
                        }
                        else
                        {
                            newRow[vColumn.ColumnName] = newRow[vColumn.ColumnName];
                        }
                        // The first pass through the loop ends the edit begun above. Later
                        // assignments in the loop happen outside any BeginEdit.
                        newRow.EndEdit();
                    }
                }
                // The merged rows keep their Added state, so SaveData's GetChanges sends them as
                // inserts.
                DsFiFreightInvoice.Merge(ds);
            }

            DataSet detailds = BizFiFreightInvoiceDetail.SelectByField("freight_invoice_id", freightInvoiceId);
            if (detailds != null && detailds.Tables.Count > 0 && detailds.Tables[0].Rows.Count > 0)
            {
                // Every detail row gets new ids and Added state.
                foreach (DataRow newRow in detailds.Tables[0].Rows)
                {
                newRow.SetAdded();

                newRow.BeginEdit();
                newRow["freight_invoice_detail_id"] = CUtil.NewId();
                newRow["freight_invoice_id"] = id1;
                // Lines first carry the source invoice number. The header number was cleared, so
                // SaveData draws a new number and writes it onto every current line.
                newRow["freight_invoice_no"] = ShipInvoiceNo;
                foreach (DataColumn vColumn in detailds.Tables[0].Columns)
                {
                    if (vColumn.ColumnName != "freight_invoice_detail_id" && vColumn.ColumnName != "freight_invoice_id" && vColumn.ColumnName != "freight_invoice_no")
                    {
                        newRow[vColumn.ColumnName] = newRow[vColumn.ColumnName];
                        newRow.EndEdit();
                    }
                }
                }
                DsFiFreightInvoice.Merge(detailds);
            }
        }

        /// <summary>
        /// Overrides Control.Refresh without calling the base, so any Refresh call, including one
        /// from the framework, runs this enable and lock logic instead of repainting.
        /// </summary>
        public override void Refresh()
		{
			if(IsEmpty)
			{

			    // With no header, the editing groups and the document buttons are disabled. New,
			    // Close and Schedule are not touched here.
			    gpbHeader.Enabled = btnCopy.Enabled = gpbCust.Enabled = gpbSender.Enabled = tlbInvoice.Enabled = false;
                btnCopy.Enabled = false;

                btnRefresh.Enabled = btnSave.Enabled = btnDelete.Enabled = btnConfirm.Enabled = btnUnConfirm.Enabled = btnPrint.Enabled = btnCancle.Enabled = false;
				
			}
			else
			{
                gpbHeader.Enabled = gpbCust.Enabled = gpbSender.Enabled = tlbInvoice.Enabled = true;

                // Only the editors in this chain get ReadOnly. The signer, account, bank, tax and
                // currency editors are governed only by their group's Enabled.
                this.txtFreightInvoiceNo.Properties.ReadOnly = this.dteInoviceDate.Properties.ReadOnly = this.speInviceAmount.Properties.ReadOnly = this.chkIsComplete.Properties.ReadOnly = this.lueSupplier.Properties.ReadOnly = this.txtSupplierCorporation.Properties.ReadOnly = this.txtSupplierAddress.Properties.ReadOnly = this.txtSupplierEmail.Properties.ReadOnly = this.txtSupplierFax.Properties.ReadOnly = this.txtSupplierTel.Properties.ReadOnly = this.txtSupplierZip.Properties.ReadOnly = this.txtSignerAddr.Properties.ReadOnly = this.lueSignerCompany.Properties.ReadOnly  = this.txtSignerCorporation.Properties.ReadOnly = this.txtSignerEmail.Properties.ReadOnly = this.txtSignerFax.Properties.ReadOnly = this.txtSignerTel.Properties.ReadOnly = this.txtSignerZip.Properties.ReadOnly = IsConfirmed || IsReadOnly;

                this.btnAddInvoice.Enabled = this.btnDeleteInVoice.Enabled = !IsConfirmed && !IsReadOnly;

                // The grid is read-only when the invoice is confirmed or the form is read-only.
                if (this.IsReadOnly || this.IsConfirmed)
                {
                    this.colInvoiceNo.OptionsColumn.AllowEdit = false;
                }
                // The grid lock uses the same condition as the header editors, so header and lines
                // are locked together.
                CCltUtil.SetGridViewReadOnly(grvInvoice, this.IsConfirmed || this.IsReadOnly);
			
                btnRefresh.Enabled = true;
                // Save, delete and cancel are locked once the invoice is confirmed or the form is
                // read-only. Unconfirm also needs the form not to be read-only.
                btnSave.Enabled = btnDelete.Enabled = btnCancle.Enabled = !IsConfirmed && !IsReadOnly;
                // Confirm needs an invoice that has been saved and is not yet confirmed. Unlike
                // the other buttons, it does not check IsReadOnly.
                btnConfirm.Enabled = (!IsNew && !IsConfirmed);
                btnUnConfirm.Enabled = (IsConfirmed) && (!IsReadOnly);
			}
            if (CurrentRow != null)
            {
                // The status list and the attachments are keyed by freight_invoice_id. The
                // attachment control also receives IsConfirmed.
                ctlStatusList1.GetBizStatus(CurrentRow["freight_invoice_id"].ToString(), CurrentRow);
                ctlAttachment1.GetAttachmentInfo(CurrentRow["freight_invoice_id"].ToString(), CurrentRow, IsConfirmed);
            }
            // Copy is enabled whenever a header exists, which overrides the empty-state setting
            // made above.
            if (CurrentRow == null)
            {
                btnCopy.Enabled = false;
            }
            else
            {
                btnCopy.Enabled = true;
            }
		}

        /// <summary>
        /// Returns true at once unless Table_Changed has recorded a change since the last LoadData.
        /// bChanged is not cleared after a save, so later calls go on to check HasChanges.
        /// </summary>
        public override bool CanClose()
		{
		    if (!bChanged)
            {
                return true;
            }

			if(DsFiFreightInvoice.HasChanges())
			{
				DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存?",MessageBoxButtons.YesNoCancel);

				if(dr == DialogResult.Yes)
				{
					// If changes remain after SaveData, closing is refused. That happens when the
					// date check stops the save or the update throws.
					this.SaveData();
					if (DsFiFreightInvoice.HasChanges())
					{
						return false;
					}
				}
				else if (dr == DialogResult.No)
				{
					DsFiFreightInvoice.RejectChanges();
				}
				else
				{
					return false;
				}
			}

			return base.CanClose();
		}

		/// <summary>
		/// 数据集数据的保存前检查以及处理
		/// </summary>
		private void EndCurrentEdit()
		{
            // PostEditor pushes the value in the active grid cell into its row. The two
            // EndCurrentEdit calls commit the bound header controls and the detail binding.
            // Without these steps, a value still being typed would be left out of HasChanges and
            // GetChanges.
            this.grvInvoice.PostEditor();
			if (IsEmpty)
				return;

            BindingManagerBase bmHeader = this.BindingContext[this.DsFiFreightInvoice, "fi_freight_invoice"];
			if (bmHeader != null && bmHeader.Count > 0)
			{
				bmHeader.EndCurrentEdit();
			}

            bmHeader = this.BindingContext[this.DsFiFreightInvoice, "fi_freight_invoice_detail"];
			if (bmHeader != null && bmHeader.Count > 0)
			{
				bmHeader.EndCurrentEdit();
			}
		}

		/// <summary>
		/// 新增表单
		/// </summary>
		private void NewData()
		{
            // BeginException returns a token. EndException closes it on success, and ShowError
            // reports the exception against it.
            int iBeginException = CExceptionUtil.BeginException();
            try
            {
                if (!CanClose())
                {
                    return;
                }

                DsFiFreightInvoice.Clear();

                IsNew = true;
                IsConfirmed = false;
                IsReadOnly = false;


                // Starts a blank invoice with a new id. Input user, date, signer and office come
                // from the session; the company fields come from CCompanyInfoUtil. The number
                // stays empty until SaveData draws one.
                DataRow vInvoiceRow = DsFiFreightInvoice.Tables["fi_freight_invoice"].NewRow();
                vInvoiceRow.BeginEdit();

                vInvoiceRow["freight_invoice_id"] = CUtil.NewId();
                vInvoiceRow["input_user_id"] = CApp.CurrentSession.UserId;
                vInvoiceRow["input_user_name"] = CApp.CurrentSession.UserName;
                vInvoiceRow["input_date"] = CCltUtil.GetServerTime();
                vInvoiceRow["company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyName;//代理公司默认为当前操作员公司

                vInvoiceRow["legal_rep_name"] = CCompanyInfoUtil.CompanyInfo.Corporate; //默认法人
                vInvoiceRow["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel; //默认电话
                vInvoiceRow["company_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;         //默认传真
                vInvoiceRow["company_email"] = CCompanyInfoUtil.CompanyInfo.Email;       //默认email
                vInvoiceRow["company_address"] = CCompanyInfoUtil.CompanyInfo.Address;     //默认地址
                vInvoiceRow["company_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;       // 默认邮编

                // "RMB" is one of the two codes for which CompInvoiceAmount sums the RMB amounts.
                vInvoiceRow["invoice_currency"] = "RMB";
                
                vInvoiceRow["signer_id"] = CApp.CurrentSession.UserId;
                vInvoiceRow["signer_name"] = CApp.CurrentSession.UserName;
                vInvoiceRow["signer_office_id"] = CApp.CurrentSession.OfficeID;
                // The office name is filled from OfficeCode, matching the signer_id handler, which
                // copies office_code.
                vInvoiceRow["signer_office_name"] = CApp.CurrentSession.OfficeCode;

                vInvoiceRow.EndEdit();

                DsFiFreightInvoice.Tables["fi_freight_invoice"].Rows.Add(vInvoiceRow);
                Refresh();
                CExceptionUtil.EndException(iBeginException);

            }
            catch (Exception e)
            {
                CExceptionUtil.ShowError(iBeginException, e);
            }
		}

		/// <summary>
		/// 保存表单计划
		/// </summary>
		private void SaveData()
		{
			// Steps in order: commit edits, require an invoice date, return if nothing changed,
			// draw a missing number, stamp the modifier on existing invoices, send changes, accept
			// them. The date check reads the control, not the row.
			this.EndCurrentEdit();

            //检查明细
            if (this.dteInoviceDate.IsNull)
            {
                CMsgUtil.ShowMessage("开票日期不能为空");
                this.dteInoviceDate.Focus();
                return;
            }
			

			if(!DsFiFreightInvoice.HasChanges())
			{
				return;
			}
			// The invoice number is drawn from the bill sequence of the user's office only when it
			// is empty. An existing number is kept.
			if (string.IsNullOrEmpty(CurrentRow["freight_invoice_no"].ToString()))
			{
                CurrentRow["freight_invoice_no"]=CBillSequenceUtil.GetBillSequence("freight_invoice_no", CApp.CurrentSession.OfficeID, string.Empty);
			    CurrentRow.EndEdit();
                // Selecting with CurrentRows leaves out lines marked Deleted, which cannot be
                // written to. Only surviving lines receive the new number.
                foreach (DataRow line in DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].Select("", "", DataViewRowState.CurrentRows))
                    line["freight_invoice_no"] = CurrentRow["freight_invoice_no"];
			}

			int beginExceptin = CExceptionUtil.BeginException();

			try
			{
				if (!IsNew)
				{
				    CurrentRow.BeginEdit();
				    CurrentRow["last_modifier_id"] = CApp.CurrentSession.UserId;
				    CurrentRow["last_modifier_name"] = CApp.CurrentSession.UserName;
				    CurrentRow["last_modify_date"] = CCltUtil.GetServerTime();
				    CurrentRow.EndEdit();
				}

				// On success, AcceptChanges clears all row states, so the next GetChanges holds
				// only newer edits. If Update throws, the changes stay pending and CanClose still
				// sees them.
				BizFiFreightInvoice.Update(DsFiFreightInvoice.GetChanges());
			    DsFiFreightInvoice.AcceptChanges();
                CMsgUtil.ShowMessage("保存成功");
			    CExceptionUtil.EndException(beginExceptin);
				// Clearing IsNew lets Refresh enable Confirm for the saved invoice.
				IsNew = false;

                Refresh();
			}
			catch (Exception vExp)
			{
				CExceptionUtil.ShowError(beginExceptin, vExp);
			}

		}

		/// <summary>
		/// 计算发票金额
		/// </summary>
        private void CompInvoiceAmount()
        {
            try
            {
                // With no detail rows, or with an empty currency, invoice_amount keeps its
                // previous value. Any exception is swallowed, which also leaves the amount
                // unchanged.
                if (DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].Rows.Count > 0)
                {
                    decimal conuter = 0;
                    if (!string.IsNullOrEmpty(CurrentRow["invoice_currency"].ToString()))
                    {

                        if (CurrentRow["invoice_currency"].ToString() == "RMB" || CurrentRow["invoice_currency"].ToString() == "CNY")
                        {
                            string rmbamount = DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].Compute("sum(cash_amount_rmb)", "").ToString();
                            if (!string.IsNullOrEmpty(rmbamount))
                            {
                                conuter = Convert.ToDecimal(rmbamount);
                            }


                        }
                        else
                        {
                            string euroamount = DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].Compute("sum(cash_amount)", "").ToString();
                            if (!string.IsNullOrEmpty(euroamount))
                            {
                                conuter = Convert.ToDecimal(euroamount);
                            }
                        }

                        // This write raises the header ColumnChanged. When the call comes from the
                        // header handler, the guard stops it; otherwise no case matches
                        // invoice_amount.
                        CurrentRow["invoice_amount"] = conuter;

                    }
                }
            }
            catch
            {

            }
        }

		/// <summary>
		/// 删除表单
		/// </summary>
		private void DeleteData()
		{
			if (IsEmpty)
			{
				return;
			}
			else
			{
				// The prompt's default answer is No, which leaves the invoice untouched.
				if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return; 
				}

				// The header is marked Deleted before the try. If the update fails, the deletion
				// is undone locally.
				CurrentRow.Delete();


				int beginExceptin = CExceptionUtil.BeginException();

				try
				{
					// Clear removes the lines without marking them Deleted, so the changes sent to
					// the server hold only the header deletion.
					DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].Clear();
					BizFiFreightInvoice.Update(DsFiFreightInvoice.GetChanges());
					DsFiFreightInvoice.AcceptChanges();
					CExceptionUtil.EndException(beginExceptin);
				    CMsgUtil.ShowMessage("删除成功");
				}
				catch (Exception vExp)
				{
					DsFiFreightInvoice.Tables["fi_freight_invoice"].RejectChanges();
					CExceptionUtil.ShowError(beginExceptin, vExp);
				}

				// After a successful delete, the header is gone, so Refresh finds the form empty
				// and disables editing.
				Refresh();
			}

		}

		/// <summary>
		/// 戚消编辑
		/// </summary>
		private void CancelData()
		{
			if(IsEmpty)
			{
				return;
			}

			// RejectChanges reverts both tables: added lines vanish and deleted lines return.
			// Refresh only runs when there was something to undo.
			if(DsFiFreightInvoice.HasChanges())
			{
				if (CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return; 
				}
                DsFiFreightInvoice.RejectChanges();
				Refresh();
			}
		}

        #region 发票信息

        /// <summary>
        /// 新增发票
        /// </summary>
        private void NewInvoiceData()
        {
            // A line needs a header to take its id from, so this does nothing when the form is
            // empty.
            if(CurrentRow == null)
            {
                return;
            }
           DataRow row = DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].NewRow();
           row.BeginEdit();
                      // The new line inherits the header's id, number and payee. On an unsaved
                      // invoice the number can still be empty; the save gives it the number it
                      // draws.
                      row["freight_invoice_detail_id"] = CUtil.NewId();
                      row["freight_invoice_id"] = CurrentRow["freight_invoice_id"];
                      row["freight_invoice_no"] = CurrentRow["freight_invoice_no"];
                      row["supplier_Id"] = CurrentRow["supplier_id"];
                      row["supplier_name"] = CurrentRow["supplier_name"];

                      row.EndEdit();
            // Adding the row raises no ColumnChanged, so the invoice total is not recomputed until
            // an amount or rate is entered.
            DsFiFreightInvoice.Tables["fi_freight_invoice_detail"].Rows.Add(row);
        }

        /// <summary>
        /// 删除发票
        /// </summary>
        private void DeleteInvoiceData()
        {
            if(CurrentInvoiceRow == null)
            {
                return;
            }
            // Deleting an Added line removes it outright. A loaded line is marked Deleted and sent
            // as a deletion on save.
            CurrentInvoiceRow.Delete();            
        }

        #endregion

        #region Event handler...

        /// <summary>
        /// Copies the foreign-currency rate of the first selected line, rows[0], onto every
        /// selected line. Each write raises the cash_roe case, which recomputes that line's
        /// cash_amount and the invoice total.
        /// </summary>
        private void mnuCashROE_Click(object sender, EventArgs e)
        {

            if (RowCurrentItem == null)
            {
                return;
            }

            int[] rows = grvInvoice.GetSelectedRows();
            if (rows.Length < 0)
            {
                return;
            }

            for (int i = rows.Length - 1; i >= 0; i--)
            {
                // The loop runs backward, so rows[0] is written last. Its value is only ever
                // assigned to itself, so it stays the source for every other line.
                grvInvoice.GetDataRow(rows[i])["cash_roe"] = grvInvoice.GetDataRow(rows[0])["cash_roe"];
            }
        }

        /// <summary>
        /// Same as mnuCashROE_Click, but for cash_roe_rmb. Each write recomputes cash_amount_rmb
        /// through the detail handler.
        /// </summary>
        private void mnuCashROERMB_Click(object sender, EventArgs e)
        {
            if (RowCurrentItem == null)
            {
                return;
            }

            int[] rows = grvInvoice.GetSelectedRows();
            if (rows.Length < 0)
            {
                return;
            }

            for (int i = rows.Length - 1; i >= 0; i--)
            {
                grvInvoice.GetDataRow(rows[i])["cash_roe_rmb"] = grvInvoice.GetDataRow(rows[0])["cash_roe_rmb"];
            }
        }
		private void btnClose_Click(object sender, EventArgs e)
		{
            Close();
		}
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Requires a header row; Refresh disables Print when the form is empty. The report
            // "POFreightInvoice" receives the user, today's client date, the invoice id and
            // qt_type "so".
            DataSet ds = this.BizFiFreightInvoice.GetPrintData(CurrentRow["freight_invoice_id"].ToString());

            if (ds != null && ds.Tables.Count > 0)
            {
                Dictionary<string, string> ht = new Dictionary<string, string>();
                ht.Add("User", CApp.CurrentSession.UserName);
                ht.Add("Time", DateTime.Now.ToShortDateString());
                ht.Add("qt_id", CurrentRow["freight_invoice_id"].ToString());
                ht.Add("qt_type", "so");


                Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "POFreightInvoice", ht, ds) as Form;

                // The preview form, created by class name, is opened inside the main window.
                MainFrom.AddForm(frm, null, false);
            }
            else
            {
                CMsgUtil.ShowMessage("对不起,未找到相应数据!");
            }
        }

		private void btnUnConfirm_Click(object sender, EventArgs e)
		{
		    if(CurrentRow!=null)
		    {
		        try
		        {
		            CurrentRow.BeginEdit();
		            // Sending GetChanges also sends any other pending edit together with the
		            // cleared approval.
		            CurrentRow["check_state"] = "F";
		            CurrentRow["checker_id"] = DBNull.Value;
		            CurrentRow["checker_name"] = DBNull.Value;
		            CurrentRow["check_date"] = DBNull.Value;
		            CurrentRow.EndEdit();
		            BizFiFreightInvoice.Update(DsFiFreightInvoice.GetChanges());
                    CMsgUtil.ShowMessage("撤销审核成功");
                    DsFiFreightInvoice.AcceptChanges();
                    // The getter reads check_state, now "F", so Refresh unlocks the form.
                    IsConfirmed = false;
                    Refresh();
		        }
		        catch
		        {
                    CMsgUtil.ShowMessage("撤销审核失败");
		        }
		    }
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
		    if(CurrentRow!=null)
		    {
                // Snapshot of the four approval fields, so the catch can put them back if the
                // update fails.
                object[] approval = new object[] { CurrentRow["check_state"], CurrentRow["checker_id"], CurrentRow["checker_name"], CurrentRow["check_date"] };
                try
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["check_state"] = "T";
                    CurrentRow["checker_id"] = CApp.CurrentSession.UserId;
                    CurrentRow["checker_name"] = CApp.CurrentSession.UserName;
                    CurrentRow["check_date"] = CCltUtil.GetServerTime();
                    CurrentRow.EndEdit();
                    // Approval is stamped with server time. Like unconfirm, this saves any other
                    // pending edits. On failure the approval fields are restored and a message is
                    // shown.
                    BizFiFreightInvoice.Update(DsFiFreightInvoice.GetChanges());
                    CMsgUtil.ShowMessage("审核成功");
                    DsFiFreightInvoice.AcceptChanges();
                    IsConfirmed = true;
                    Refresh();
                }
                catch
                {
                    CurrentRow.BeginEdit();
                    CurrentRow["check_state"] = approval[0];
                    CurrentRow["checker_id"] = approval[1];
                    CurrentRow["checker_name"] = approval[2];
                    CurrentRow["check_date"] = approval[3];
                    CurrentRow.EndEdit();
                    CMsgUtil.ShowMessage("审核失败");
                }
		    }
        }	
        #region 事件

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

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // CopyData does not refresh the form itself, so Refresh runs afterward to apply the
            // unconfirmed, editable state of the copy.
            this.CopyData(CurrentRow["freight_invoice_id"].ToString());
            this.Refresh();
        }


		#region 发票信息

		private void btnDeleteInVoice_Click(object sender, EventArgs e)
		{
			// Deleting a line raises no ColumnChanged, so the total is recomputed here.
			this.DeleteInvoiceData();
			CompInvoiceAmount();
		}
		private void btnAddInvoice_Click(object sender, EventArgs e)
		{
			this.NewInvoiceData();
		}
		#endregion


		#endregion	

		/// <summary>
		/// 主表数据列发生改变
		/// </summary>
		private void FiFreightInvoice_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
            // ColumnChanged fires after the value is stored, so e.ProposedValue equals the new
            // column value. The guard is cleared for the whole switch and restored after the final
            // EndEdit.
            if (IsEmpty)
                return;

		    if (!headerColumnChangedEnable)
            {
                return;
            }

		    headerColumnChangedEnable = false;
		    switch (e.Column.ColumnName)
		    {

                case "supplier_id":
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
                        // Copies contact, bank and tax details from the customer view. The column
                        // names differ: cust_address fills address, cust_zip fills zip, and
                        // cust_account_bank fills account_bank.
                        DataSet ds = this.bizVwCustInfo.SelectById(e.ProposedValue);
                        if (ds != null && ds.Tables["vw_crm_cust"].Rows.Count > 0)
                        {
                            e.Row["tel"] = ds.Tables["vw_crm_cust"].Rows[0]["tel"];
                            e.Row["fax"] = ds.Tables["vw_crm_cust"].Rows[0]["fax"];
                            e.Row["email"] = ds.Tables["vw_crm_cust"].Rows[0]["email"];
                            e.Row["address"] = ds.Tables["vw_crm_cust"].Rows[0]["cust_address"];
                            e.Row["linkman_name"] = ds.Tables["vw_crm_cust"].Rows[0]["linkman_name"];
                            e.Row["zip"] = ds.Tables["vw_crm_cust"].Rows[0]["cust_zip"];
                            e.Row["account_bank"] = ds.Tables["vw_crm_cust"].Rows[0]["cust_account_bank"];
                            e.Row["account"] = ds.Tables["vw_crm_cust"].Rows[0]["cust_account"];
                            e.Row["tax_registration"] = ds.Tables["vw_crm_cust"].Rows[0]["tax_registration"];
                        }
                    }
                    e.Row.EndEdit();
                    break;
                case "signer_id":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["company_email"] = DBNull.Value;
                        e.Row["signer_office_id"] = DBNull.Value;
                        e.Row["signer_office_name"] = DBNull.Value;
                    }
                    else
                    {
                        DataSet ds = this.bizUser.SelectById(e.ProposedValue.ToString());
                        if (ds != null && ds.Tables.Contains("bs_user") && ds.Tables["bs_user"].Rows.Count > 0)
                        {
                            e.Row["company_email"] = ds.Tables["bs_user"].Rows[0]["email"].ToString();
                            e.Row["signer_office_id"] = ds.Tables["bs_user"].Rows[0]["office_id"].ToString();
                            e.Row["signer_office_name"] = ds.Tables["bs_user"].Rows[0]["office_code"].ToString();
                            // An empty user phone falls back to the company phone. A user with tel
                            // "" gets CCompanyInfoUtil.CompanyInfo.Tel.
                            if (ds.Tables["bs_user"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["company_tel"] = ds.Tables["bs_user"].Rows[0]["tel"].ToString();
                            }
                            else
                            {
                                e.Row["company_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
                            }
                        
                        }
                    }
                    e.Row.EndEdit();
                    break;
                // The supplier's is_courier flag picks the company lookup table: "T" selects
                // bs_company_cn, anything else selects bs_company. The key comes from the
                // lueSupplier control, not from the row.
                case "supplier_name":
                    DataSet ds2 = this.bizCustInfo.SelectByField("cust_id", this.lueSupplier.KeyValue);
                    if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                    {
                        if (ds2.Tables[0].Rows[0]["is_courier"].ToString() == "T")
                        {
                            this.lueSignerCompany.CodeTableName = "bs_company_cn";
                        }
                        else
                        {
                            this.lueSignerCompany.CodeTableName = "bs_company";
                        }
                    }

                    break;
                // When a company is chosen, its details overwrite the company fields. Courier
                // suppliers get company_name and address; the others get company_name_en and
                // address_en. An empty company key breaks out of the switch. Rows[0] of
                // dsFiFreightInvoice.InnerTable is written, not e.Row.
                case "company_name":
                    DataSet ds3 = this.bizCustInfo.SelectByField("cust_id", this.lueSupplier.KeyValue);
                    if (ds3 != null && ds3.Tables[0].Rows.Count > 0)
                    {
                        if (ds3.Tables[0].Rows[0]["is_courier"].ToString() == "T")
                        {
                            DataRow row = this.dsFiFreightInvoice.InnerTable.Rows[0];

                            if (string.IsNullOrEmpty(this.lueSignerCompany.KeyValue))
                            {
                                break;
                            }

                            DataSet ds = this.bizCompany.SelectById(this.lueSignerCompany.KeyValue);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                DataRow omRow = ds.Tables[0].Rows[0];
                                row["company_name"] = omRow["company_name"];
                                row["company_email"] = omRow["email"];
                                row["company_fax"] = omRow["fax"];
                                row["company_tel"] = omRow["tel"];
                                row["company_zip"] = omRow["zip"];
                                row["company_address"] = omRow["address"];
                                row["legal_rep_name"] = omRow["corporate"];

                                row.EndEdit();
                            }
                        }

                        else
                        {
                            DataRow row = this.dsFiFreightInvoice.InnerTable.Rows[0];

                            if (string.IsNullOrEmpty(this.lueSignerCompany.KeyValue))
                            {
                                break;
                            }

                            DataSet ds = this.bizCompany.SelectById(this.lueSignerCompany.KeyValue);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                DataRow omRow = ds.Tables[0].Rows[0];
                                row["company_name"] = omRow["company_name_en"];
                                row["company_email"] = omRow["email"];
                                row["company_fax"] = omRow["fax"];
                                row["company_tel"] = omRow["tel"];
                                row["company_zip"] = omRow["zip"];
                                row["company_address"] = omRow["address_en"];
                                row["legal_rep_name"] = omRow["corporate"];

                                row.EndEdit();
                            }
                        }
                    }
                    break;
                // A currency change switches which amount column is summed, so the total is
                // recomputed.
                case "invoice_currency":
                    CompInvoiceAmount();
                    break;

		    }
            e.Row.EndEdit();
		    headerColumnChangedEnable = true;
		}


		/// <summary>
		/// 明细表数据列发生改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FiFreightInvoiceDetail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{

            // Lines are only handled while a header exists. The guard stops this handler's writes
            // to the cash amount and signer columns from re-entering it.
            if (IsEmpty)
                return;

            if (!detailColumnChangedEnable)
            {
                return;
            }

            detailColumnChangedEnable = false;

			DataSet vDataSet;
            switch (e.Column.ColumnName)
            {
                case "amount":
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            // Both converted amounts are amount × rate. For example, amount 100
                            // with cash_roe 0.14 and cash_roe_rmb 7 gives cash_amount 14 and
                            // cash_amount_rmb 700. A converted amount whose rate is empty is left
                            // as it is.
                            if (!string.IsNullOrEmpty(e.Row["cash_roe"].ToString()))
                            {
                                e.Row["cash_amount"] = Convert.ToDecimal(e.Row["amount"]) * Convert.ToDecimal(e.Row["cash_roe"]);
                            }
                            if (!string.IsNullOrEmpty(e.Row["cash_roe_rmb"].ToString()))
                            {
                                e.Row["cash_amount_rmb"] = Convert.ToDecimal(e.Row["amount"]) * Convert.ToDecimal(e.Row["cash_roe_rmb"]);
                            }
                        }
                        catch
                        {

                        }
                    }
                    // The total is recomputed even when the amount was cleared, so it follows the
                    // remaining lines.
                    CompInvoiceAmount();
                    break;
                case "so_no":

                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {

                        // Only signer_id and signer_name are read, from the first sales order
                        // whose so_no matches.
                        vDataSet = this.BizSaleOrder.SelectByField(new string[] { "signer_id", "signer_name" }, "so_no", e.ProposedValue);
                        if (vDataSet != null && vDataSet.Tables.Count > 0 && vDataSet.Tables[0].Rows.Count > 0)
                        {
                            e.Row["signer_id"] = vDataSet.Tables[0].Rows[0]["signer_id"];
                            e.Row["signer_name"] = vDataSet.Tables[0].Rows[0]["signer_name"];
                            e.Row.EndEdit();
                        }
                    }
			        e.Row.EndEdit();

                    break;

			    // Both factors must be present. Amount 250 at rate 7 gives cash_amount 1750.
			    // Clearing the rate leaves the old cash_amount in place.
			    case "cash_roe":
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(e.Row["amount"].ToString()) && !string.IsNullOrEmpty(e.Row["cash_roe"].ToString()))
                            {
                                e.Row["cash_amount"] = Convert.ToDecimal(e.Row["amount"]) * Convert.ToDecimal(e.Row["cash_roe"]);
                            }
                        }
                        catch
                        {
                        }
                    }
                    CompInvoiceAmount();
                    break;

                // Same as cash_roe, but for cash_amount_rmb. Amount 100 at rate 7 gives 700.
                case "cash_roe_rmb":
                    if (e.ProposedValue != null && e.ProposedValue.ToString() != "")
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(e.Row["amount"].ToString()) && !string.IsNullOrEmpty(e.Row["cash_roe_rmb"].ToString()))
                            {
                                e.Row["cash_amount_rmb"] = Convert.ToDecimal(e.Row["amount"]) * Convert.ToDecimal(e.Row["cash_roe_rmb"]);
                            }
                        }
                        catch
                        {
                        }
                    }
                     CompInvoiceAmount();
                     break;
            }
            e.Row.EndEdit();
            detailColumnChangedEnable = true;
		}


		/// <summary>
		/// The picked invoice_no and so_no are written to the focused line. The so_no write raises
		/// the detail handler, which fills the signer from that sales order.
		/// </summary>
		private void btnInvoiceNo_Click(object sender, EventArgs e)
		{
			if(this.FrmSelectShipNo.ShowDialog() == DialogResult.OK)
			{
				if(CurrentInvoiceRow != null)
				{
					CurrentInvoiceRow.BeginEdit();
					CurrentInvoiceRow["invoice_no"] = this.FrmSelectShipNo.drSelected["invoice_no"];
					CurrentInvoiceRow["so_no"] = this.FrmSelectShipNo.drSelected["so_no"];
					CurrentInvoiceRow.EndEdit();
					
				}
			}

			grvInvoice.RefreshData();
		}

		/// <summary>
		/// The dialog receives the header row itself.
		/// </summary>
		private void btnSchedule_Click(object sender, EventArgs e)
		{
            if (this.CurrentRow != null)
                this.FrmRelateSchedule.ShowForm(CurrentRow);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			if(CurrentRow == null)
			{
				return;
			}
            // SearchData clears the dataset without asking, so unsaved edits are replaced by the
            // server copy.
            this.SearchData(CurrentRow["freight_invoice_id"].ToString());
		}

        /// <summary>
        /// Set by the first column change after each LoadData. CanClose only checks for unsaved
        /// data once this is true.
        /// </summary>
        bool bChanged = false;
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            // The handler detaches itself from both tables, so it runs at most once per LoadData.
            // LoadData re-attaches it.
            dsFiFreightInvoice.Tables["fi_freight_invoice"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
            dsFiFreightInvoice.Tables["fi_freight_invoice_detail"].ColumnChanged -= new DataColumnChangeEventHandler(Table_Changed);
        }

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container also owns the grid's context menu, which was created with
			// it, so disposing the container disposes the menu.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOFreightInvoiceEdit));
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnConfirm = new System.Windows.Forms.ToolStripButton();
            this.btnUnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.lkpInvocieCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.chkIsComplete = new PrivoVik.Client.Controls.CCheckEdit();
            this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.speInviceAmount = new PrivoVik.Client.Controls.CSpinEdit();
            this.dteInoviceDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cLableMustInputMark5 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.txtFreightInvoiceNo = new PrivoVik.Client.Controls.CTextEdit();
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
            this.gpbOperator = new System.Windows.Forms.GroupBox();
            this.txtCheckUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLastModifyName = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.dteLastModifyDate = new PrivoVik.Client.Controls.CDateEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.dteCheckUserDate = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInputDate = new PrivoVik.Client.Controls.CDateEdit();
            this.chkAudit = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbcFreight = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.gpbSender = new System.Windows.Forms.GroupBox();
            this.lueSignerCompany = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueSignerOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtSignerCorporation = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSignerZip = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSignerEmail = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSignerFax = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSignerTel = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSignerAddr = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gpbCust = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTaxRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAccountBank = new PrivoVik.Client.Controls.CTextEdit();
            this.txtSupplierCorporation = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSupplierAddress = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSupplierZip = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSupplierEmail = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSupplierFax = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSupplierTel = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.tbpInvoiceInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grdInvoice = new DevExpress.XtraGrid.GridControl();
            this.cmsSkuDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCashROERMB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashROE = new System.Windows.Forms.ToolStripMenuItem();
            this.grvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoiceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnInvoiceNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpDetailSupplier = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colPlaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpPlaymentType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreightrType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreightTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpFreightType = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDrawBack = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.meRemarks = new PrivoVik.Client.Controls.CRepositoryItemMemoEdit();
            this.cRepositoryItemTextEdit1 = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
            this.tlbInvoice = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteInVoice = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateState = new System.Windows.Forms.ToolStripButton();
            this.tbpAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.ctlAttachment1 = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.tbpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.ctlStatusList1 = new PrivoVik.Client.Common.Client.ctlStatusList();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.tlbOperator.SuspendLayout();
            this.gpbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInvocieCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInviceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInoviceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
            this.gpbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcFreight)).BeginInit();
            this.tbcFreight.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.gpbSender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            this.gpbCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            this.tbpInvoiceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
            this.cmsSkuDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDetailSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).BeginInit();
            this.tlbInvoice.SuspendLayout();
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
            this.btnCopy,
            this.btnSave,
            this.btnDelete,
            this.btnCancle,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.btnConfirm,
            this.btnUnConfirm,
            this.toolStripSeparator1,
            this.btnPrint,
            this.btnSchedule,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(888, 43);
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
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnUnConfirm
            // 
            this.btnUnConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核1;
            this.btnUnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnConfirm.Name = "btnUnConfirm";
            this.btnUnConfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnConfirm.Text = "撤销审核";
            this.btnUnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::PrivoVik.Finance.Client.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSchedule
            // 
            this.btnSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedule.Image")));
            this.btnSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnSchedule.Text = "日程提醒";
            this.btnSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.gpbHeader.Controls.Add(this.lkpInvocieCurrency);
            this.gpbHeader.Controls.Add(this.chkIsComplete);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark2);
            this.gpbHeader.Controls.Add(this.speInviceAmount);
            this.gpbHeader.Controls.Add(this.dteInoviceDate);
            this.gpbHeader.Controls.Add(this.label8);
            this.gpbHeader.Controls.Add(this.label2);
            this.gpbHeader.Controls.Add(this.cLableMustInputMark5);
            this.gpbHeader.Controls.Add(this.txtFreightInvoiceNo);
            this.gpbHeader.Controls.Add(this.label1);
            this.gpbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbHeader.Location = new System.Drawing.Point(0, 43);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(888, 66);
            this.gpbHeader.TabIndex = 12;
            this.gpbHeader.TabStop = false;
            // 
            // lkpInvocieCurrency
            // 
            this.lkpInvocieCurrency.CodeTableName = "bs_codedict_Currency";
            this.lkpInvocieCurrency.EditValue = "";
            this.lkpInvocieCurrency.KeyValue = "";
            this.lkpInvocieCurrency.LastSelectRows = null;
            this.lkpInvocieCurrency.Location = new System.Drawing.Point(248, 38);
            this.lkpInvocieCurrency.Name = "lkpInvocieCurrency";
            this.lkpInvocieCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpInvocieCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lkpInvocieCurrency.ReadOnly = false;
            this.lkpInvocieCurrency.RemoteFilters = null;
            this.lkpInvocieCurrency.Size = new System.Drawing.Size(53, 21);
            this.lkpInvocieCurrency.TabIndex = 82;
            this.lkpInvocieCurrency.TextValue = "";
            // 
            // chkIsComplete
            // 
            this.chkIsComplete.Location = new System.Drawing.Point(387, 40);
            this.chkIsComplete.Name = "chkIsComplete";
            this.chkIsComplete.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkIsComplete.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsComplete.Properties.Caption = "是否完成付款";
            this.chkIsComplete.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsComplete.Properties.ReadOnly = true;
            this.chkIsComplete.Properties.ValueChecked = "T";
            this.chkIsComplete.Properties.ValueUnchecked = "F";
            this.chkIsComplete.Size = new System.Drawing.Size(99, 19);
            this.chkIsComplete.TabIndex = 4;
            // 
            // cLableMustInputMark2
            // 
            this.cLableMustInputMark2.Location = new System.Drawing.Point(444, 17);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 72;
            // 
            // speInviceAmount
            // 
            this.speInviceAmount.Digits = 0;
            this.speInviceAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speInviceAmount.Location = new System.Drawing.Point(115, 38);
            this.speInviceAmount.Name = "speInviceAmount";
            this.speInviceAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.speInviceAmount.Properties.Digits = 0;
            this.speInviceAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.speInviceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speInviceAmount.Properties.EditFormat.FormatString = "0.###";
            this.speInviceAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speInviceAmount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
            this.speInviceAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speInviceAmount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.speInviceAmount.Size = new System.Drawing.Size(136, 21);
            this.speInviceAmount.TabIndex = 2;
            // 
            // dteInoviceDate
            // 
            this.dteInoviceDate.CustomFormat = "MM/dd/yy";
            this.dteInoviceDate.DateValue = new System.DateTime(2008, 8, 19, 0, 0, 0, 0);
            this.dteInoviceDate.EditValue = "____-__-__";
            this.dteInoviceDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInoviceDate.IsNull = true;
            this.dteInoviceDate.Location = new System.Drawing.Point(465, 13);
            this.dteInoviceDate.Name = "dteInoviceDate";
            this.dteInoviceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dteInoviceDate.ReadOnly = false;
            this.dteInoviceDate.Size = new System.Drawing.Size(183, 21);
            this.dteInoviceDate.TabIndex = 1;
            this.dteInoviceDate.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 69;
            this.label8.Text = "开票金额";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(387, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 68;
            this.label2.Text = "开票日期";
            // 
            // cLableMustInputMark5
            // 
            this.cLableMustInputMark5.Location = new System.Drawing.Point(85, 16);
            this.cLableMustInputMark5.Name = "cLableMustInputMark5";
            this.cLableMustInputMark5.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark5.TabIndex = 62;
            // 
            // txtFreightInvoiceNo
            // 
            this.txtFreightInvoiceNo.Location = new System.Drawing.Point(115, 11);
            this.txtFreightInvoiceNo.Name = "txtFreightInvoiceNo";
            this.txtFreightInvoiceNo.Properties.RegexExpress = null;
            this.txtFreightInvoiceNo.RegexExpress = null;
            this.txtFreightInvoiceNo.Size = new System.Drawing.Size(186, 21);
            this.txtFreightInvoiceNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "费用发票号";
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
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 20);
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
            this.txtModifyUser.Size = new System.Drawing.Size(76, 20);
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
            this.txtInputUser.Size = new System.Drawing.Size(76, 20);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(455, 12);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(760, 12);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(179, 12);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            // gpbOperator
            // 
            this.gpbOperator.Controls.Add(this.txtCheckUserName);
            this.gpbOperator.Controls.Add(this.txtLastModifyName);
            this.gpbOperator.Controls.Add(this.txtInputUserName);
            this.gpbOperator.Controls.Add(this.dteLastModifyDate);
            this.gpbOperator.Controls.Add(this.label37);
            this.gpbOperator.Controls.Add(this.dteCheckUserDate);
            this.gpbOperator.Controls.Add(this.dteInputDate);
            this.gpbOperator.Controls.Add(this.chkAudit);
            this.gpbOperator.Controls.Add(this.label4);
            this.gpbOperator.Controls.Add(this.label6);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 487);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(888, 48);
            this.gpbOperator.TabIndex = 15;
            this.gpbOperator.TabStop = false;
            // 
            // txtCheckUserName
            // 
            this.txtCheckUserName.Location = new System.Drawing.Point(704, 14);
            this.txtCheckUserName.Name = "txtCheckUserName";
            this.txtCheckUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCheckUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCheckUserName.Properties.ReadOnly = true;
            this.txtCheckUserName.Properties.RegexExpress = null;
            this.txtCheckUserName.RegexExpress = null;
            this.txtCheckUserName.Size = new System.Drawing.Size(76, 21);
            this.txtCheckUserName.TabIndex = 42;
            // 
            // txtLastModifyName
            // 
            this.txtLastModifyName.Location = new System.Drawing.Point(388, 14);
            this.txtLastModifyName.Name = "txtLastModifyName";
            this.txtLastModifyName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLastModifyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastModifyName.Properties.ReadOnly = true;
            this.txtLastModifyName.Properties.RegexExpress = null;
            this.txtLastModifyName.RegexExpress = null;
            this.txtLastModifyName.Size = new System.Drawing.Size(76, 21);
            this.txtLastModifyName.TabIndex = 39;
            // 
            // txtInputUserName
            // 
            this.txtInputUserName.Location = new System.Drawing.Point(106, 14);
            this.txtInputUserName.Name = "txtInputUserName";
            this.txtInputUserName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUserName.Properties.ReadOnly = true;
            this.txtInputUserName.Properties.RegexExpress = null;
            this.txtInputUserName.RegexExpress = null;
            this.txtInputUserName.Size = new System.Drawing.Size(76, 21);
            this.txtInputUserName.TabIndex = 37;
            // 
            // dteLastModifyDate
            // 
            this.dteLastModifyDate.CustomFormat = "MM/dd/yy";
            this.dteLastModifyDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteLastModifyDate.EditValue = "____-__-__";
            this.dteLastModifyDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteLastModifyDate.IsNull = true;
            this.dteLastModifyDate.Location = new System.Drawing.Point(464, 14);
            this.dteLastModifyDate.Name = "dteLastModifyDate";
            this.dteLastModifyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteLastModifyDate.Properties.ReadOnly = true;
            this.dteLastModifyDate.ReadOnly = true;
            this.dteLastModifyDate.Size = new System.Drawing.Size(89, 21);
            this.dteLastModifyDate.TabIndex = 40;
            this.dteLastModifyDate.Value = null;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(286, 19);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 12);
            this.label37.TabIndex = 46;
            this.label37.Text = "最后修改人/时间";
            // 
            // dteCheckUserDate
            // 
            this.dteCheckUserDate.CustomFormat = "MM/dd/yy";
            this.dteCheckUserDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteCheckUserDate.EditValue = "____-__-__";
            this.dteCheckUserDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteCheckUserDate.IsNull = true;
            this.dteCheckUserDate.Location = new System.Drawing.Point(780, 14);
            this.dteCheckUserDate.Name = "dteCheckUserDate";
            this.dteCheckUserDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteCheckUserDate.Properties.ReadOnly = true;
            this.dteCheckUserDate.ReadOnly = true;
            this.dteCheckUserDate.Size = new System.Drawing.Size(89, 21);
            this.dteCheckUserDate.TabIndex = 43;
            this.dteCheckUserDate.Value = null;
            // 
            // dteInputDate
            // 
            this.dteInputDate.CustomFormat = "MM/dd/yy";
            this.dteInputDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInputDate.EditValue = "____-__-__";
            this.dteInputDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInputDate.IsNull = true;
            this.dteInputDate.Location = new System.Drawing.Point(182, 14);
            this.dteInputDate.Name = "dteInputDate";
            this.dteInputDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInputDate.Properties.ReadOnly = true;
            this.dteInputDate.ReadOnly = true;
            this.dteInputDate.Size = new System.Drawing.Size(89, 21);
            this.dteInputDate.TabIndex = 38;
            this.dteInputDate.Value = null;
            // 
            // chkAudit
            // 
            this.chkAudit.Enabled = false;
            this.chkAudit.Location = new System.Drawing.Point(571, 15);
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.Properties.Caption = "审核";
            this.chkAudit.Properties.ValueChecked = "T";
            this.chkAudit.Properties.ValueUnchecked = "F";
            this.chkAudit.Size = new System.Drawing.Size(50, 19);
            this.chkAudit.TabIndex = 41;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(625, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "审核人/时间";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 44;
            this.label6.Text = "录入人/时间";
            // 
            // tbcFreight
            // 
            this.tbcFreight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcFreight.Location = new System.Drawing.Point(0, 109);
            this.tbcFreight.Name = "tbcFreight";
            this.tbcFreight.SelectedTabPage = this.tbpBase;
            this.tbcFreight.Size = new System.Drawing.Size(888, 378);
            this.tbcFreight.TabIndex = 17;
            this.tbcFreight.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpInvoiceInfo,
            this.tbpAttachment,
            this.tbpStatus});
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(879, 346);
            this.tbpBase.Text = "基本信息";
            // 
            // gpbSender
            // 
            this.gpbSender.Controls.Add(this.lueSignerCompany);
            this.gpbSender.Controls.Add(this.lueSignerOffice);
            this.gpbSender.Controls.Add(this.txtSignerCorporation);
            this.gpbSender.Controls.Add(this.label27);
            this.gpbSender.Controls.Add(this.txtSignerZip);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.txtSignerEmail);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.txtSignerFax);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.txtSignerTel);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.txtSignerAddr);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.lueSigner);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSender.Location = new System.Drawing.Point(0, 137);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(879, 209);
            this.gpbSender.TabIndex = 5;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "公司信息";
            // 
            // lueSignerCompany
            // 
            this.lueSignerCompany.CodeTableName = "bs_company_cn";
            this.lueSignerCompany.EditValue = "";
            this.lueSignerCompany.KeyValue = "";
            this.lueSignerCompany.LastSelectRows = null;
            this.lueSignerCompany.Location = new System.Drawing.Point(100, 14);
            this.lueSignerCompany.Name = "lueSignerCompany";
            this.lueSignerCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSignerCompany.Properties.CodeTableName = "bs_company_cn";
            this.lueSignerCompany.ReadOnly = false;
            this.lueSignerCompany.RemoteFilters = null;
            this.lueSignerCompany.Size = new System.Drawing.Size(183, 21);
            this.lueSignerCompany.TabIndex = 43;
            this.lueSignerCompany.TextValue = "";
            // 
            // lueSignerOffice
            // 
            this.lueSignerOffice.CodeTableName = "bs_office";
            this.lueSignerOffice.EditValue = "";
            this.lueSignerOffice.KeyValue = "";
            this.lueSignerOffice.LastSelectRows = null;
            this.lueSignerOffice.Location = new System.Drawing.Point(758, 12);
            this.lueSignerOffice.Name = "lueSignerOffice";
            this.lueSignerOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueSignerOffice.Properties.CodeTableName = "bs_office";
            this.lueSignerOffice.Properties.ReadOnly = true;
            this.lueSignerOffice.ReadOnly = true;
            this.lueSignerOffice.RemoteFilters = null;
            this.lueSignerOffice.Size = new System.Drawing.Size(91, 21);
            this.lueSignerOffice.TabIndex = 40;
            this.lueSignerOffice.TabStop = false;
            this.lueSignerOffice.TextValue = "";
            // 
            // txtSignerCorporation
            // 
            this.txtSignerCorporation.Location = new System.Drawing.Point(401, 12);
            this.txtSignerCorporation.Name = "txtSignerCorporation";
            this.txtSignerCorporation.Properties.MaxLength = 100;
            this.txtSignerCorporation.Size = new System.Drawing.Size(183, 21);
            this.txtSignerCorporation.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(295, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 39;
            this.label27.Text = "企业法人";
            // 
            // txtSignerZip
            // 
            this.txtSignerZip.Location = new System.Drawing.Point(100, 76);
            this.txtSignerZip.Name = "txtSignerZip";
            this.txtSignerZip.Properties.MaxLength = 10;
            this.txtSignerZip.Size = new System.Drawing.Size(183, 21);
            this.txtSignerZip.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 81);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            // 
            // txtSignerEmail
            // 
            this.txtSignerEmail.Location = new System.Drawing.Point(666, 43);
            this.txtSignerEmail.Name = "txtSignerEmail";
            this.txtSignerEmail.Properties.MaxLength = 50;
            this.txtSignerEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSignerEmail.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(592, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "电子邮箱";
            // 
            // txtSignerFax
            // 
            this.txtSignerFax.Location = new System.Drawing.Point(401, 43);
            this.txtSignerFax.Name = "txtSignerFax";
            this.txtSignerFax.Properties.MaxLength = 50;
            this.txtSignerFax.Size = new System.Drawing.Size(183, 21);
            this.txtSignerFax.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(295, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            // 
            // txtSignerTel
            // 
            this.txtSignerTel.Location = new System.Drawing.Point(100, 43);
            this.txtSignerTel.Name = "txtSignerTel";
            this.txtSignerTel.Properties.MaxLength = 150;
            this.txtSignerTel.Size = new System.Drawing.Size(183, 21);
            this.txtSignerTel.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            // 
            // txtSignerAddr
            // 
            this.txtSignerAddr.Location = new System.Drawing.Point(401, 76);
            this.txtSignerAddr.Name = "txtSignerAddr";
            this.txtSignerAddr.Properties.MaxLength = 200;
            this.txtSignerAddr.Size = new System.Drawing.Size(448, 21);
            this.txtSignerAddr.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(295, 81);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "地址";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_user";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(666, 12);
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_user";
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(91, 21);
            this.lueSigner.TabIndex = 2;
            this.lueSigner.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(592, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "签约人/部门";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            // 
            // gpbCust
            // 
            this.gpbCust.Controls.Add(this.label9);
            this.gpbCust.Controls.Add(this.label7);
            this.gpbCust.Controls.Add(this.label3);
            this.gpbCust.Controls.Add(this.txtTaxRegistration);
            this.gpbCust.Controls.Add(this.txtAccount);
            this.gpbCust.Controls.Add(this.txtAccountBank);
            this.gpbCust.Controls.Add(this.txtSupplierCorporation);
            this.gpbCust.Controls.Add(this.label5);
            this.gpbCust.Controls.Add(this.txtSupplierAddress);
            this.gpbCust.Controls.Add(this.label44);
            this.gpbCust.Controls.Add(this.txtSupplierZip);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.txtSupplierEmail);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.txtSupplierFax);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.txtSupplierTel);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.lueSupplier);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(879, 137);
            this.gpbCust.TabIndex = 3;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "收款方信息";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(592, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 76;
            this.label9.Text = "税务登记号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(295, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 75;
            this.label7.Text = "银行账号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 74;
            this.label3.Text = "开户银行";
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.Location = new System.Drawing.Point(666, 105);
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTaxRegistration.Properties.Appearance.Options.UseBackColor = true;
            this.txtTaxRegistration.Properties.RegexExpress = null;
            this.txtTaxRegistration.RegexExpress = null;
            this.txtTaxRegistration.Size = new System.Drawing.Size(183, 21);
            this.txtTaxRegistration.TabIndex = 73;
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(401, 105);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccount.Properties.RegexExpress = null;
            this.txtAccount.RegexExpress = null;
            this.txtAccount.Size = new System.Drawing.Size(183, 21);
            this.txtAccount.TabIndex = 72;
            // 
            // txtAccountBank
            // 
            this.txtAccountBank.Location = new System.Drawing.Point(100, 105);
            this.txtAccountBank.Name = "txtAccountBank";
            this.txtAccountBank.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccountBank.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccountBank.Properties.RegexExpress = null;
            this.txtAccountBank.RegexExpress = null;
            this.txtAccountBank.Size = new System.Drawing.Size(183, 21);
            this.txtAccountBank.TabIndex = 71;
            // 
            // txtSupplierCorporation
            // 
            this.txtSupplierCorporation.Location = new System.Drawing.Point(666, 12);
            this.txtSupplierCorporation.Name = "txtSupplierCorporation";
            this.txtSupplierCorporation.Properties.MaxLength = 200;
            this.txtSupplierCorporation.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierCorporation.TabIndex = 1;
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
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Location = new System.Drawing.Point(401, 75);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Properties.MaxLength = 200;
            this.txtSupplierAddress.Size = new System.Drawing.Size(448, 21);
            this.txtSupplierAddress.TabIndex = 6;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(295, 80);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 62;
            this.label44.Text = "地址";
            // 
            // txtSupplierZip
            // 
            this.txtSupplierZip.Location = new System.Drawing.Point(100, 75);
            this.txtSupplierZip.Name = "txtSupplierZip";
            this.txtSupplierZip.Properties.MaxLength = 10;
            this.txtSupplierZip.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierZip.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "邮编";
            // 
            // txtSupplierEmail
            // 
            this.txtSupplierEmail.Location = new System.Drawing.Point(666, 44);
            this.txtSupplierEmail.Name = "txtSupplierEmail";
            this.txtSupplierEmail.Properties.MaxLength = 50;
            this.txtSupplierEmail.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierEmail.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(592, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Location = new System.Drawing.Point(401, 44);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Properties.MaxLength = 50;
            this.txtSupplierFax.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierFax.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Location = new System.Drawing.Point(100, 44);
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Properties.MaxLength = 150;
            this.txtSupplierTel.Size = new System.Drawing.Size(183, 21);
            this.txtSupplierTel.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 49);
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
            this.lueSupplier.Location = new System.Drawing.Point(100, 12);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "crm_cust_info_receiver";
            this.lueSupplier.Properties.EnableInput = true;
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(484, 21);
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
            // tbpInvoiceInfo
            // 
            this.tbpInvoiceInfo.Controls.Add(this.grdInvoice);
            this.tbpInvoiceInfo.Controls.Add(this.tlbInvoice);
            this.tbpInvoiceInfo.Name = "tbpInvoiceInfo";
            this.tbpInvoiceInfo.Size = new System.Drawing.Size(879, 346);
            this.tbpInvoiceInfo.Text = "发票信息";
            // 
            // grdInvoice
            // 
            this.grdInvoice.ContextMenuStrip = this.cmsSkuDetail;
            this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdInvoice.EmbeddedNavigator.Name = "";
            this.grdInvoice.FormsUseDefaultLookAndFeel = false;
            this.grdInvoice.Location = new System.Drawing.Point(0, 25);
            this.grdInvoice.MainView = this.grvInvoice;
            this.grdInvoice.Name = "grdInvoice";
            this.grdInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDrawBack,
            this.lkpDetailSupplier,
            this.meRemarks,
            this.btnInvoiceNo,
            this.lkpFreightType,
            this.lkpPlaymentType,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemSpinEdit1});
            this.grdInvoice.Size = new System.Drawing.Size(879, 321);
            this.grdInvoice.TabIndex = 15;
            this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInvoice});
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
            // grvInvoice
            // 
            this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceNo,
            this.colSoNo,
            this.colSignerId,
            this.colSignerName,
            this.colSupplierId,
            this.colPlaymentType,
            this.colSupplierName,
            this.colFreightrType,
            this.colFreightTypeName,
            this.colAmount,
            this.colRemarks,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grvInvoice.GridControl = this.grdInvoice;
            this.grvInvoice.Name = "grvInvoice";
            this.grvInvoice.OptionsLayout.LayoutVersion = "15";
            this.grvInvoice.OptionsNavigation.AutoFocusNewRow = true;
            this.grvInvoice.OptionsSelection.MultiSelect = true;
            this.grvInvoice.OptionsView.ColumnAutoWidth = false;
            this.grvInvoice.OptionsView.RowAutoHeight = true;
            this.grvInvoice.OptionsView.ShowFooter = true;
            this.grvInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // colInvoiceNo
            // 
            this.colInvoiceNo.Caption = "外销发票号";
            this.colInvoiceNo.ColumnEdit = this.btnInvoiceNo;
            this.colInvoiceNo.FieldName = "invoice_no";
            this.colInvoiceNo.Name = "colInvoiceNo";
            this.colInvoiceNo.Visible = true;
            this.colInvoiceNo.VisibleIndex = 0;
            // 
            // btnInvoiceNo
            // 
            this.btnInvoiceNo.AutoHeight = false;
            this.btnInvoiceNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInvoiceNo.Name = "btnInvoiceNo";
            // 
            // colSoNo
            // 
            this.colSoNo.Caption = "销售订单号";
            this.colSoNo.FieldName = "so_no";
            this.colSoNo.Name = "colSoNo";
            this.colSoNo.Visible = true;
            this.colSoNo.VisibleIndex = 1;
            // 
            // colSignerId
            // 
            this.colSignerId.Caption = "业务员ID";
            this.colSignerId.FieldName = "singer_id";
            this.colSignerId.Name = "colSignerId";
            // 
            // colSignerName
            // 
            this.colSignerName.Caption = "业务员";
            this.colSignerName.FieldName = "signer_name";
            this.colSignerName.Name = "colSignerName";
            this.colSignerName.Visible = true;
            this.colSignerName.VisibleIndex = 2;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "收款方名称";
            this.colSupplierId.ColumnEdit = this.lkpDetailSupplier;
            this.colSupplierId.FieldName = "supplier_Id";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.Visible = true;
            this.colSupplierId.VisibleIndex = 4;
            // 
            // lkpDetailSupplier
            // 
            this.lkpDetailSupplier.AutoHeight = false;
            this.lkpDetailSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpDetailSupplier.CodeTableName = "crm_cust_info_receiver";
            this.lkpDetailSupplier.Name = "lkpDetailSupplier";
            // 
            // colPlaymentType
            // 
            this.colPlaymentType.Caption = "付款方式";
            this.colPlaymentType.ColumnEdit = this.lkpPlaymentType;
            this.colPlaymentType.FieldName = "playment_type";
            this.colPlaymentType.Name = "colPlaymentType";
            this.colPlaymentType.Visible = true;
            this.colPlaymentType.VisibleIndex = 3;
            // 
            // lkpPlaymentType
            // 
            this.lkpPlaymentType.AutoHeight = false;
            this.lkpPlaymentType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpPlaymentType.CodeTableName = "bs_codedict_PayType";
            this.lkpPlaymentType.Name = "lkpPlaymentType";
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "收款方";
            this.colSupplierName.ColumnEdit = this.lkpDetailSupplier;
            this.colSupplierName.FieldName = "supplier_name";
            this.colSupplierName.Name = "colSupplierName";
            // 
            // colFreightrType
            // 
            this.colFreightrType.Caption = "费用类别ID";
            this.colFreightrType.FieldName = "freight_type";
            this.colFreightrType.Name = "colFreightrType";
            // 
            // colFreightTypeName
            // 
            this.colFreightTypeName.Caption = "费用类别";
            this.colFreightTypeName.ColumnEdit = this.lkpFreightType;
            this.colFreightTypeName.FieldName = "freight_name";
            this.colFreightTypeName.Name = "colFreightTypeName";
            this.colFreightTypeName.Visible = true;
            this.colFreightTypeName.VisibleIndex = 5;
            // 
            // lkpFreightType
            // 
            this.lkpFreightType.AutoHeight = false;
            this.lkpFreightType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpFreightType.CodeTableName = "bs_codedict_freightType";
            this.lkpFreightType.Name = "lkpFreightType";
            this.lkpFreightType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colAmount.DisplayFormat.FormatString = "#,##0.###";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 3;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "备注";
            this.colRemarks.FieldName = "remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "币别";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn1.FieldName = "currency";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "兑人民币汇率";
            this.gridColumn2.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "cash_roe_rmb";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "兑人民币金额";
            this.gridColumn3.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "cash_amount_rmb";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "兑外币汇率";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn4.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "cash_roe";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "兑外币金额";
            this.gridColumn5.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.gridColumn5.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "cash_amount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            // 
            // chkDrawBack
            // 
            this.chkDrawBack.AutoHeight = false;
            this.chkDrawBack.Name = "chkDrawBack";
            this.chkDrawBack.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDrawBack.ValueChecked = "T";
            this.chkDrawBack.ValueUnchecked = "F";
            // 
            // meRemarks
            // 
            this.meRemarks.Name = "meRemarks";
            // 
            // cRepositoryItemTextEdit1
            // 
            this.cRepositoryItemTextEdit1.AutoHeight = false;
            this.cRepositoryItemTextEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
            this.cRepositoryItemTextEdit1.RegexExpress = null;
            // 
            // tlbInvoice
            // 
            this.tlbInvoice.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbInvoice.IsStyleControl = true;
            this.tlbInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddInvoice,
            this.btnDeleteInVoice,
            this.btnUpdateState});
            this.tlbInvoice.Location = new System.Drawing.Point(0, 0);
            this.tlbInvoice.Name = "tlbInvoice";
            this.tlbInvoice.Size = new System.Drawing.Size(879, 25);
            this.tlbInvoice.TabIndex = 14;
            this.tlbInvoice.Text = "cToolStrip1";
            // 
            // btnAddInvoice
            // 
            this.btnAddInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnAddInvoice.Image")));
            this.btnAddInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddInvoice.Name = "btnAddInvoice";
            this.btnAddInvoice.Size = new System.Drawing.Size(33, 22);
            this.btnAddInvoice.Text = "新增";
            // 
            // btnDeleteInVoice
            // 
            this.btnDeleteInVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDeleteInVoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInVoice.Image")));
            this.btnDeleteInVoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteInVoice.Name = "btnDeleteInVoice";
            this.btnDeleteInVoice.Size = new System.Drawing.Size(33, 22);
            this.btnDeleteInVoice.Text = "删除";
            this.btnDeleteInVoice.ToolTipText = "删除";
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
            // tbpAttachment
            // 
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(879, 346);
            this.tbpAttachment.Text = "相关文档";
            // 
            // ctlAttachment1
            // 
            this.ctlAttachment1.BizType = "so";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(879, 346);
            this.ctlAttachment1.TabIndex = 0;
            // 
            // tbpStatus
            // 
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(879, 346);
            this.tbpStatus.Text = "业务状态";
            // 
            // ctlStatusList1
            // 
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(879, 346);
            this.ctlStatusList1.StatusTypeId = "so.SaleOrder";
            this.ctlStatusList1.TabIndex = 0;
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmPOFreightInvoiceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 535);
            this.Controls.Add(this.tbcFreight);
            this.Controls.Add(this.gpbOperator);
            this.Controls.Add(this.gpbHeader);
            this.Controls.Add(this.tlbOperator);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmPOFreightInvoiceEdit";
            this.Tag = "FrmPOFreightInvoiceEdit";
            this.Text = "费用发票";
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpInvocieCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInviceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInoviceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCheckUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcFreight)).EndInit();
            this.tbcFreight.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            this.tbpInvoiceInfo.ResumeLayout(false);
            this.tbpInvoiceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
            this.cmsSkuDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDetailSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDrawBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
            this.tlbInvoice.ResumeLayout(false);
            this.tlbInvoice.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);
            this.tbpStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Container passed to the ContextMenuStrip constructor, so Dispose reaches the menu
		/// through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PrivoVik.Client.Controls.CToolStrip tlbOperator;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnCancle;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.GroupBox gpbHeader;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
		private PrivoVik.Client.Controls.CTextEdit txtFreightInvoiceNo;
		private System.Windows.Forms.Label label1;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
		private PrivoVik.Client.Controls.CSpinEdit speInviceAmount;
		private PrivoVik.Client.Controls.CDateEdit dteInoviceDate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Bound to pay_state, with "T" checked and "F" unchecked. It is read-only from the start,
		/// and Refresh also sets its ReadOnly.
		/// </summary>
		private PrivoVik.Client.Controls.CCheckEdit chkIsComplete;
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
		private System.Windows.Forms.GroupBox gpbOperator;
		private DevExpress.XtraTab.XtraTabControl tbcFreight;
		private DevExpress.XtraTab.XtraTabPage tbpBase;
		private System.Windows.Forms.GroupBox gpbSender;
		private PrivoVik.Client.Controls.CLookUpEdit lueSignerOffice;
		private DevExpress.XtraEditors.TextEdit txtSignerCorporation;
		private System.Windows.Forms.Label label27;
		private DevExpress.XtraEditors.TextEdit txtSignerZip;
		private System.Windows.Forms.Label label21;
		private DevExpress.XtraEditors.TextEdit txtSignerEmail;
		private System.Windows.Forms.Label label22;
		private DevExpress.XtraEditors.TextEdit txtSignerFax;
		private System.Windows.Forms.Label label23;
		private DevExpress.XtraEditors.TextEdit txtSignerTel;
		private System.Windows.Forms.Label label24;
		private DevExpress.XtraEditors.TextEdit txtSignerAddr;
		private System.Windows.Forms.Label label25;
		private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox gpbCust;
		private DevExpress.XtraEditors.TextEdit txtSupplierCorporation;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit txtSupplierAddress;
		private System.Windows.Forms.Label label44;
		private DevExpress.XtraEditors.TextEdit txtSupplierZip;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.TextEdit txtSupplierEmail;
		private System.Windows.Forms.Label label18;
		private DevExpress.XtraEditors.TextEdit txtSupplierFax;
		private System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.TextEdit txtSupplierTel;
		private System.Windows.Forms.Label label15;
		private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
		private System.Windows.Forms.Label label14;
		private DevExpress.XtraTab.XtraTabPage tbpInvoiceInfo;
		private DevExpress.XtraGrid.GridControl grdInvoice;
		private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
		private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
		private System.Windows.Forms.ToolStripButton btnAddInvoice;
		private System.Windows.Forms.ToolStripButton btnDeleteInVoice;
		private DevExpress.XtraTab.XtraTabPage tbpAttachment;
		private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
		private DevExpress.XtraTab.XtraTabPage tbpStatus;
		private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
		private PrivoVik.Client.Controls.CTextEdit txtCheckUserName;
		private PrivoVik.Client.Controls.CTextEdit txtLastModifyName;
		private PrivoVik.Client.Controls.CTextEdit txtInputUserName;
		private PrivoVik.Client.Controls.CDateEdit dteLastModifyDate;
		private System.Windows.Forms.Label label37;
		private PrivoVik.Client.Controls.CDateEdit dteCheckUserDate;
		private PrivoVik.Client.Controls.CDateEdit dteInputDate;
		/// <summary>
		/// Bound to check_state with the same "T"/"F" values that IsConfirmed compares against. It
		/// is always disabled, so it only displays the approval.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkAudit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
		private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpDetailSupplier;
		private PrivoVik.Client.Controls.CRepositoryItemMemoEdit meRemarks;
		private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNo;
		private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
		private DevExpress.XtraGrid.Columns.GridColumn colSignerId;
		private DevExpress.XtraGrid.Columns.GridColumn colSignerName;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
		private DevExpress.XtraGrid.Columns.GridColumn colFreightrType;
		private DevExpress.XtraGrid.Columns.GridColumn colFreightTypeName;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
		/// <summary>
		/// Editor of the invoice_no column. Its button opens the ship-number dialog through
		/// btnInvoiceNo_Click.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInvoiceNo;
		private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpFreightType;
		private System.Windows.Forms.ToolStripButton btnSchedule;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private PrivoVik.Client.Controls.CLookUpEdit lueSignerCompany;
		private DevExpress.XtraGrid.Columns.GridColumn colPlaymentType;
		private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPlaymentType;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label3;
		private PrivoVik.Client.Controls.CTextEdit txtTaxRegistration;
		private PrivoVik.Client.Controls.CTextEdit txtAccount;
		private PrivoVik.Client.Controls.CTextEdit txtAccountBank;
		/// <summary>
		/// gridColumn1 to gridColumn5 bind, in order, currency, cash_roe_rmb, cash_amount_rmb,
		/// cash_roe and cash_amount. The detail handler keeps the cash amounts equal to amount
		/// times the matching rate.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private PrivoVik.Client.Controls.CRepositoryItemTextEdit cRepositoryItemTextEdit1;
		/// <summary>
		/// Bound to the header invoice_currency, which CompInvoiceAmount reads to choose the column
		/// it sums.
		/// </summary>
		private PrivoVik.Client.Controls.CLookUpEdit lkpInvocieCurrency;
		private System.Windows.Forms.ToolStripButton btnUpdateState;
		/// <summary>
		/// Context menu of the detail grid, holding the two batch-rate commands.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip cmsSkuDetail;
		private System.Windows.Forms.ToolStripMenuItem mnuCashROERMB;
		private System.Windows.Forms.ToolStripMenuItem mnuCashROE;
		private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
		private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
		private System.Windows.Forms.ToolStripButton btnCopy;
		#endregion

		#endregion
	}
}
