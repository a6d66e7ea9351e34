/*
 * A dialog that edits search criteria: a number text field, customer and user lookups keyed by id,
 * a three-state check-status box, and a from/to date range. InitFilter clears the fields and then
 * loads them from a filter string. ParamString reads the same fields back into a parameter string
 * under the same key names. Reset clears the fields, and the OK and Cancel buttons close the
 * dialog through their DialogResult.
 */
namespace PrivoVik.Finance.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmSoLcFilter : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private Button btnReset;
        private IContainer components;
        private CCheckEdit chkConfirm;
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

        public FrmSoLcFilter()
        {
            this.InitializeComponent();
            // Starting grayed means the box has neither its "T" (checked) nor its "F" (unchecked)
            // value.
            this.chkConfirm.CheckState = CheckState.Indeterminate;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }

        /// <summary>
        /// Resets every field that InitFilter sets and ParamString reads, including putting the
        /// check box back into its grayed state.
        /// </summary>
        private void ClearFilter()
        {
            this.txtLcNo.Text = "";
            this.lueCust.KeyValue = null;
            this.lueOperation.KeyValue = null;
            this.chkConfirm.CheckState = CheckState.Indeterminate;
            this.dteSendDateFrom.Value = null;
            this.dteSendDateTo.Value = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Reset gets a Click handler here; OK and Cancel close a modal dialog through their
        /// DialogResult instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new GroupBox();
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
            this.gpbFilter.SuspendLayout();
            this.chkConfirm.Properties.BeginInit();
            this.dteSendDateFrom.Properties.BeginInit();
            this.dteSendDateTo.Properties.BeginInit();
            this.lueOperation.Properties.BeginInit();
            this.txtLcNo.Properties.BeginInit();
            this.lueCust.Properties.BeginInit();
            base.SuspendLayout();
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
            this.gpbFilter.Size = new Size(0x18c, 130);
            this.gpbFilter.TabIndex = 5;
            this.gpbFilter.TabStop = false;
            this.chkConfirm.Location = new Point(70, 0x69);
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
            this.dteSendDateFrom.Format = EDateTimeFormat.DateTime;
            this.dteSendDateFrom.IsNull = true;
            this.dteSendDateFrom.Location = new Point(0x47, 0x4a);
            this.dteSendDateFrom.Name = "dteSendDateFrom";
            this.dteSendDateFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dteSendDateFrom.ReadOnly = false;
            this.dteSendDateFrom.Size = new Size(0x74, 0x15);
            this.dteSendDateFrom.TabIndex = 5;
            this.dteSendDateFrom.Value = null;
            this.dteSendDateTo.CustomFormat = "MM/dd/yy";
            this.dteSendDateTo.DateValue = new DateTime(0x7d8, 1, 15, 0, 0, 0, 0);
            this.dteSendDateTo.EditValue = "____-__-__";
            this.dteSendDateTo.Format = EDateTimeFormat.DateTime;
            this.dteSendDateTo.IsNull = true;
            this.dteSendDateTo.Location = new Point(0x10c, 0x4a);
            this.dteSendDateTo.Name = "dteSendDateTo";
            this.dteSendDateTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dteSendDateTo.ReadOnly = false;
            this.dteSendDateTo.Size = new Size(0x73, 0x15);
            this.dteSendDateTo.TabIndex = 6;
            this.dteSendDateTo.Value = null;
            this.lueOperation.CodeTableName = "bs_user";
            this.lueOperation.EditValue = "";
            this.lueOperation.KeyValue = "";
            this.lueOperation.LastSelectRows = null;
            this.lueOperation.Location = new Point(0x10c, 0x2e);
            this.lueOperation.Name = "lueOperation";
            this.lueOperation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.lueOperation.Properties.CodeTableName = "bs_user";
            this.lueOperation.ReadOnly = false;
            this.lueOperation.RemoteFilters = null;
            this.lueOperation.Size = new Size(0x73, 0x15);
            this.lueOperation.TabIndex = 2;
            this.lueOperation.TextValue = "";
            this.label20.AutoSize = true;
            this.label20.Location = new Point(0xcf, 0x33);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x29, 12);
            this.label20.TabIndex = 0x18;
            this.label20.Text = "业务员";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xcf, 80);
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
            this.txtLcNo.Location = new Point(0x47, 0x2e);
            this.txtLcNo.Name = "txtLcNo";
            this.txtLcNo.Properties.RegexExpress = null;
            this.txtLcNo.RegexExpress = null;
            this.txtLcNo.Size = new Size(0x73, 0x15);
            this.txtLcNo.TabIndex = 1;
            this.lueCust.CodeTableName = "crm_info_cooperate";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new Point(0x47, 0x13);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.lueCust.Properties.CodeTableName = "crm_info_cooperate";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new Size(0x138, 0x15);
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
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(0x24, 0x90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x11d, 0x90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnReset.Location = new Point(0xa4, 0x90);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(0x4b, 0x17);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x18c, 0xb3);
            base.Controls.Add(this.gpbFilter);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnReset);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSoLcFilter";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "信用证查询";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            this.chkConfirm.Properties.EndInit();
            this.dteSendDateFrom.Properties.EndInit();
            this.dteSendDateTo.Properties.EndInit();
            this.lueOperation.Properties.EndInit();
            this.txtLcNo.Properties.EndInit();
            this.lueCust.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clearing first means any key missing from the filter leaves its field empty rather than
        /// holding an earlier value. A null or empty filter returns a blank form, and unrecognised
        /// keys are ignored. For example, a filter holding only lc_no and cust_id fills just those
        /// two fields.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();
            if ((filter == null) || (filter == ""))
            {
                return;
            }
            Hashtable argTable = CUtil.ParseFormArgs(filter);
            if (argTable.Count > 0)
            {
                if (argTable.Contains("lc_no"))
                {
                    this.txtLcNo.EditValue = argTable["lc_no"].ToString();
                }
                if (argTable.Contains("check_status"))
                {
                    // The chosen state depends on this string matching "T" or "F", the check box's
                    // configured values.
                    this.chkConfirm.EditValue = argTable["check_status"].ToString();
                }
                if (argTable.Contains("op_user_id"))
                {
                    this.lueOperation.KeyValue = argTable["op_user_id"].ToString();
                }
                if (argTable.Contains("cust_id"))
                {
                    this.lueCust.KeyValue = argTable["cust_id"].ToString();
                }
                if (argTable.Contains("issue_date_from"))
                {
                    this.dteSendDateFrom.Value = argTable["issue_date_from"].ToString();
                }
                if (argTable.Contains("issue_date_to"))
                {
                    this.dteSendDateTo.Value = argTable["issue_date_to"].ToString();
                }
            }
        }

        public string ParamString
        {
            get
            {
                CParamString paramString = new CParamString();
                // The number comes from Text, while the two lookups below pass their KeyValue ids,
                // not their display text.
                paramString.CreateSingleValueFilter("lc_no", this.txtLcNo.Text);
                paramString.CreateSingleValueFilter("cust_id", this.lueCust.KeyValue);
                paramString.CreateSingleValueFilter("op_user_id", this.lueOperation.KeyValue);
                paramString.CreateSingleValueFilter("check_status", this.chkConfirm.EditValue);
                paramString.CreateSingleValueFilter("issue_date_from", this.dteSendDateFrom.Value);
                paramString.CreateSingleValueFilter("issue_date_to", this.dteSendDateTo.Value);
                return paramString.ParamString;
            }
        }
    }
}
