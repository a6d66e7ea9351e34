/*
 * A purchase order filter dialog. The user fills text boxes, code lookups, two date ranges and a
 * three-state check box, and ParamString turns these into one parameter string through
 * CParamString. InitFilter first clears every input with ClearFilter and then refills some of them
 * from a parsed argument string, so a caller can reopen the dialog on an earlier filter. Signer
 * keys are comma-separated in the string but semicolon-separated in the lookup, and each direction
 * converts them. The office id has no control: it is kept in a field that only the incoming filter
 * sets and is written back out unchanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
namespace PrivoVik.SCM.Client
{
    public	class FrmPurchaseOrderFilter :frmFilterBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gpbFilter;
		private System.Windows.Forms.Label label1;
		private PrivoVik.Client.Controls.CLookUpEdit lueCust;
		private System.Windows.Forms.Label lblOffice;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private DevExpress.XtraEditors.CheckEdit chkConfirm;
		private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
		private System.Windows.Forms.Label label6;
		private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
		private System.Windows.Forms.Label label3;
		private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
		private PrivoVik.Client.Controls.CDateEdit dteSignTo;
		private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
		private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox gpbIndex;
		private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
		private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnReset;
		private PrivoVik.Client.Controls.CTextEdit txtSoNO;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CTextEdit txtPoNo;
		private PrivoVik.Client.Common.Client.CMemoryEdit mmtMark;
		private System.Windows.Forms.Label label34;
		private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// Builds a new CParamString on every read and adds one single-value filter per input.
		/// InitFilter reads cust, sono, input_field and input_type rather than the supplier, so_no,
		/// index_field and index_type names written here.
		/// </summary>
		public string ParamString
		{
			get
			{
				CParamString p = new CParamString();
				p.CreateSingleValueFilter("po_no", txtPoNo.Text);
				p.CreateSingleValueFilter("so_no",txtSoNO.Text);
				p.CreateSingleValueFilter("supplier",lueCust.KeyValue);
				p.CreateSingleValueFilter("currency",lueCurrency.KeyValue);
				p.CreateSingleValueFilter("signer",Replace(lueSigner.KeyValue));
				p.CreateSingleValueFilter("signer_office_id", signer_office_id);
				p.CreateSingleValueFilter("sign_date_from",dteSignFrom.Value );
				p.CreateSingleValueFilter("sign_date_to",dteSignTo.Value );
				p.CreateSingleValueFilter("confirm_date_from",dteConfirmFrom.Value );
				p.CreateSingleValueFilter("confirm_date_to",dteConfirmTo.Value );
				p.CreateSingleValueFilter("confirm",chkConfirm.EditValue);
				p.CreateSingleValueFilter("index_field", lueIndexField.KeyValue);
				p.CreateSingleValueFilter("index_type", lueIndexType.KeyValue);
				p.CreateSingleValueFilter("marks", mmtMark.Text);
				p.CreateSingleValueFilter("document_type", lueDocumentType.KeyValue);
				return p.ParamString;
			}
		}

		/// <summary>
		/// Turns the multi-select key list into comma form, so "a;b" becomes "a,b". A null key
		/// stays null.
		/// </summary>
		private string Replace(string signer)
		{
			if (signer != null)
			{
				return signer.Replace(";", ",");
			}
			return null;
		}
		/// <summary>
		/// Only InitFilter gives this a non-empty value, and ClearFilter resets it to empty.
		/// </summary>
		string signer_office_id = "";

		public FrmPurchaseOrderFilter()
		{
			InitializeComponent();
            signer_office_id = "";
			// The designer sets AllowGrayed, so the check box can show this third state as well as
			// its checked value "T" and unchecked value "F".
			chkConfirm.CheckState=CheckState.Indeterminate;
			btnReset.Click+=new EventHandler(btnReset_Click);
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			ClearFilter();
		}

		/// <summary>
		/// Dates and most lookups go back to null, but the two index lookups go back to an empty
		/// string.
		/// </summary>
		private void ClearFilter()
		{
			txtSoNO.Text		= "";
			txtPoNo.Text		= "";
			lueCust.KeyValue	= null;
			lueCurrency.KeyValue= null;
			lueSigner.KeyValue	= null;
            signer_office_id = "";
			chkConfirm.CheckState   = CheckState.Indeterminate;
			mmtMark.Text				= "";
			dteSignFrom.Value	= null;
			dteSignTo.Value		= null;
			lueDocumentType.KeyValue  = null;
			dteConfirmFrom.Value = null;
			dteConfirmTo.Value = null;
			lueIndexField.KeyValue = "";
			lueIndexType.KeyValue = "";
		}
		/// <summary>
		/// 初始化界面信息，可按照条件进行过滤
		/// </summary>
		public void InitFilter(string filter)
		{
			// Clearing first means that any key missing from the filter leaves its control at the
			// default, not at a value from an earlier call.
			ClearFilter();
			if (filter == null || filter == "")
				return;

			// Each key is applied only when it is present, so an argument string holding only
			// sign_date_from fills that single date.
			Hashtable hs = PrivoVik.Common.CUtil.ParseFormArgs(filter);
			if (hs.Count > 0)
			{
				if (hs.Contains("confirm"))
				{
					chkConfirm.EditValue	= hs["confirm"].ToString();
				}
				if (hs.Contains("cust"))
				{
					lueCust.KeyValue		= hs["cust"].ToString();
				}
				if (hs.Contains("signer"))
				{
					// This reverses Replace, so "a,b" in the string becomes "a;b" for the
					// multi-select lookup.
					lueSigner.KeyValue		= hs["signer"].ToString().Replace(',',';');
				}
				if (hs.Contains("sign_date_from"))
				{
					dteSignFrom.Value		= hs["sign_date_from"].ToString();
				}
				if (hs.Contains("sign_date_to"))
				{
					dteSignTo.Value		= hs["sign_date_to"].ToString();
				}
				if (hs.Contains("confirm_date_from"))
				{
					dteConfirmFrom.Value = hs["confirm_date_from"].ToString();
					// A start date alone also fills the end date with the current time. The
					// confirm_date_to check below runs after this, so an explicit end date
					// replaces it.
					dteConfirmTo.Value		=System.DateTime.Now.ToString();
				}
				if (hs.Contains("confirm_date_to"))
				{
					dteConfirmTo.Value		=hs["confirm_date_to"].ToString();
				}
				if (hs.Contains("input_field"))
				{
					// The index field and index type values get the same comma-to-semicolon
					// conversion as the signer.
					lueIndexField.KeyValue	= hs["input_field"].ToString().Replace(',',';');
				}
				if (hs.Contains("input_type"))
				{
					lueIndexType.KeyValue	= hs["input_type"].ToString().Replace(',',';');
				}
				if (hs.Contains("sono"))
				{
					txtSoNO.Text			= hs["sono"].ToString();
				}
                if (hs.Contains("signer_office_id"))
				{
                    signer_office_id = hs["signer_office_id"].ToString();
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container, when one exists, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gpbFilter = new System.Windows.Forms.GroupBox();
			this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.mmtMark = new PrivoVik.Client.Common.Client.CMemoryEdit();
			this.label34 = new System.Windows.Forms.Label();
			this.txtSoNO = new PrivoVik.Client.Controls.CTextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPoNo = new PrivoVik.Client.Controls.CTextEdit();
			this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
			this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
			this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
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
			this.gpbFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtMark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
			this.gpbIndex.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gpbFilter
			// 
			this.gpbFilter.Controls.Add(this.lueDocumentType);
			this.gpbFilter.Controls.Add(this.label14);
			this.gpbFilter.Controls.Add(this.mmtMark);
			this.gpbFilter.Controls.Add(this.label34);
			this.gpbFilter.Controls.Add(this.txtSoNO);
			this.gpbFilter.Controls.Add(this.label2);
			this.gpbFilter.Controls.Add(this.txtPoNo);
			this.gpbFilter.Controls.Add(this.dteConfirmTo);
			this.gpbFilter.Controls.Add(this.dteConfirmFrom);
			this.gpbFilter.Controls.Add(this.label8);
			this.gpbFilter.Controls.Add(this.label9);
			this.gpbFilter.Controls.Add(this.dteSignTo);
			this.gpbFilter.Controls.Add(this.dteSignFrom);
			this.gpbFilter.Controls.Add(this.lueSigner);
			this.gpbFilter.Controls.Add(this.label6);
			this.gpbFilter.Controls.Add(this.lueCurrency);
			this.gpbFilter.Controls.Add(this.label3);
			this.gpbFilter.Controls.Add(this.chkConfirm);
			this.gpbFilter.Controls.Add(this.label5);
			this.gpbFilter.Controls.Add(this.label4);
			this.gpbFilter.Controls.Add(this.lueCust);
			this.gpbFilter.Controls.Add(this.lblOffice);
			this.gpbFilter.Controls.Add(this.label1);
			this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbFilter.Location = new System.Drawing.Point(0, 0);
			this.gpbFilter.Name = "gpbFilter";
			this.gpbFilter.Size = new System.Drawing.Size(400, 201);
			this.gpbFilter.TabIndex = 0;
			this.gpbFilter.TabStop = false;
			// 
			// lueDocumentType
			// 
			this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
			this.lueDocumentType.EditValue = "";
			this.lueDocumentType.KeyValue = "";
			this.lueDocumentType.LastSelectRows = null;
			this.lueDocumentType.Location = new System.Drawing.Point(73, 172);
			this.lueDocumentType.Name = "lueDocumentType";
			this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
			this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.lueDocumentType.ReadOnly = false;
			this.lueDocumentType.RemoteFilters = null;
			this.lueDocumentType.Size = new System.Drawing.Size(114, 21);
			this.lueDocumentType.TabIndex = 104;
			this.lueDocumentType.TextValue = "";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 177);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 12);
			this.label14.TabIndex = 103;
			this.label14.Text = "业务类型";
			// 
			// mmtMark
			// 
			this.mmtMark.Location = new System.Drawing.Point(71, 147);
			this.mmtMark.MultiSelected = false;
			this.mmtMark.Name = "mmtMark";
			this.mmtMark.Properties.AutoHeight = false;
			this.mmtMark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mmtMark.Properties.MaxLength = 400;
			this.mmtMark.Properties.MemoryType = "Marks";
			this.mmtMark.Size = new System.Drawing.Size(312, 21);
			this.mmtMark.TabIndex = 87;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(6, 152);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(53, 12);
			this.label34.TabIndex = 86;
			this.label34.Text = "正面唛头";
			// 
			// txtSoNO
			// 
			this.txtSoNO.Location = new System.Drawing.Point(269, 15);
			this.txtSoNO.Name = "txtSoNO";
			this.txtSoNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSoNO.Properties.Appearance.Options.UseBackColor = true;
			this.txtSoNO.Properties.MaxLength = 50;
			this.txtSoNO.Properties.RegexExpress = null;
			this.txtSoNO.RegexExpress = null;
			this.txtSoNO.Size = new System.Drawing.Size(114, 21);
			this.txtSoNO.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(198, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 40;
			this.label2.Text = "销售订单号";
			// 
			// txtPoNo
			// 
			this.txtPoNo.Location = new System.Drawing.Point(71, 15);
			this.txtPoNo.Name = "txtPoNo";
			this.txtPoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtPoNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtPoNo.Properties.MaxLength = 50;
			this.txtPoNo.Properties.RegexExpress = null;
			this.txtPoNo.RegexExpress = null;
			this.txtPoNo.Size = new System.Drawing.Size(114, 21);
			this.txtPoNo.TabIndex = 0;
			// 
			// dteConfirmTo
			// 
			this.dteConfirmTo.CustomFormat = "MM/dd/yy";
			this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteConfirmTo.EditValue = "____-__-__";
			this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateTime;
			this.dteConfirmTo.IsNull = true;
			this.dteConfirmTo.Location = new System.Drawing.Point(269, 119);
			this.dteConfirmTo.Name = "dteConfirmTo";
			this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.dteConfirmTo.ReadOnly = false;
			this.dteConfirmTo.Size = new System.Drawing.Size(114, 21);
			this.dteConfirmTo.TabIndex = 8;
			this.dteConfirmTo.Value = null;
			// 
			// dteConfirmFrom
			// 
			this.dteConfirmFrom.CustomFormat = "MM/dd/yy";
			this.dteConfirmFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteConfirmFrom.EditValue = "____-__-__";
			this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateTime;
			this.dteConfirmFrom.IsNull = true;
			this.dteConfirmFrom.Location = new System.Drawing.Point(71, 119);
			this.dteConfirmFrom.Name = "dteConfirmFrom";
			this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.dteConfirmFrom.ReadOnly = false;
			this.dteConfirmFrom.Size = new System.Drawing.Size(114, 21);
			this.dteConfirmFrom.TabIndex = 7;
			this.dteConfirmFrom.Value = null;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(198, 125);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(17, 12);
			this.label8.TabIndex = 38;
			this.label8.Text = "到";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 125);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 37;
			this.label9.Text = "审核日期";
			// 
			// dteSignTo
			// 
			this.dteSignTo.CustomFormat = "MM/dd/yy";
			this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteSignTo.EditValue = "____-__-__";
			this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateTime;
			this.dteSignTo.IsNull = true;
			this.dteSignTo.Location = new System.Drawing.Point(269, 93);
			this.dteSignTo.Name = "dteSignTo";
			this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.dteSignTo.ReadOnly = false;
			this.dteSignTo.Size = new System.Drawing.Size(114, 21);
			this.dteSignTo.TabIndex = 6;
			this.dteSignTo.Value = null;
			// 
			// dteSignFrom
			// 
			this.dteSignFrom.CustomFormat = "MM/dd/yy";
			this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteSignFrom.EditValue = "____-__-__";
			this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateTime;
			this.dteSignFrom.IsNull = true;
			this.dteSignFrom.Location = new System.Drawing.Point(71, 93);
			this.dteSignFrom.Name = "dteSignFrom";
			this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.dteSignFrom.ReadOnly = false;
			this.dteSignFrom.Size = new System.Drawing.Size(114, 21);
			this.dteSignFrom.TabIndex = 5;
			this.dteSignFrom.Value = null;
			// 
			// lueSigner
			// 
			this.lueSigner.CodeTableName = "bs_User";
			this.lueSigner.EditValue = "";
			this.lueSigner.KeyValue = "";
			this.lueSigner.LastSelectRows = null;
			this.lueSigner.Location = new System.Drawing.Point(269, 67);
			this.lueSigner.MultiSelect = true;
			this.lueSigner.Name = "lueSigner";
			this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueSigner.Properties.CodeTableName = "bs_User";
			this.lueSigner.Properties.MultiSelect = true;
			this.lueSigner.ReadOnly = false;
			this.lueSigner.RemoteFilters = null;
			this.lueSigner.Size = new System.Drawing.Size(114, 21);
			this.lueSigner.TabIndex = 4;
			this.lueSigner.TextValue = "";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(198, 71);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 22;
			this.label6.Text = "签约人";
			// 
			// lueCurrency
			// 
			this.lueCurrency.CodeTableName = "bs_codedict_Currency";
			this.lueCurrency.EditValue = "";
			this.lueCurrency.KeyValue = "";
			this.lueCurrency.LastSelectRows = null;
			this.lueCurrency.Location = new System.Drawing.Point(71, 67);
			this.lueCurrency.Name = "lueCurrency";
			this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
			this.lueCurrency.ReadOnly = false;
			this.lueCurrency.RemoteFilters = null;
			this.lueCurrency.Size = new System.Drawing.Size(114, 21);
			this.lueCurrency.TabIndex = 3;
			this.lueCurrency.TextValue = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 20;
			this.label3.Text = "币别";
			// 
			// chkConfirm
			// 
			this.chkConfirm.Location = new System.Drawing.Point(198, 174);
			this.chkConfirm.Name = "chkConfirm";
			this.chkConfirm.Properties.AllowGrayed = true;
			this.chkConfirm.Properties.Caption = "审核";
			this.chkConfirm.Properties.ValueChecked = "T";
			this.chkConfirm.Properties.ValueUnchecked = "F";
			this.chkConfirm.Size = new System.Drawing.Size(75, 19);
			this.chkConfirm.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(198, 98);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 12);
			this.label5.TabIndex = 15;
			this.label5.Text = "到";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 12;
			this.label4.Text = "签约日期";
			// 
			// lueCust
			// 
			this.lueCust.CodeTableName = "scm_info_cooperate";
			this.lueCust.EditValue = "";
			this.lueCust.KeyValue = "";
			this.lueCust.LastSelectRows = null;
			this.lueCust.Location = new System.Drawing.Point(71, 41);
			this.lueCust.Name = "lueCust";
			this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueCust.Properties.CodeTableName = "scm_info_cooperate";
			this.lueCust.ReadOnly = false;
			this.lueCust.RemoteFilters = null;
			this.lueCust.Size = new System.Drawing.Size(312, 21);
			this.lueCust.TabIndex = 2;
			this.lueCust.TextValue = "";
			// 
			// lblOffice
			// 
			this.lblOffice.AutoSize = true;
			this.lblOffice.Location = new System.Drawing.Point(7, 47);
			this.lblOffice.Name = "lblOffice";
			this.lblOffice.Size = new System.Drawing.Size(41, 12);
			this.lblOffice.TabIndex = 6;
			this.lblOffice.Text = "供应商";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "采购订单号";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(292, 240);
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
			this.btnOK.Location = new System.Drawing.Point(45, 240);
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
			this.gpbIndex.Location = new System.Drawing.Point(0, 201);
			this.gpbIndex.Name = "gpbIndex";
			this.gpbIndex.Size = new System.Drawing.Size(400, 38);
			this.gpbIndex.TabIndex = 1;
			this.gpbIndex.TabStop = false;
			// 
			// lueIndexType
			// 
			this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
			this.lueIndexType.EditValue = "";
			this.lueIndexType.KeyValue = "";
			this.lueIndexType.LastSelectRows = null;
			this.lueIndexType.Location = new System.Drawing.Point(186, 12);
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
			this.lueIndexField.CodeTableName = "bs_codedict_QPIndexField";
			this.lueIndexField.EditValue = "";
			this.lueIndexField.KeyValue = "";
			this.lueIndexField.LastSelectRows = null;
			this.lueIndexField.Location = new System.Drawing.Point(72, 12);
			this.lueIndexField.Name = "lueIndexField";
			this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueIndexField.Properties.CodeTableName = "bs_codedict_QPIndexField";
			this.lueIndexField.ReadOnly = false;
			this.lueIndexField.RemoteFilters = null;
			this.lueIndexField.Size = new System.Drawing.Size(115, 21);
			this.lueIndexField.TabIndex = 0;
			this.lueIndexField.TextValue = "";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(43, 17);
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
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnReset.Location = new System.Drawing.Point(169, 240);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 3;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = true;
			// 
			// FrmPurchaseOrderFilter
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 271);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.gpbIndex);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gpbFilter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FrmPurchaseOrderFilter";
			this.Text = "采购订单查询";
			this.gpbFilter.ResumeLayout(false);
			this.gpbFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtMark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
			this.gpbIndex.ResumeLayout(false);
			this.gpbIndex.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
