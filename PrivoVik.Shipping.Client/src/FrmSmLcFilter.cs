/*
 * Shows a fixed-size dialog for picking search criteria: customer, sales order number, letter of
 * credit number, operator, a three-state check-status box and two date ranges. It turns these to
 * and from a key/value filter string. InitFilter first clears every control, then fills in
 * whichever keys the parsed string holds. ParamString rebuilds a string from the current controls
 * using the same nine keys. The OK and Cancel buttons close the dialog only through their
 * DialogResult values, while Reset clears the controls and leaves the dialog open.
 */
namespace PrivoVik.Shipping.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmSmLcFilter : Form
    {
        private IContainer components = null;
        private GroupBox gpbFilter;
        private CDateEdit dteSendDateFrom;
        private CDateEdit dteSendDateTo;
        private CLookUpEdit lueOperation;
        private Label label20;
        private Label label5;
        private Label label4;
        private CTextEdit txtLcNo;
        private CLookUpEdit lueCust;
        private Label lblOffice;
        private Label label1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnReset;
        /// <summary>
        /// AllowGrayed gives this box a third state besides the checked "T" and unchecked "F"
        /// values, and that third state is where the form starts and resets to.
        /// </summary>
        private CCheckEdit chkConfirm;
        private CDateEdit dteLastDateTo;
        private Label label3;
        private CDateEdit dteLastDateFrom;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtSoNo;
        private Label lblSoNo;

        public FrmSmLcFilter()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because the designer code never sets CheckState,
            // so the box would otherwise start unchecked.
            this.chkConfirm.CheckState = CheckState.Indeterminate;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        /// <summary>
        /// Shared by the Reset button and by InitFilter, so a key missing from an incoming filter
        /// never keeps a value from earlier use of the form.
        /// </summary>
        private void ClearFilter()
        {
            this.txtLcNo.Text = "";
            this.lueCust.KeyValue = null;
            this.txtSoNo.Text = "";
            this.lueOperation.KeyValue = null;
            this.chkConfirm.CheckState = CheckState.Indeterminate;
            this.dteSendDateFrom.Value = null;
            this.dteSendDateTo.Value = null;
            this.dteLastDateFrom.Value = null;
            this.dteLastDateTo.Value = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gpbFilter = new GroupBox();
            this.dteLastDateTo = new CDateEdit();
            this.label3 = new Label();
            this.dteLastDateFrom = new CDateEdit();
            this.label2 = new Label();
            this.chkConfirm = new CCheckEdit();
            this.dteSendDateFrom = new CDateEdit();
            this.dteSendDateTo = new CDateEdit();
            this.lueOperation = new CLookUpEdit();
            this.label20 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.txtLcNo = new CTextEdit();
            this.lueCust = new CLookUpEdit();
            this.lblOffice = new Label();
            this.label1 = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnReset = new Button();
            this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
            this.lblSoNo = new Label();
            this.gpbFilter.SuspendLayout();
            ((ISupportInitialize) this.dteLastDateTo.Properties).BeginInit();
            ((ISupportInitialize) this.dteLastDateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.chkConfirm.Properties).BeginInit();
            ((ISupportInitialize) this.dteSendDateFrom.Properties).BeginInit();
            ((ISupportInitialize) this.dteSendDateTo.Properties).BeginInit();
            ((ISupportInitialize) this.lueOperation.Properties).BeginInit();
            ((ISupportInitialize) this.txtLcNo.Properties).BeginInit();
            ((ISupportInitialize) this.lueCust.Properties).BeginInit();
            ((ISupportInitialize) this.txtSoNo.Properties).BeginInit();
            base.SuspendLayout();
            this.gpbFilter.Controls.Add(this.txtSoNo);
            this.gpbFilter.Controls.Add(this.lblSoNo);
            this.gpbFilter.Controls.Add(this.dteLastDateTo);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.dteLastDateFrom);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.chkConfirm);
            this.gpbFilter.Controls.Add(this.dteSendDateFrom);
            this.gpbFilter.Controls.Add(this.dteSendDateTo);
            this.gpbFilter.Controls.Add(this.lueOperation);
            this.gpbFilter.Controls.Add(this.label20);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.txtLcNo);
            this.gpbFilter.Controls.Add(this.lueCust);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Dock = DockStyle.Top;
            this.gpbFilter.Location = new Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new Size(0x198, 0x9c);
            this.gpbFilter.TabIndex = 5;
            this.gpbFilter.TabStop = false;
            this.dteLastDateTo.CustomFormat = "MM/dd/yy";
            this.dteLastDateTo.DateValue = new DateTime(0x7d8, 1, 15, 0, 0, 0, 0);
            this.dteLastDateTo.EditValue = "____-__-__";
            this.dteLastDateTo.Format = EDateTimeFormat.Day;
            this.dteLastDateTo.IsNull = true;
            this.dteLastDateTo.Location = new Point(0x11c, 0x67);
            this.dteLastDateTo.Name = "dteLastDateTo";
            this.dteLastDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteLastDateTo.ReadOnly = false;
            this.dteLastDateTo.Size = new Size(0x73, 0x15);
            this.dteLastDateTo.TabIndex = 0x24;
            this.dteLastDateTo.Value = null;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0xee, 0x6c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x11, 12);
            this.label3.TabIndex = 0x25;
            this.label3.Text = "到";
            this.dteLastDateFrom.CustomFormat = "MM/dd/yy";
            this.dteLastDateFrom.DateValue = new DateTime(0x7d8, 1, 15, 0, 0, 0, 0);
            this.dteLastDateFrom.EditValue = "____-__-__";
            this.dteLastDateFrom.Format = EDateTimeFormat.Day;
            this.dteLastDateFrom.IsNull = true;
            this.dteLastDateFrom.Location = new Point(0x55, 0x65);
            this.dteLastDateFrom.Name = "dteLastDateFrom";
            this.dteLastDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteLastDateFrom.ReadOnly = false;
            this.dteLastDateFrom.Size = new Size(0x74, 0x15);
            this.dteLastDateFrom.TabIndex = 0x22;
            this.dteLastDateFrom.Value = null;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 0x6a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4d, 12);
            this.label2.TabIndex = 0x23;
            this.label2.Text = "最晚装运日期";
            this.chkConfirm.Location = new Point(0x54, 0x80);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.AllowGrayed = true;
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new Size(0x4b, 0x13);
            this.chkConfirm.TabIndex = 0x21;
            this.dteSendDateFrom.CustomFormat = "MM/dd/yy";
            this.dteSendDateFrom.DateValue = new DateTime(0x7d8, 1, 15, 0, 0, 0, 0);
            this.dteSendDateFrom.EditValue = "____-__-__";
            this.dteSendDateFrom.Format = EDateTimeFormat.Day;
            this.dteSendDateFrom.IsNull = true;
            this.dteSendDateFrom.Location = new Point(0x56, 0x4a);
            this.dteSendDateFrom.Name = "dteSendDateFrom";
            this.dteSendDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteSendDateFrom.ReadOnly = false;
            this.dteSendDateFrom.Size = new Size(0x74, 0x15);
            this.dteSendDateFrom.TabIndex = 5;
            this.dteSendDateFrom.Value = null;
            this.dteSendDateTo.CustomFormat = "MM/dd/yy";
            this.dteSendDateTo.DateValue = new DateTime(0x7d8, 1, 15, 0, 0, 0, 0);
            this.dteSendDateTo.EditValue = "____-__-__";
            this.dteSendDateTo.Format = EDateTimeFormat.Day;
            this.dteSendDateTo.IsNull = true;
            this.dteSendDateTo.Location = new Point(0x11c, 0x4a);
            this.dteSendDateTo.Name = "dteSendDateTo";
            this.dteSendDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteSendDateTo.ReadOnly = false;
            this.dteSendDateTo.Size = new Size(0x73, 0x15);
            this.dteSendDateTo.TabIndex = 6;
            this.dteSendDateTo.Value = null;
            this.lueOperation.CodeTableName = "bs_user";
            this.lueOperation.EditValue = "";
            this.lueOperation.KeyValue = "";
            this.lueOperation.LastSelectRows = null;
            this.lueOperation.Location = new Point(0x11c, 0x2e);
            this.lueOperation.Name = "lueOperation";
            this.lueOperation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.lueOperation.Properties.CodeTableName = "bs_user";
            this.lueOperation.ReadOnly = false;
            this.lueOperation.RemoteFilters = null;
            this.lueOperation.Size = new Size(0x73, 0x15);
            this.lueOperation.TabIndex = 2;
            this.lueOperation.TextValue = "";
            this.label20.AutoSize = true;
            this.label20.Location = new Point(0xdf, 0x33);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x29, 12);
            this.label20.TabIndex = 0x18;
            this.label20.Text = "业务员";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xee, 0x4f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x11, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "到";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(11, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x35, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "来证日期";
            this.txtLcNo.Location = new Point(0x56, 0x2e);
            this.txtLcNo.Name = "txtLcNo";
            this.txtLcNo.Properties.RegexExpress = null;
            this.txtLcNo.RegexExpress = null;
            this.txtLcNo.Size = new Size(0x73, 0x15);
            this.txtLcNo.TabIndex = 1;
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new Point(0x55, 0x13);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new Size(0x75, 0x15);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new Point(11, 0x18);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new Size(0x1d, 12);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "客户";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 0x33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "信用证号";
            this.btnOK.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(0x23, 0xab);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnCancel.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x11c, 0xab);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnReset.Location = new Point(0xa3, 0xab);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(0x4b, 0x17);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.txtSoNo.Location = new Point(0x11c, 0x13);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Properties.MaxLength = 50;
            this.txtSoNo.Size = new Size(0x73, 0x15);
            this.txtSoNo.TabIndex = 0x26;
            this.lblSoNo.AutoSize = true;
            this.lblSoNo.Location = new Point(0xd5, 0x16);
            this.lblSoNo.Name = "lblSoNo";
            this.lblSoNo.Size = new Size(0x41, 12);
            this.lblSoNo.TabIndex = 0x27;
            this.lblSoNo.Text = "销售订单号";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x198, 0xca);
            base.Controls.Add(this.gpbFilter);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnReset);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSmLcFilter";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "信用证查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((ISupportInitialize) this.dteLastDateTo.Properties).EndInit();
            ((ISupportInitialize) this.dteLastDateFrom.Properties).EndInit();
            ((ISupportInitialize) this.chkConfirm.Properties).EndInit();
            ((ISupportInitialize) this.dteSendDateFrom.Properties).EndInit();
            ((ISupportInitialize) this.dteSendDateTo.Properties).EndInit();
            ((ISupportInitialize) this.lueOperation.Properties).EndInit();
            ((ISupportInitialize) this.txtLcNo.Properties).EndInit();
            ((ISupportInitialize) this.lueCust.Properties).EndInit();
            ((ISupportInitialize) this.txtSoNo.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// A null or empty filter leaves the form cleared. Every key is optional and each value is
        /// applied through ToString. For example, a string holding only lc_no and cust_id sets
        /// those two controls and leaves the rest empty, with the check box grayed.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();
            if ((filter != null) && (filter != ""))
            {
                Hashtable hashtable = PrivoVik.Common.CUtil.ParseFormArgs(filter);
                if (hashtable.Count > 0)
                {
                    if (hashtable.Contains("lc_no"))
                    {
                        this.txtLcNo.EditValue = hashtable["lc_no"].ToString();
                    }
                    if (hashtable.Contains("check_status"))
                    {
                        this.chkConfirm.EditValue = hashtable["check_status"].ToString();
                    }
                    if (hashtable.Contains("so_no"))
                    {
                        this.txtSoNo.EditValue = hashtable["so_no"].ToString();
                    }
                    if (hashtable.Contains("op_user_id"))
                    {
                        this.lueOperation.KeyValue = hashtable["op_user_id"].ToString();
                    }
                    if (hashtable.Contains("cust_id"))
                    {
                        this.lueCust.KeyValue = hashtable["cust_id"].ToString();
                    }
                    if (hashtable.Contains("issue_date_from"))
                    {
                        // Dates arrive as strings and are given straight to Value, so parsing them
                        // is left to CDateEdit.
                        this.dteSendDateFrom.Value = hashtable["issue_date_from"].ToString();
                    }
                    if (hashtable.Contains("issue_date_to"))
                    {
                        this.dteSendDateTo.Value = hashtable["issue_date_to"].ToString();
                    }
                    if (hashtable.Contains("last_date_from"))
                    {
                        this.dteLastDateFrom.Value = hashtable["last_date_from"].ToString();
                    }
                    if (hashtable.Contains("last_date_to"))
                    {
                        this.dteLastDateTo.Value = hashtable["last_date_to"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// This is built fresh on every read from the controls' current values. All nine keys go to
        /// CreateSingleValueFilter, and CParamString decides how empty values are handled. Text
        /// boxes pass Text, lookups pass KeyValue, the check box passes EditValue and the dates
        /// pass Value.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString cp = new CParamString();
                cp.CreateSingleValueFilter("lc_no", this.txtLcNo.Text);
                cp.CreateSingleValueFilter("cust_id", this.lueCust.KeyValue);
                cp.CreateSingleValueFilter("so_no", this.txtSoNo.Text);
                cp.CreateSingleValueFilter("op_user_id", this.lueOperation.KeyValue);
                cp.CreateSingleValueFilter("check_status", this.chkConfirm.EditValue);
                cp.CreateSingleValueFilter("issue_date_from", this.dteSendDateFrom.Value);
                cp.CreateSingleValueFilter("issue_date_to", this.dteSendDateTo.Value);
                cp.CreateSingleValueFilter("last_date_from", this.dteLastDateFrom.Value);
                cp.CreateSingleValueFilter("last_date_to", this.dteLastDateTo.Value);
                return cp.ParamString;
            }
        }
    }
}
