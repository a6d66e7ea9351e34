/*
 * Runs a dialog that collects quotation search criteria, turns them into a parameter string, and
 * can load them back from one. InitFilter calls ClearFilter, parses the incoming string and copies
 * each recognised key into its control. ParamString reads every control back under the same 19
 * keys that InitFilter accepts, so a string round-trips through the form. quoter_office_id has no
 * control and is carried only through that round trip. The customer lookup is enabled by a
 * permission check, and InitFilter leaves it alone when it is disabled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.Quotation.Client
{
    public class FrmQuotationFilter : PrivoVik.Client.Common.Client.frmFilterBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtQtNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CLookUpEdit luePayTerm;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoter;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit luePriceTerm;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteTo;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteFrom;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnReset;
        private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private  DevExpress.XtraEditors.ComboBoxEdit cmbQtStatus;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CLookUpEdit lueOperation;
        private System.Windows.Forms.Label label14;
        private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;

        /// <summary>
        /// Office filter with no on-screen control: set only from the "quoter_office_id" key in
        /// InitFilter, cleared by ClearFilter, and written by ParamString only when non-empty.
        /// </summary>
        private string quoter_office_id = "";
        PrivoVik.Client.Controls.CLookUpEdit lueQpStatus;
        System.Windows.Forms.Label label15;

        public FrmQuotationFilter()
        {
            InitializeComponent();

            // chkConfirm allows a grayed third state beside "T" and "F"; starting indeterminate
            // means the confirm criterion begins neither checked nor unchecked.
            this.chkConfirm.CheckState = System.Windows.Forms.CheckState.Indeterminate;

            quoter_office_id = "";

            // Wired here rather than in the designer code; btnReset has no DialogResult, so
            // clicking it clears the fields without closing the dialog.
            this.btnReset.Click += new EventHandler(btnReset_Click);

            // Without the permission the lookup is disabled, but ParamString still reads its
            // KeyValue, which stays null after ClearFilter because InitFilter will not set it.
            lueCust.Enabled = CPermissionUtil.GrantPermission("qt.ViewCustomerInfo");
        }

        /// <summary>
        /// Rebuilt from the controls on every read, so it always reflects the current screen plus
        /// the hidden office id.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString ps = new CParamString();

                ps.CreateSingleValueFilter("qt_no", this.txtQtNo.Text);
                ps.CreateSingleValueFilter("cust", this.lueCust.KeyValue);

                ps.CreateSingleValueFilter("currency", this.lueCurrency.KeyValue);
                ps.CreateSingleValueFilter("quoter", this.lueQuoter.KeyValue);
                ps.CreateSingleValueFilter("price_term", this.luePriceTerm.KeyValue);
                ps.CreateSingleValueFilter("pay_term", this.luePayTerm.KeyValue);

                ps.CreateSingleValueFilter("quote_date_from", this.dteQuoteFrom.Value);
                ps.CreateSingleValueFilter("quote_date_to", this.dteQuoteTo.Value);
                ps.CreateSingleValueFilter("confirm_date_from", this.dteConfirmFrom.Value);
                ps.CreateSingleValueFilter("confirm_date_to", this.dteConfirmTo.Value);
                ps.CreateSingleValueFilter("confirm", this.chkConfirm.EditValue);

                ps.CreateSingleValueFilter("input_user", this.lueInputUser.KeyValue);

                // Uses the combo's display text rather than a key, so the criterion is whichever
                // item caption, or typed text, is showing.
                ps.CreateSingleValueFilter("quote_state", this.cmbQtStatus.Text);

                ps.CreateSingleValueFilter("index_field", this.lueIndexField.KeyValue);
                ps.CreateSingleValueFilter("index_type", this.lueIndexType.KeyValue);

                ps.CreateSingleValueFilter("operation_id", this.lueOperation.KeyValue);

                ps.CreateSingleValueFilter("document_type", this.lueDocumentType.KeyValue);
                ps.CreateSingleValueFilter("qp_status", this.lueQpStatus.KeyValue);

                // Skipped when empty, so a cleared form sends no office criterion at all.
                if (!string.IsNullOrEmpty(this.quoter_office_id))
                {
                    ps.CreateSingleValueFilter("quoter_office_id", this.quoter_office_id);
                }

                return ps.ParamString;
            }
        }

        /// <summary>
        /// Resets every criterion, including the hidden office id and the tri-state checkbox.
        /// InitFilter relies on this so that keys missing from a new string do not keep values from
        /// an earlier one.
        /// </summary>
        private void ClearFilter()
        {
            this.txtQtNo.Text = "";
            this.lueCust.KeyValue = null;

            this.lueCurrency.KeyValue = null;
            this.lueQuoter.KeyValue = null;
            this.luePriceTerm.KeyValue = null;
            this.luePayTerm.KeyValue = null;

            this.dteQuoteFrom.Value = null;
            this.dteQuoteTo.Value = null;
            this.dteConfirmFrom.Value = null;
            this.dteConfirmTo.Value = null;

            this.lueInputUser.KeyValue = null;

            this.lueDocumentType.KeyValue = null;
            this.lueQpStatus.KeyValue = null;
            this.lueOperation.KeyValue = null;
            this.lueIndexField.KeyValue = null;
            this.lueIndexType.KeyValue = null;
            this.cmbQtStatus.Text = "";

            this.quoter_office_id = "";

            this.chkConfirm.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }

        /// <summary>
        /// A null or empty string leaves the form cleared. Otherwise each key found by
        /// ParseFormArgs is copied with ToString, and keys that are absent keep their cleared
        /// values.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();

            if (filter == null || filter == "")
            {
                return;
            }


            Hashtable filters = PrivoVik.Common.CUtil.ParseFormArgs(filter);
            if (filters.Count > 0)
            {
                if (filters.Contains("confirm"))
                {
                    this.chkConfirm.EditValue = filters["confirm"].ToString();
                }
                if (filters.Contains("quoter"))
                {
                    this.lueQuoter.KeyValue = filters["quoter"].ToString();
                }
                // A supplied customer is ignored unless the user has the permission that enabled
                // lueCust in the constructor.
                if (filters.Contains("cust") && this.lueCust.Enabled)
                {
                    this.lueCust.KeyValue = filters["cust"].ToString();
                }
                if (filters.Contains("quote_date_from"))
                {
                    this.dteQuoteFrom.Value = filters["quote_date_from"].ToString();
                }
                if (filters.Contains("quote_date_to"))
                {
                    this.dteQuoteTo.Value = filters["quote_date_to"].ToString();
                }
                if (filters.Contains("confirm_date_from"))
                {
                    this.dteConfirmFrom.Value = filters["confirm_date_from"].ToString();
                    // Defaults the upper bound to the current time whenever a lower bound is
                    // given. The confirm_date_to block below runs later and overrides it, so with
                    // both keys present the supplied end date wins; with only "from" present, the
                    // end becomes now. Moving that block above this one would let now overwrite a
                    // supplied end date.
                    this.dteConfirmTo.Value = DateTime.Now.ToString();
                }
                if (filters.Contains("confirm_date_to"))
                {
                    this.dteConfirmTo.Value = filters["confirm_date_to"].ToString();
                }
                if (filters.Contains("input_user"))
                {
                    this.lueInputUser.KeyValue = filters["input_user"].ToString();
                }
                if (filters.Contains("index_field"))
                {
                    // Commas become semicolons, for example "a,b" is stored as "a;b", and
                    // ParamString then emits the semicolon form. index_type and quoter_office_id
                    // are treated the same way.
                    this.lueIndexField.KeyValue = filters["index_field"].ToString().Replace(',', ';');
                }
                if (filters.Contains("index_type"))
                {
                    this.lueIndexType.KeyValue = filters["index_type"].ToString().Replace(',', ';');
                }
                if (filters.Contains("quoter_office_id"))
                {
                    this.quoter_office_id = filters["quoter_office_id"].ToString().Replace(',', ';');

                }
                if (filters.Contains("qp_status"))
                {
                    this.lueQpStatus.KeyValue = filters["qp_status"].ToString();
                }
                if (filters.Contains("qt_no"))
                {
                    this.txtQtNo.Text = filters["qt_no"].ToString();
                }
                if (filters.Contains("currency"))
                {
                    this.lueCurrency.KeyValue = filters["currency"].ToString();
                }
                if (filters.Contains("price_term"))
                {
                    this.luePriceTerm.KeyValue = filters["price_term"].ToString();
                }
                if (filters.Contains("pay_term"))
                {
                    this.luePayTerm.KeyValue = filters["pay_term"].ToString();
                }
                if (filters.Contains("quote_state"))
                {
                    this.cmbQtStatus.Text = filters["quote_state"].ToString();
                }
                if (filters.Contains("operation_id"))
                {
                    this.lueOperation.KeyValue = filters["operation_id"].ToString();
                }
                if (filters.Contains("document_type"))
                {
                    this.lueDocumentType.KeyValue = filters["document_type"].ToString();
                }
            }
        }

        /// <summary>
        /// Same reset as InitFilter's first step, applied on demand while the dialog stays open.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer component container if one was created, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls. Each lookup is bound to its code table through
        /// CodeTableName, and chkConfirm maps checked and unchecked to "T" and "F". OK and Cancel
        /// return their DialogResult and serve as the Accept and Cancel buttons. The constructor
        /// calls this before touching any control, because the fields are null until it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.lueOperation = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbQtStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dteQuoteTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteQuoteFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.luePayTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lueQuoter = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.luePriceTerm = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQtNo = new PrivoVik.Client.Controls.CTextEdit();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.lueQpStatus = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQpStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.lueQpStatus);
            this.gpbFilter.Controls.Add(this.label15);
            this.gpbFilter.Controls.Add(this.lueDocumentType);
            this.gpbFilter.Controls.Add(this.label14);
            this.gpbFilter.Controls.Add(this.lueOperation);
            this.gpbFilter.Controls.Add(this.label13);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.cmbQtStatus);
            this.gpbFilter.Controls.Add(this.lueInputUser);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.dteConfirmTo);
            this.gpbFilter.Controls.Add(this.dteConfirmFrom);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.dteQuoteTo);
            this.gpbFilter.Controls.Add(this.dteQuoteFrom);
            this.gpbFilter.Controls.Add(this.luePayTerm);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.lueQuoter);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.lueCurrency);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.luePriceTerm);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.txtQtNo);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(395, 233);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            // 
            // lueDocumentType
            // 
            this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.EditValue = "";
            this.lueDocumentType.KeyValue = "";
            this.lueDocumentType.LastSelectRows = null;
            this.lueDocumentType.Location = new System.Drawing.Point(268, 176);
            this.lueDocumentType.Name = "lueDocumentType";
            this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
            this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lueDocumentType.ReadOnly = false;
            this.lueDocumentType.RemoteFilters = null;
            this.lueDocumentType.Size = new System.Drawing.Size(114, 21);
            this.lueDocumentType.TabIndex = 100;
            this.lueDocumentType.TextValue = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(201, 181);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 35;
            this.label14.Text = "业务类型";
            // 
            // lueOperation
            // 
            this.lueOperation.CodeTableName = "bs_user";
            this.lueOperation.EditValue = "";
            this.lueOperation.KeyValue = "";
            this.lueOperation.LastSelectRows = null;
            this.lueOperation.Location = new System.Drawing.Point(72, 176);
            this.lueOperation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueOperation.Name = "lueOperation";
            this.lueOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOperation.Properties.CodeTableName = "bs_user";
            this.lueOperation.ReadOnly = false;
            this.lueOperation.RemoteFilters = null;
            this.lueOperation.Size = new System.Drawing.Size(114, 21);
            this.lueOperation.TabIndex = 34;
            this.lueOperation.TextValue = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 33;
            this.label13.Text = "业务员";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 32;
            this.label11.Text = "报价状态";
            // 
            // cmbQtStatus
            // 
            this.cmbQtStatus.Location = new System.Drawing.Point(72, 150);
            this.cmbQtStatus.Name = "cmbQtStatus";
            this.cmbQtStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQtStatus.Properties.Items.AddRange(new object[] {
            "已报价",
            "未报价",
            "部分已报价"});
            this.cmbQtStatus.Size = new System.Drawing.Size(114, 21);
            this.cmbQtStatus.TabIndex = 31;
            // 
            // lueInputUser
            // 
            this.lueInputUser.CodeTableName = "bs_User";
            this.lueInputUser.EditValue = "";
            this.lueInputUser.KeyValue = "";
            this.lueInputUser.LastSelectRows = null;
            this.lueInputUser.Location = new System.Drawing.Point(268, 150);
            this.lueInputUser.Name = "lueInputUser";
            this.lueInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueInputUser.Properties.CodeTableName = "bs_User";
            this.lueInputUser.ReadOnly = false;
            this.lueInputUser.RemoteFilters = null;
            this.lueInputUser.Size = new System.Drawing.Size(115, 21);
            this.lueInputUser.TabIndex = 29;
            this.lueInputUser.TextValue = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 155);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 30;
            this.label10.Text = "录单人";
            // 
            // dteConfirmTo
            // 
            this.dteConfirmTo.CustomFormat = "MM/dd/yy";
            this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmTo.EditValue = "____-__-__";
            this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteConfirmTo.IsNull = true;
            this.dteConfirmTo.Location = new System.Drawing.Point(268, 123);
            this.dteConfirmTo.Name = "dteConfirmTo";
            this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmTo.ReadOnly = false;
            this.dteConfirmTo.Size = new System.Drawing.Size(114, 21);
            this.dteConfirmTo.TabIndex = 9;
            this.dteConfirmTo.Value = null;
            // 
            // dteConfirmFrom
            // 
            this.dteConfirmFrom.CustomFormat = "MM/dd/yy";
            this.dteConfirmFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmFrom.EditValue = "____-__-__";
            this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteConfirmFrom.IsNull = true;
            this.dteConfirmFrom.Location = new System.Drawing.Point(72, 123);
            this.dteConfirmFrom.Name = "dteConfirmFrom";
            this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmFrom.ReadOnly = false;
            this.dteConfirmFrom.Size = new System.Drawing.Size(114, 21);
            this.dteConfirmFrom.TabIndex = 8;
            this.dteConfirmFrom.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(201, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 28;
            this.label8.Text = "到";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 27;
            this.label9.Text = "审核日期";
            // 
            // dteQuoteTo
            // 
            this.dteQuoteTo.CustomFormat = "MM/dd/yy";
            this.dteQuoteTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteTo.EditValue = "____-__-__";
            this.dteQuoteTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteQuoteTo.IsNull = true;
            this.dteQuoteTo.Location = new System.Drawing.Point(268, 96);
            this.dteQuoteTo.Name = "dteQuoteTo";
            this.dteQuoteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteTo.ReadOnly = false;
            this.dteQuoteTo.Size = new System.Drawing.Size(114, 21);
            this.dteQuoteTo.TabIndex = 7;
            this.dteQuoteTo.Value = null;
            // 
            // dteQuoteFrom
            // 
            this.dteQuoteFrom.CustomFormat = "MM/dd/yy";
            this.dteQuoteFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteFrom.EditValue = "____-__-__";
            this.dteQuoteFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteQuoteFrom.IsNull = true;
            this.dteQuoteFrom.Location = new System.Drawing.Point(72, 96);
            this.dteQuoteFrom.Name = "dteQuoteFrom";
            this.dteQuoteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteFrom.ReadOnly = false;
            this.dteQuoteFrom.Size = new System.Drawing.Size(114, 21);
            this.dteQuoteFrom.TabIndex = 6;
            this.dteQuoteFrom.Value = null;
            // 
            // luePayTerm
            // 
            this.luePayTerm.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.EditValue = "";
            this.luePayTerm.KeyValue = "";
            this.luePayTerm.LastSelectRows = null;
            this.luePayTerm.Location = new System.Drawing.Point(268, 69);
            this.luePayTerm.Name = "luePayTerm";
            this.luePayTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePayTerm.Properties.CodeTableName = "bs_codedict_PayTerm";
            this.luePayTerm.ReadOnly = false;
            this.luePayTerm.RemoteFilters = null;
            this.luePayTerm.Size = new System.Drawing.Size(115, 21);
            this.luePayTerm.TabIndex = 5;
            this.luePayTerm.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "收汇方式";
            // 
            // lueQuoter
            // 
            this.lueQuoter.CodeTableName = "bs_User";
            this.lueQuoter.EditValue = "";
            this.lueQuoter.KeyValue = "";
            this.lueQuoter.LastSelectRows = null;
            this.lueQuoter.Location = new System.Drawing.Point(268, 42);
            this.lueQuoter.Name = "lueQuoter";
            this.lueQuoter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQuoter.Properties.CodeTableName = "bs_User";
            this.lueQuoter.ReadOnly = false;
            this.lueQuoter.RemoteFilters = null;
            this.lueQuoter.Size = new System.Drawing.Size(115, 21);
            this.lueQuoter.TabIndex = 3;
            this.lueQuoter.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "报价人";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(71, 42);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(115, 21);
            this.lueCurrency.TabIndex = 2;
            this.lueCurrency.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "报价币别";
            // 
            // luePriceTerm
            // 
            this.luePriceTerm.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.EditValue = "";
            this.luePriceTerm.KeyValue = "";
            this.luePriceTerm.LastSelectRows = null;
            this.luePriceTerm.Location = new System.Drawing.Point(72, 69);
            this.luePriceTerm.Name = "luePriceTerm";
            this.luePriceTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePriceTerm.Properties.CodeTableName = "bs_codedict_PriceTerm";
            this.luePriceTerm.ReadOnly = false;
            this.luePriceTerm.RemoteFilters = null;
            this.luePriceTerm.Size = new System.Drawing.Size(115, 21);
            this.luePriceTerm.TabIndex = 4;
            this.luePriceTerm.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "价格条款";
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(201, 203);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(52, 19);
            this.chkConfirm.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "报价日期";
            // 
            // txtQtNo
            // 
            this.txtQtNo.Location = new System.Drawing.Point(72, 15);
            this.txtQtNo.Name = "txtQtNo";
            this.txtQtNo.Properties.MaxLength = 50;
            this.txtQtNo.Properties.RegexExpress = null;
            this.txtQtNo.RegexExpress = null;
            this.txtQtNo.Size = new System.Drawing.Size(115, 21);
            this.txtQtNo.TabIndex = 0;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(268, 15);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(115, 21);
            this.lueCust.TabIndex = 1;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(201, 24);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "报价单号";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(284, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(50, 281);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // gpbIndex
            // 
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIndex.Location = new System.Drawing.Point(0, 233);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.Size = new System.Drawing.Size(395, 38);
            this.gpbIndex.TabIndex = 1;
            this.gpbIndex.TabStop = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new System.Drawing.Point(185, 12);
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.Size = new System.Drawing.Size(46, 21);
            this.lueIndexType.TabIndex = 1;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_QTIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(71, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_QTIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new System.Drawing.Size(115, 21);
            this.lueIndexField.TabIndex = 0;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(48, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "按";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "排序";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(167, 281);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // lueQpStatus
            // 
            this.lueQpStatus.CodeTableName = "bs_qp_status";
            this.lueQpStatus.EditValue = "";
            this.lueQpStatus.KeyValue = "";
            this.lueQpStatus.LastSelectRows = null;
            this.lueQpStatus.Location = new System.Drawing.Point(71, 201);
            this.lueQpStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lueQpStatus.Name = "lueQpStatus";
            this.lueQpStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueQpStatus.Properties.CodeTableName = "bs_qp_status";
            this.lueQpStatus.ReadOnly = false;
            this.lueQpStatus.RemoteFilters = null;
            this.lueQpStatus.Size = new System.Drawing.Size(114, 21);
            this.lueQpStatus.TabIndex = 102;
            this.lueQpStatus.TextValue = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 206);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 101;
            this.label15.Text = "询价状态";
            // 
            // FrmQuotationFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 311);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmQuotationFilter";
            this.Text = "报价单查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQuoteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQuoter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueQpStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
