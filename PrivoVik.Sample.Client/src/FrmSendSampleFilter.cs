/*
 * Collects search criteria in a modal dialog and converts them to and from a single parameter
 * string. The fields cover a document number, a customer, a courier and its number, a sender, a
 * tri-state confirm flag, two date ranges and a sort field with its type. ParamString reads the
 * current control values and encodes each one under a fixed key. InitFilter parses such a string
 * back into the controls using the same keys, so a caller can restore a previous filter before
 * showing the dialog and read the new one after OK. ClearFilter is the shared reset used by
 * InitFilter and the Reset button. An office id with no control of its own travels through the
 * string as hidden state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Sample.Client
{
    public class FrmSendSampleFilter : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox gpbFilter;
        private Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private Label lblOffice;
        private Label label5;
        private Label label4;
        private DevExpress.XtraEditors.TextEdit txtCourierNO;
        private PrivoVik.Client.Controls.CLookUpEdit lueCourier;
        private Label label2;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit txtSSNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private PrivoVik.Client.Controls.CLookUpEdit lueSender;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.CheckEdit chkConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteSendDateFrom;
        private PrivoVik.Client.Controls.CDateEdit dteSendDateTo;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
        private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private Button btnReset;


        /// <summary>
        /// Holds the office id, which only InitFilter can set and only ClearFilter can clear.
        /// ParamString sends it back unchanged, so it survives every edit the user makes in the
        /// dialog.
        /// </summary>
        private string officeid = "";


        public FrmSendSampleFilter()
        {
            this.InitializeComponent();
            // The grayed state sits apart from the T and F values set on the checkbox, so a new
            // dialog starts with no preference on confirmation.
            this.chkConfirm.CheckState = CheckState.Indeterminate ;
            officeid = "";
            // Reset has no DialogResult, so clicking it blanks the fields and leaves the dialog
            // open. OK and Cancel close the dialog through their DialogResult values.
            this.btnReset.Click += new EventHandler(btnReset_Click);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        /// <summary>
        /// Builds a new string on each read from the controls' current values. Every key written
        /// here is one that InitFilter reads back, apart from the office key.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString param = new CParamString();
                param.CreateSingleValueFilter("ss_no", txtSSNo.Text);
                param.CreateSingleValueFilter("cust", lueCust.KeyValue);
                param.CreateSingleValueFilter("courier_no", txtCourierNO.Text);
                param.CreateSingleValueFilter("courier", lueCourier.KeyValue);
                param.CreateSingleValueFilter("sender", lueSender.KeyValue);
                param.CreateSingleValueFilter("confirm", chkConfirm.EditValue);
                param.CreateSingleValueFilter("send_date_from", dteSendDateFrom.Value);
                param.CreateSingleValueFilter("send_date_to", dteSendDateTo.Value);
                param.CreateSingleValueFilter("confirm_date_from", dteConfirmFrom.Value);
                param.CreateSingleValueFilter("confirm_date_to", dteConfirmTo.Value);
                param.CreateSingleValueFilter("index_field", lueIndexField.KeyValue);
                param.CreateSingleValueFilter("index_type", lueIndexType.KeyValue);
                // The office key is written only when an office id was supplied. A blank id
                // therefore adds no office condition.
                if (!string.IsNullOrEmpty(this.officeid))
                {
                    param.CreateSingleValueFilter("sender_office_id", this.officeid);
                }
                return param.ParamString;
            }
        }




        /// <summary>
        /// Puts every control in the same state the constructor leaves it in, including the grayed
        /// checkbox. It also drops the hidden office id.
        /// </summary>
        private void ClearFilter()
        {
            this.txtSSNo.Text = "";
            this.lueCust .KeyValue = null;
            this.txtCourierNO.Text = "";
            this.lueCourier.KeyValue = null;
            this.officeid = "";
            this.lueSender.KeyValue = null;
            this.chkConfirm.CheckState = CheckState.Indeterminate ;
            this.dteSendDateFrom.Value = null;
            this.dteSendDateTo.Value = null;
            this.dteConfirmFrom.Value = null;
            this.dteConfirmTo.Value = null;
            this.lueIndexField.KeyValue = null;
            this.lueIndexType.KeyValue = null;
        }



        /// <summary>
        /// Always clears first, so any key missing from the string ends up blank instead of keeping
        /// a value from an earlier call.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();
            // A null or empty string leaves the freshly cleared form as it is, and
            // CUtil.ParseFormArgs is not called.
            if (filter == null || filter == "")
            {
                return;
            }
            Hashtable args = CUtil.ParseFormArgs(filter);
            if (args.Count > 0)
            {

                if (args.Contains("ss_no"))
                {
                    txtSSNo.Text = args["ss_no"].ToString();
                }
                if (args.Contains("courier_no"))
                {
                    txtCourierNO.Text = args["courier_no"].ToString();
                }
                if (args.Contains("courier"))
                {
                    lueCourier.KeyValue = args["courier"].ToString();
                }
                if (args.Contains("confirm"))
                {
                    // The stored text must match the checkbox's checked or unchecked value for the
                    // box to show that state. For example, "T" ticks the box.
                    chkConfirm.EditValue = args["confirm"].ToString();
                }
                if (args.Contains("sender"))
                {
                    lueSender.KeyValue = args["sender"].ToString();                     
                }
                if (args.Contains("cust"))
                {
                    lueCust.KeyValue = args["cust"].ToString();
                }
                if (args.Contains("send_date_from"))
                {
                    dteSendDateFrom.Value = args["send_date_from"].ToString();
                }
                if (args.Contains("send_date_to"))
                {
                    dteSendDateTo.Value = args["send_date_to"].ToString();
                }
                if (args.Contains("confirm_date_from"))
                {
                    dteConfirmFrom.Value = args["confirm_date_from"].ToString();
                    // Setting a start date alone fills the end date with the current time. The
                    // confirm_date_to check runs after this, so an explicit end date still
                    // overwrites it.
                    dteConfirmTo.Value = System.DateTime.Now.ToString();
                }
                if (args.Contains("confirm_date_to"))
                {
                    dteConfirmTo.Value = args["confirm_date_to"].ToString();
                }
                if (args.Contains("index_field"))
                {
                    // Commas become semicolons before the value reaches the lookup, so "a,b" is
                    // assigned as "a;b". The sort type and the office id get the same change.
                    lueIndexField.KeyValue = args["index_field"].ToString().Replace(',',';');
                 }
                if (args.Contains("index_type"))
                {
                    lueIndexType.KeyValue = args["index_type"].ToString().Replace(',',';');
                }
                // ParamString writes the office id as sender_office_id; navigation arguments name
                // it officeid.
                if (args.Contains("sender_office_id"))
                {
                    this.officeid = args["sender_office_id"].ToString().Replace(',', ';');
                }
                // This key is checked second, so when both keys are present the officeid value
                // replaces sender_office_id.
                if (args.Contains("officeid"))
                {
                    this.officeid = args["officeid"].ToString().Replace(',', ';');                  
                }
                
             }
        }




        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dteSendDateFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSendDateTo = new PrivoVik.Client.Controls.CDateEdit();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.lueSender = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCourierNO = new DevExpress.XtraEditors.TextEdit();
            this.lueCourier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSSNo = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.dteConfirmTo);
            this.gpbFilter.Controls.Add(this.dteConfirmFrom);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.dteSendDateFrom);
            this.gpbFilter.Controls.Add(this.dteSendDateTo);
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.lueSender);
            this.gpbFilter.Controls.Add(this.label20);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.txtCourierNO);
            this.gpbFilter.Controls.Add(this.lueCourier);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.txtSSNo);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(395, 178);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            // 
            // dteConfirmTo
            // 
            this.dteConfirmTo.CustomFormat = "MM/dd/yy";
            this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteConfirmTo.EditValue = "____-__-__";
            this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirmTo.IsNull = true;
            this.dteConfirmTo.Location = new System.Drawing.Point(268, 128);
            this.dteConfirmTo.Name = "dteConfirmTo";
            this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteConfirmFrom.IsNull = true;
            this.dteConfirmFrom.Location = new System.Drawing.Point(72, 128);
            this.dteConfirmFrom.Name = "dteConfirmFrom";
            this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteConfirmFrom.ReadOnly = false;
            this.dteConfirmFrom.Size = new System.Drawing.Size(114, 21);
            this.dteConfirmFrom.TabIndex = 7;
            this.dteConfirmFrom.Value = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(201, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "到";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "审核日期";
            // 
            // dteSendDateFrom
            // 
            this.dteSendDateFrom.CustomFormat = "MM/dd/yy";
            this.dteSendDateFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSendDateFrom.EditValue = "____-__-__";
            this.dteSendDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSendDateFrom.IsNull = true;
            this.dteSendDateFrom.Location = new System.Drawing.Point(71, 101);
            this.dteSendDateFrom.Name = "dteSendDateFrom";
            this.dteSendDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSendDateFrom.ReadOnly = false;
            this.dteSendDateFrom.Size = new System.Drawing.Size(116, 21);
            this.dteSendDateFrom.TabIndex = 5;
            this.dteSendDateFrom.Value = null;
            // 
            // dteSendDateTo
            // 
            this.dteSendDateTo.CustomFormat = "MM/dd/yy";
            this.dteSendDateTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSendDateTo.EditValue = "____-__-__";
            this.dteSendDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
            this.dteSendDateTo.IsNull = true;
            this.dteSendDateTo.Location = new System.Drawing.Point(268, 100);
            this.dteSendDateTo.Name = "dteSendDateTo";
            this.dteSendDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSendDateTo.ReadOnly = false;
            this.dteSendDateTo.Size = new System.Drawing.Size(115, 21);
            this.dteSendDateTo.TabIndex = 6;
            this.dteSendDateTo.Value = null;
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(69, 153);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(75, 19);
            this.chkConfirm.TabIndex = 9;
            // 
            // lueSender
            // 
            this.lueSender.CodeTableName = "bs_user";
            this.lueSender.EditValue = "";
            this.lueSender.KeyValue = "";
            this.lueSender.LastSelectRows = null;
            this.lueSender.Location = new System.Drawing.Point(268, 46);
            this.lueSender.Name = "lueSender";
            this.lueSender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSender.Properties.CodeTableName = "bs_user";
            this.lueSender.ReadOnly = false;
            this.lueSender.RemoteFilters = null;
            this.lueSender.Size = new System.Drawing.Size(115, 21);
            this.lueSender.TabIndex = 2;
            this.lueSender.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(200, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 24;
            this.label20.Text = "寄样人";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "寄样日期";
            // 
            // txtCourierNO
            // 
            this.txtCourierNO.Location = new System.Drawing.Point(71, 73);
            this.txtCourierNO.Name = "txtCourierNO";
            this.txtCourierNO.Size = new System.Drawing.Size(115, 21);
            this.txtCourierNO.TabIndex = 3;
            // 
            // lueCourier
            // 
            this.lueCourier.CodeTableName = "crm_courier";
            this.lueCourier.EditValue = "";
            this.lueCourier.KeyValue = "";
            this.lueCourier.LastSelectRows = null;
            this.lueCourier.Location = new System.Drawing.Point(268, 73);
            this.lueCourier.Name = "lueCourier";
            this.lueCourier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCourier.Properties.CodeTableName = "crm_courier";
            this.lueCourier.ReadOnly = false;
            this.lueCourier.RemoteFilters = null;
            this.lueCourier.Size = new System.Drawing.Size(115, 21);
            this.lueCourier.TabIndex = 4;
            this.lueCourier.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "快递公司";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "快递单号";
            // 
            // txtSSNo
            // 
            this.txtSSNo.Location = new System.Drawing.Point(71, 46);
            this.txtSSNo.Name = "txtSSNo";
            this.txtSSNo.Size = new System.Drawing.Size(115, 21);
            this.txtSSNo.TabIndex = 1;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(71, 19);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(312, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(11, 24);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "寄样单号";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(281, 222);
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
            this.btnOK.Location = new System.Drawing.Point(35, 222);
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
            this.gpbIndex.Location = new System.Drawing.Point(0, 178);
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
            this.lueIndexField.CodeTableName = "bs_codedict_SSIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(72, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_SSIndexField";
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
            this.btnReset.Location = new System.Drawing.Point(157, 222);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // FrmSendSampleFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 253);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendSampleFilter";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "寄样查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSNo.Properties)).EndInit();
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
