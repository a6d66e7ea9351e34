/*
 * Edits a single sample-shipment record: one header row plus its SKU lines, held together in one
 * data set. Init or LoadData reads the action ("new", "edit" or "copy") and an id from the
 * argument string. It then builds a fresh row, loads a saved record, or clones one as new. The
 * form controls are bound to the header columns and the grid to the SKU table, so edits flow
 * straight into the data set. Server-side business objects are created by type name on first use
 * and cached for the life of the form.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Sample.Client
{
    using System;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Common;
    using PrivoVik.BaseData.Common;
    using PrivoVik.BaseData.Client;
    using PrivoVik.Sample.Common;
    using PrivoVik.Client.Controls;
    using PrivoVik.Shipping.Client;

    /// <summary>
    /// 寄样单编辑
    /// </summary>
    public partial class FrmSendSampleEdit : frmBase
    {
        /// <summary>
        /// 寄样单编辑
        /// </summary>
        public FrmSendSampleEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// True when there is no current row or its "lock" column reads "T" (any letter case). An
        /// empty form therefore counts as locked.
        /// </summary>
        private bool IsLocked
        {
            get
            {
                return this.IsEmpty || this.drwCurrentSample["lock"].ToString().ToUpper() == "T";
            }
        }

        /// <summary>
        /// Like IsLocked, this reports true on an empty form, so DeleteSample stops at its
        /// confirmed check when no row is loaded. Otherwise the "confirmed" column must equal "T",
        /// ignoring case.
        /// </summary>
        private bool IsConfirmed
        {
            get
            {
                return this.IsEmpty || this.drwCurrentSample["confirmed"].ToString().ToUpper() == "T";
            }
        }

        /// <summary>
        /// The form holds at most one sample, so the first row of InnerTable is the current one.
        /// Callers must check IsEmpty first, or be ready for null.
        /// </summary>
        private DataRow drwCurrentSample
        {
            get
            {
                if (this.IsEmpty)
                {
                    return null;
                }
                return this.dsSample.InnerTable.Rows[0];
            }
        }

        /// <summary>
        /// Created by CApp.CreateObject from a type name on first access, then cached in
        /// m_bizSsOperator. The direct cast throws if the created object does not implement the
        /// interface. The other biz properties use "as", which yields null instead.
        /// </summary>
        private PrivoVik.Sample.Common.IBizSendSampleOperator bizSsOperator
        {
            get
            {
                if (this.m_bizSsOperator == null)
                {
                    this.m_bizSsOperator = (PrivoVik.Sample.Common.IBizSendSampleOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.Sample.Server.CBizSendSampleOperator");
                }
                return this.m_bizSsOperator;
            }
        }

        /// <summary>
        /// Lazily created and cached like the other biz properties. It stays null if the created
        /// object is not an IBizBase.
        /// </summary>
        private PrivoVik.Common.IBizBase bizCust
        {
            get
            {
                if (this.m_bizCust == null)
                {
                    this.m_bizCust = PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizCust;
            }
        }

        private PrivoVik.Common.IBizBase bizLinkman
        {
            get
            {
                if (this.m_bizLinkman == null)
                {
                    this.m_bizLinkman = PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmLinkman") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizLinkman;
            }
        }

        private PrivoVik.Common.IBizBase bizOffice
        {
            get
            {
                if (this.m_bizOffice == null)
                {
                    this.m_bizOffice = PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizOffice;
            }
        }
        private PrivoVik.Common.IBizBase bizUser
        {
            get
            {
                if (this.m_bizUser == null)
                {
                    this.m_bizUser = PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizUser;
            }
        }
        private PrivoVik.Common.IBizBase bizCustInfo
        {
            get
            {
                if (this.m_bizCustInfo == null)
                {
                    this.m_bizCustInfo = PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmCustInfo") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizCustInfo;
            }
        }
        /// <summary>
        /// The order matters. The permission check and the unit lookup source come first, then
        /// event wiring and bindings. Only then is data loaded, so bindings and handlers are in
        /// place when the row appears.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            CPermissionUtil.CheckToolStripPermission(base.Tag.ToString(), this.tlpSample);
            this.repositoryItemLookUpEdit1.DataSource = this.dsMainUom.Tables["bs_codedict"];
            this.InitEvent();
            this.SetDataBinding();
            base.SetGridStyle(this.grdSku, true);
            // Argument keys are looked up exactly as "action", "ssid" and "ssno". A missing action
            // defaults to "edit", and missing ids default to empty strings.
            Hashtable hashtable = CUtil.ParseFormArgs(args);
            string action = "edit";
            if (hashtable.Contains("action"))
            {
                action = hashtable["action"].ToString();
            }
            string ssId = "";
            string ssNo = "";
            if (hashtable.Contains("ssid"))
            {
                ssId = hashtable["ssid"].ToString();
            }
            if (hashtable.Contains("ssno"))
            {
                ssNo = hashtable["ssno"].ToString();
            }
            string upperAction;
            // The action is compared in upper case, so "Copy" and "COPY" act alike. An action
            // other than NEW, EDIT or COPY returns without loading anything.
            if ((upperAction = action.ToUpper()) != null)
            {
                if (!(upperAction == "NEW"))
                {
                    if (!(upperAction == "EDIT"))
                    {
                        if (!(upperAction == "COPY"))
                        {
                            return;
                        }
                    }
                    else
                    {
                        // The title shows at most eight characters of the number. For example,
                        // "ABCDEFGHIJ" becomes the number prefix plus "ABCDEFGH...", while a
                        // number of eight or fewer characters is shown whole.
                        if (ssNo.Length <= 8)
                        {
                            this.Text = "寄样单号-" + ssNo;
                        }
                        else
                        {
                            this.Text = "寄样单号-" + ssNo.Substring(0, 8) + "...";
                        }
                        this.SearchData(ssId);
                        return;
                    }
                }
                else
                {
                    this.NewSample();
                    return;
                }
                // Reached only for COPY, because the NEW and EDIT branches both return earlier.
                this.CopySample(ssId);
            }
        }

        /// <summary>
        /// Each handler is added without first being removed. This must run only once per form
        /// instance, or each click would fire twice. Init is its caller here.
        /// </summary>
        private void InitEvent()
        {
            this.btnNew.Click += this.btnNew_Click;
            this.btnCopy.Click += this.btnCopy_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.btnSave.Click += this.btnSave_Click;
            this.btnCancle.Click += this.btnCancle_Click;
            this.btnConfirm.Click += this.btnConfirm_Click;
            this.btnUnconfirm.Click += this.btnUnconfirm_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.btnAutoSchedule.Click += this.btnAutoSchedule_Click;
            this.btnSchedule.Click += this.btnSchedule_Click;
            this.btnAddSkuBySelect.Click += this.btnAddSkuBySelect_Click;
            this.btnAddSku.Click += this.btnAddSku_Click;
            this.btnImportSku.Click += this.btnImportSku_Click;
            this.btnCopySku.Click += this.btnCopySku_Click;
            this.btnDeleteSku.Click += this.btnDeleteSku_Click;
            this.btnPrint.Click += this.btnPrint_Click;
            
            // Header column edits go to SsHeader_ColumnChanged and SKU column edits to
            // ssSku_ColumnChanged. Both are attached before any data is loaded.
            this.dsSample.InnerTable.ColumnChanged += this.SsHeader_ColumnChanged;
            this.lueLinkman.Enter += this.lueLinkman_Enter;
            this.repositoryItemButtonEdit1.ButtonClick += this.repositoryItemButtonEdit1_ButtonClick;
            this.dsSample.Tables["ss_sku"].ColumnChanged += this.ssSku_ColumnChanged;
            this.tbcSS.SelectedPageChanged += this.tbcSS_SelectedPageChanged;
            this.BtnLock.Click += this.BtnLock_Click;
            this.BtnUnlock.Click += this.BtnUnlock_Click;
            this.btnSoNo.Click += this.btnSoNo_Click;
        }

        /// <summary>
        /// Every binding uses a "ss_header.column" path on dsSample, so controls follow the current
        /// header row. Lookup editors bind KeyValue to the id column and TextValue to the display
        /// column, so the header row keeps both.
        /// </summary>
        private void SetDataBinding()
        {
            this.txtSSNo.DataBindings.Add("Text", this.dsSample, "ss_header.ss_no");
            this.lueQuoter.DataBindings.Add("KeyValue", this.dsSample, "ss_header.quoter_id");
            this.lueQuoter.DataBindings.Add("TextValue", this.dsSample, "ss_header.quoter_name");
            this.lueQuoterOffice.DataBindings.Add("KeyValue", this.dsSample, "ss_header.quoter_office_id");
            this.lueQuoterOffice.DataBindings.Add("TextValue", this.dsSample, "ss_header.quoter_office_code");
            this.txtCourierNO.DataBindings.Add("Text", this.dsSample, "ss_header.courier_no");
            this.lueCourier.DataBindings.Add("KeyValue", this.dsSample, "ss_header.courier_id");
            this.lueCourier.DataBindings.Add("TextValue", this.dsSample, "ss_header.courier_name");
            this.dteSendDate.DataBindings.Add("Value", this.dsSample, "ss_header.send_date");
            this.lueArea.DataBindings.Add("KeyValue", this.dsSample, "ss_header.send_area");
            this.lueSendType.DataBindings.Add("KeyValue", this.dsSample, "ss_header.send_type");
            this.luePayType.DataBindings.Add("KeyValue", this.dsSample, "ss_header.pay_type");
            this.spnFreight.DataBindings.Add("EditValue", this.dsSample, "ss_header.send_freight");
            this.lueCurrencyFreight.DataBindings.Add("KeyValue", this.dsSample, "ss_header.send_freight_currency");
            this.spnGuarante.DataBindings.Add("EditValue", this.dsSample, "ss_header.guaranteed_amount");
            this.lueCurrencyGuarante.DataBindings.Add("KeyValue", this.dsSample, "ss_header.guaranteed_amount_currency");
            this.spnAmount.DataBindings.Add("EditValue", this.dsSample, "ss_header.amount");
            this.lueCurrency.DataBindings.Add("KeyValue", this.dsSample, "ss_header.currency");
            this.lueCust.DataBindings.Add("KeyValue", this.dsSample, "ss_header.cust_id");
            this.lueCust.DataBindings.Add("TextValue", this.dsSample, "ss_header.cust_name");
            this.lueLinkman.DataBindings.Add("KeyValue", this.dsSample, "ss_header.cust_linkman_id");
            this.lueLinkman.DataBindings.Add("TextValue", this.dsSample, "ss_header.cust_linkman_name");
            this.txtCustTel.DataBindings.Add("Text", this.dsSample, "ss_header.cust_tel");
            this.txtCustFax.DataBindings.Add("Text", this.dsSample, "ss_header.cust_fax");
            this.txtCustEmail.DataBindings.Add("Text", this.dsSample, "ss_header.cust_email");
            this.lueDestinationCountry.DataBindings.Add("KeyValue", this.dsSample, "ss_header.destination_country");
            this.lueDestinationCity.DataBindings.Add("KeyValue", this.dsSample, "ss_header.destination_city_id");
            this.lueDestinationCity.DataBindings.Add("TextValue", this.dsSample, "ss_header.destination_city_name");
            this.txtCustZip.DataBindings.Add("Text", this.dsSample, "ss_header.cust_zip");
            this.txtCustAddr.DataBindings.Add("Text", this.dsSample, "ss_header.cust_address");

            // Sender company binds key and text to the same column, so the name itself serves as
            // the key.
            this.lueSenderCompany.DataBindings.Add("KeyValue", this.dsSample, "ss_header.sender_company_name");
            this.lueSenderCompany.DataBindings.Add("TextValue", this.dsSample, "ss_header.sender_company_name");
            this.lueSender.DataBindings.Add("KeyValue", this.dsSample, "ss_header.sender_id");
            this.lueSender.DataBindings.Add("TextValue", this.dsSample, "ss_header.sender_code");
            this.lueSenderOffice.DataBindings.Add("KeyValue", this.dsSample, "ss_header.sender_office_id");
            this.lueSenderOffice.DataBindings.Add("TextValue", this.dsSample, "ss_header.sender_office_code");
            this.txtSenderEmail.DataBindings.Add("Text", this.dsSample, "ss_header.sender_email");
            this.txtSenderTel.DataBindings.Add("Text", this.dsSample, "ss_header.sender_tel");
            this.txtSenderFax.DataBindings.Add("Text", this.dsSample, "ss_header.sender_fax");
            this.txtSenderZip.DataBindings.Add("Text", this.dsSample, "ss_header.sender_zip");
            this.txtSenderAddr.DataBindings.Add("Text", this.dsSample, "ss_header.sender_address");

            this.txtFeedbackInfo.DataBindings.Add("Text", this.dsSample, "ss_header.feedback_info");
            this.txtDealInfo.DataBindings.Add("Text", this.dsSample, "ss_header.deal_info");
            this.txtRemark.DataBindings.Add("Text", this.dsSample, "ss_header.remark");

            // The SKU grid binds to the ss_sku table directly, not through a header path. It shows
            // all SKU rows in the data set.
            this.grdSku.DataSource = this.dsSample.Tables["ss_sku"];

            //审核
            this.txtInputUser.DataBindings.Add("Text", this.dsSample, "ss_header.input_user_code");
            this.dteInput.DataBindings.Add("Value", this.dsSample, "ss_header.input_date");
            this.txtModifyUser.DataBindings.Add("Text", this.dsSample, "ss_header.modify_user_code");
            this.dteModify.DataBindings.Add("Value", this.dsSample, "ss_header.modify_date");
            this.chkConfrimed.DataBindings.Add("EditValue", this.dsSample, "ss_header.confirmed");
            this.txtConfirmUser.DataBindings.Add("Text", this.dsSample, "ss_header.confirmed_user_code");
            this.dteConfirm.DataBindings.Add("Value", this.dsSample, "ss_header.confirmed_date");
            // The button editor shows the so_no value through EditValue. Its click is handled by
            // btnSoNo_Click.
            this.btnSoNo.DataBindings.Add("EditValue", this.dsSample, "ss_header.so_no");

            this.dteSignDate.DataBindings.Add("Value", this.dsSample, "ss_header.sign_date");
            this.dteDeliveryDate.DataBindings.Add("Value", this.dsSample, "ss_header.delivery_date");
            this.txtDeliveryPlace.DataBindings.Add("text", this.dsSample, "ss_header.delivery_place");
            // As with sender company, the factory lookup uses ss_factory as both its key and its
            // text.
            this.lueSampleFactory.DataBindings.Add("KeyValue", this.dsSample, "ss_header.ss_factory");
            this.lueSampleFactory.DataBindings.Add("TextValue", this.dsSample, "ss_header.ss_factory");
            this.txtFactoryLinkman.DataBindings.Add("Text", this.dsSample, "ss_header.ss_linkman");
            this.txtFactoryLinkmanAddress.DataBindings.Add("Text", this.dsSample, "ss_header.ss_address");
            this.txtFactoryLinkmanPhone.DataBindings.Add("Text", this.dsSample, "ss_header.ss_linkmanphone");
            this.txtFactoryLinkmanTel.DataBindings.Add("Text", this.dsSample, "ss_header.ss_linkmantel");
            this.txtFactoryTel.DataBindings.Add("Text", this.dsSample, "ss_header.ss_tel");
            this.txtFactoryZip.DataBindings.Add("Text", this.dsSample, "ss_header.ss_zip");
            this.txtFactoryFax.DataBindings.Add("Text", this.dsSample, "ss_header.ss_fax");
        }
  
        /// <summary>
        /// Stops at once if base.CanClose() refuses, leaving the current data and handlers as they
        /// are. Otherwise it parses the same argument keys as Init. Unlike Init, it does not change
        /// the title and ignores unknown actions without returning early, so the handler wiring and
        /// state refresh below still run.
        /// </summary>
        public override void LoadData(string args)
        {
            if (!base.CanClose())
            {
                return;
            }
            base.LoadData(args);
            Hashtable hashtable = CUtil.ParseFormArgs(args);
            string action = "edit";
            if (hashtable.Contains("action"))
            {
                action = hashtable["action"].ToString();
            }
            string ssId = "";
            if (hashtable.Contains("ssid"))
            {
                ssId = hashtable["ssid"].ToString();
            }
            string ssNo = "";
            if (hashtable.Contains("ssno"))
            {
                ssNo = hashtable["ssno"].ToString();
            }
            switch (action.ToUpper())
            {
                case "NEW":
                    this.NewSample();
                    break;
                case "EDIT":
                    this.SearchData(ssId);
                    break;
                case "COPY":
                    this.CopySample(ssId);
                    break;
            }
            // These handlers are attached after the data has been loaded, so the load itself does
            // not raise them. They are detached first, so repeated loads leave them attached once.
            this.dsSample.Tables["ss_header"].ColumnChanged -= this.Table_Changed;
            this.dsSample.Tables["ss_sku"].ColumnChanged -= this.Table_Changed;
            this.dsSample.Tables["ss_header"].ColumnChanged += this.Table_Changed;
            this.dsSample.Tables["ss_sku"].ColumnChanged += this.Table_Changed;
            this.RefreshControlState();
        }

        /// <summary>
        /// Clears everything and adds one new header row with a fresh id. The row stays in Added
        /// state, so IsNew reports true until it is saved.
        /// </summary>
        private void NewSample()
        {
            if (!base.CanClose())
            {
                return;
            }
            this.dsSample.Clear();
            // CCltUtil.SetText gets the parent form's controls with the old and new titles. The
            // old title must be read before this.Text is changed on the next line.
            Form form = base.Parent.FindForm();
            CCltUtil.SetText(form.Controls, this.Text.Trim(), "新建寄样单");
            this.Text = "新建寄样单";
            DataRow dataRow = this.dsSample.InnerTable.NewRow();
            dataRow["ss_id"] = CUtil.NewId();
            // A new record starts unconfirmed. Entry user, entry office and sender come from the
            // current session, and both dates are set to now.
            dataRow["confirmed"] = "F";
            dataRow["input_date"] = DateTime.Now;
            dataRow["input_user_id"] = CApp.CurrentSession.UserId;
            dataRow["input_user_code"] = CApp.CurrentSession.UserCode;
            dataRow["input_office_code"] = CApp.CurrentSession.OfficeCode;
            dataRow["input_office_id"] = CApp.CurrentSession.OfficeID;
            dataRow["send_date"] = DateTime.Now;
            dataRow["sender_id"] = CApp.CurrentSession.UserId;
            dataRow["sender_code"] = CApp.CurrentSession.UserCode;
            dataRow["sender_office_code"] = CApp.CurrentSession.OfficeCode;
            dataRow["sender_office_id"] = CApp.CurrentSession.OfficeID;
            dataRow["sender_email"] = CApp.CurrentSession.Email;
            dataRow["currency"] = "RMB";
            dataRow["guaranteed_amount_currency"] = "RMB";
            dataRow["send_freight_currency"] = "RMB";
            // The session phone is used when it is not an empty string; otherwise the company
            // phone fills in. Address, name, fax and zip always come from the company info.
            if (PrivoVik.Common.CApp.CurrentSession.Tel != "")
            {
                dataRow["sender_tel"] = PrivoVik.Common.CApp.CurrentSession.Tel;
            }
            else
            {
                dataRow["sender_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
            }
            dataRow["sender_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
            dataRow["sender_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
            dataRow["sender_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
            dataRow["sender_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
            // The row is finished and then added in one step, so bound controls see a complete row
            // rather than a half-filled one.
            dataRow.EndEdit();
            this.dsSample.InnerTable.Rows.Add(dataRow);
            this.RefreshControlState();
        }

        /// <summary>
        /// Does nothing for a null or empty id, or when base.CanClose() refuses. The local data set
        /// is cleared before the fetch. If the server returns null or no header row, the form is
        /// left empty after the message.
        /// </summary>
        private void CopySample(string ssId)
        {
            if (ssId == null || ssId == "")
            {
                return;
            }
            if (!base.CanClose())
            {
                return;
            }
            this.dsSample.Clear();
            DataSet sampleById = this.bizSsOperator.GetSampleById(ssId);
            if (sampleById == null || sampleById.Tables["ss_header"].Rows.Count < 1)
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
                return;
            }
            DataRow dataRow = sampleById.Tables["ss_header"].Rows[0];
            // Marking the fetched row Added makes a later save treat it as a new record rather
            // than an update of the source. The id is replaced straight after.
            dataRow.SetAdded();
            string newSsId = CUtil.NewId();
            dataRow["ss_id"] = newSsId;
            dataRow["send_date"] = DateTime.Now;
            // Everything tied to the source record's lifecycle is reset: confirmation fields,
            // modify fields and the number. Entry and sender details are taken again from the
            // session and company info, as in NewSample.
            dataRow["confirmed"] = "F";
            dataRow["confirmed_date"] = DBNull.Value;
            dataRow["confirmed_office_code"] = DBNull.Value;
            dataRow["confirmed_office_id"] = DBNull.Value;
            dataRow["confirmed_user_code"] = DBNull.Value;
            dataRow["confirmed_user_id"] = DBNull.Value;
            dataRow["modify_date"] = DBNull.Value;
            dataRow["modify_user_code"] = DBNull.Value;
            dataRow["modify_user_id"] = DBNull.Value;
            dataRow["send_date"] = DateTime.Now;
            dataRow["input_date"] = DateTime.Now;
            dataRow["input_user_id"] = CApp.CurrentSession.UserId;
            dataRow["input_user_code"] = CApp.CurrentSession.UserCode;
            dataRow["input_office_code"] = CApp.CurrentSession.OfficeCode;
            dataRow["input_office_id"] = CApp.CurrentSession.OfficeID;
            dataRow["sender_id"] = CApp.CurrentSession.UserId;
            dataRow["sender_code"] = CApp.CurrentSession.UserCode;
            dataRow["sender_office_code"] = CApp.CurrentSession.OfficeCode;
            dataRow["sender_office_id"] = CApp.CurrentSession.OfficeID;
            dataRow["sender_email"] = CApp.CurrentSession.Email;
            if (CApp.CurrentSession.Tel != "")
            {
                dataRow["sender_tel"] = CApp.CurrentSession.Tel;
            }
            else
            {
                dataRow["sender_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
            }
            dataRow["sender_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
            dataRow["sender_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
            dataRow["sender_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
            dataRow["sender_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
            dataRow["ss_no"] = DBNull.Value;
            // Names are wrapped in brackets on both sides before the Contains test, so only whole
            // column names match. For example, "[remark]" matches the column remark, but a column
            // named "mark" would not, since "[mark]" is not in the string.
            string clearedColumns = "[courier_no][feedback_info][deal_info][remark]";
            foreach (DataColumn dataColumn in sampleById.Tables["ss_header"].Columns)
            {
                if (clearedColumns.Contains(String.Concat("[", dataColumn.ColumnName, "]")))
                {
                    dataRow[dataColumn] = DBNull.Value;
                }
            }
            dataRow.EndEdit();
            DataTable dataTable = sampleById.Tables["ss_sku"];
            // Each SKU line becomes a new row with its own id. It is pointed at the new header id,
            // so the copy does not touch the source record's lines.
            foreach (DataRow skuRow in dataTable.Rows)
            {
                skuRow.SetAdded();
                skuRow["ss_sku_id"] = CUtil.NewId();
                skuRow["ss_id"] = newSsId;
                skuRow.EndEdit();
            }
            // The edits above are made on the fetched data set and only then merged in. Header and
            // SKU rows arrive in dsSample together, in their Added state.
            this.dsSample.Merge(sampleById);
            this.RefreshControlState();
        }

        /// <summary>
        /// Refuses on an empty form, and on a confirmed record because IsConfirmed is true. It asks
        /// the user before acting. The row is marked for deletion and the whole data set is sent to
        /// SaveData, so the server receives the deletion as a change.
        /// </summary>
        private void DeleteSample()
        {
            if (this.IsEmpty)
            {
                return;
            }
            if (this.IsConfirmed)
            {
                CMsgUtil.ShowMessage("寄样单已经被审核，不能删除");
                return;
            }
            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            DataRow deletedRow = this.drwCurrentSample;
            deletedRow.Delete();
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                this.bizSsOperator.SaveData(this.dsSample);
                // After a successful save the local copy is emptied and its changes accepted. The
                // form is then empty and IsEmpty is true.
                this.dsSample.Clear();
                this.dsSample.AcceptChanges();
                CExceptionUtil.EndException(exceptionId);
                CMsgUtil.ShowMessage("删除成功");
            }
            catch (Exception ex)
            {
                // On failure the deletion is undone in the local data set.
                if (deletedRow.RowState == DataRowState.Deleted)
                {
                    deletedRow.RejectChanges();
                }
                CExceptionUtil.ShowError(exceptionId, ex);
            }
            // Runs on both success and failure, so the controls match whatever data remains.
            this.RefreshControlState();
        }

        /// <summary>
        /// A bracketed column list in the same "[name]" format as the cleared-column list in
        /// CopySample.
        /// </summary>
        private string noCopyField = "[ss_sku_id]";

        private bool headerColumnChangedEnable = true;

        private bool ssSku_ColumnChangedEnable = true;

        /// <summary>
        /// Built on first access by merging an empty SKU data set into the header data set. This
        /// one object carries both the ss_header and ss_sku tables that the bindings, grid and save
        /// calls use.
        /// </summary>
        private CDsSsHeader dsSample
        {
            get
            {
                if (this.m_dsSample == null)
                {
                    this.m_dsSample = new CDsSsHeader();
                    this.m_dsSample.Merge(new CDsSsSku());
                }
                return this.m_dsSample;
            }
        }

        /// <summary>
        /// True when InnerTable has no rows. This holds before any load, after a failed copy and
        /// after a successful delete.
        /// </summary>
        private bool IsEmpty
        {
            get
            {
                return this.dsSample.InnerTable.Rows.Count < 1;
            }
        }
        #region Bizs

        private PrivoVik.Common.IBizBase bizSchedule
        {
            get
            {
                if (this.m_bizSchedule == null)
                {
                    this.m_bizSchedule = PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsSchedule") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizSchedule;
            }
        }
        #endregion
        /// <summary>
        /// Public and lazily created. It holds one empty schedule data set per form.
        /// </summary>
        public PrivoVik.BaseData.Common.CDsBsSchedule dsSchedule
        {
            get
            {
                if (this.m_dsSchedule == null)
                {
                    this.m_dsSchedule = new PrivoVik.BaseData.Common.CDsBsSchedule();
                }
                return this.m_dsSchedule;
            }
        }


        #region Dds
        /// <summary>
        /// Filled once from bizUser.Select with an empty argument, then cached. Later reads do not
        /// go back to the server.
        /// </summary>
        private DataSet dsUser
        {
            get
            {
                if (this.m_dsUser == null)
                {
                    this.m_dsUser = this.bizUser.Select("");
                }
                return this.m_dsUser;
            }
        }
        #endregion

        /// <summary>
        /// True after NewSample or CopySample, because both leave the header row in Added state. It
        /// stays true until the changes are accepted.
        /// </summary>
        private bool IsNew
        {
            get
            {
                return !this.IsEmpty && this.drwCurrentSample.RowState == DataRowState.Added;
            }
        }

        /// <summary>
        /// Null on an empty form. Otherwise it is the text of the current row's ss_id, which is the
        /// new id after a copy.
        /// </summary>
        private string CurrentSsId
        {
            get
            {
                if (this.IsEmpty)
                {
                    return null;
                }
                return this.drwCurrentSample["ss_id"].ToString();
            }
        }
        #region Bizs
        private PrivoVik.Common.IBizBase bizCompany
        {
            get
            {
                if (this.m_bizCompany == null)
                {
                    this.m_bizCompany = PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo") as PrivoVik.Common.IBizBase;
                }
                return this.m_bizCompany;
            }
        }
        #endregion
        #region Dds
        /// <summary>
        /// Fetched once on first use with the code-dictionary rows whose type_id is "measure unit".
        /// Init passes its bs_codedict table to the grid's lookup editor.
        /// </summary>
        private DataSet dsMainUom
        {
            get
            {
                if (this.m_dsMainUom == null)
                {
                    IBizBase izCodeDict = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                    this.m_dsMainUom = izCodeDict.SelectByField("type_id", "measure unit");
                }
                return this.m_dsMainUom;
            }
        }

        /// <summary>
        /// Created on first use with BizType set to "ss.Sample". The same dialog instance is then
        /// reused for the life of this form.
        /// </summary>
        private FrmRelateSchedule frmRelateSchedule
        {
            get
            {
                if (this.m_frmRelateSchedule == null)
                {
                    m_frmRelateSchedule = new FrmRelateSchedule();
                    m_frmRelateSchedule.BizType = "ss.Sample";
                }
                return this.m_frmRelateSchedule;
            }
        }
        #endregion
    }
}
