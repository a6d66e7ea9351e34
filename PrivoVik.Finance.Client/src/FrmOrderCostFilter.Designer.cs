namespace PrivoVik.Finance.Client
{
	partial class FrmOrderCostFilter
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.grpFiReceMoney = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtSoNo = new PrivoVik.Client.Controls.CTextEdit();
			this.txtPreReceiveAllAmout = new PrivoVik.Client.Controls.CTextEdit();
			this.dteDeadlineFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.dteDeadlineTo = new PrivoVik.Client.Controls.CDateEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.txtShipNo = new PrivoVik.Client.Controls.CTextEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.txtOrderNo = new PrivoVik.Client.Controls.CTextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.chkOk = new PrivoVik.Client.Controls.CCheckEdit();
			this.dteSendDateFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.dteSendDateTo = new PrivoVik.Client.Controls.CDateEdit();
			this.spngross_amount = new PrivoVik.Client.Controls.CSpinEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.luecust_name = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.grpFiReceMoney.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreReceiveAllAmout.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteDeadlineFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteDeadlineTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOk.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSendDateFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSendDateTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spngross_amount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luecust_name.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(30, 188);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 18;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(279, 188);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(146, 188);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 19;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// grpFiReceMoney
			// 
			this.grpFiReceMoney.Controls.Add(this.label10);
			this.grpFiReceMoney.Controls.Add(this.label9);
			this.grpFiReceMoney.Controls.Add(this.txtSoNo);
			this.grpFiReceMoney.Controls.Add(this.txtPreReceiveAllAmout);
			this.grpFiReceMoney.Controls.Add(this.dteDeadlineFrom);
			this.grpFiReceMoney.Controls.Add(this.label7);
			this.grpFiReceMoney.Controls.Add(this.dteDeadlineTo);
			this.grpFiReceMoney.Controls.Add(this.label8);
			this.grpFiReceMoney.Controls.Add(this.txtShipNo);
			this.grpFiReceMoney.Controls.Add(this.label4);
			this.grpFiReceMoney.Controls.Add(this.txtOrderNo);
			this.grpFiReceMoney.Controls.Add(this.label2);
			this.grpFiReceMoney.Controls.Add(this.chkOk);
			this.grpFiReceMoney.Controls.Add(this.dteSendDateFrom);
			this.grpFiReceMoney.Controls.Add(this.label5);
			this.grpFiReceMoney.Controls.Add(this.dteSendDateTo);
			this.grpFiReceMoney.Controls.Add(this.spngross_amount);
			this.grpFiReceMoney.Controls.Add(this.label6);
			this.grpFiReceMoney.Controls.Add(this.label3);
			this.grpFiReceMoney.Controls.Add(this.luecust_name);
			this.grpFiReceMoney.Controls.Add(this.label1);
			this.grpFiReceMoney.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpFiReceMoney.Location = new System.Drawing.Point(0, 0);
			this.grpFiReceMoney.Name = "grpFiReceMoney";
			this.grpFiReceMoney.Size = new System.Drawing.Size(405, 172);
			this.grpFiReceMoney.TabIndex = 17;
			this.grpFiReceMoney.TabStop = false;
			this.grpFiReceMoney.Text = "条件";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(7, 131);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 48;
			this.label10.Text = "销售单号";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(204, 131);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 47;
			this.label9.Text = "预收总金额";
			// 
			// txtSoNo
			// 
			this.txtSoNo.Location = new System.Drawing.Point(72, 126);
			this.txtSoNo.Name = "txtSoNo";
			this.txtSoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSoNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtSoNo.Properties.RegexExpress = null;
			this.txtSoNo.RegexExpress = null;
			this.txtSoNo.Size = new System.Drawing.Size(115, 21);
			this.txtSoNo.TabIndex = 46;
			// 
			// txtPreReceiveAllAmout
			// 
			this.txtPreReceiveAllAmout.Location = new System.Drawing.Point(278, 126);
			this.txtPreReceiveAllAmout.Name = "txtPreReceiveAllAmout";
			this.txtPreReceiveAllAmout.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtPreReceiveAllAmout.Properties.Appearance.Options.UseBackColor = true;
			this.txtPreReceiveAllAmout.Properties.RegexExpress = null;
			this.txtPreReceiveAllAmout.RegexExpress = null;
			this.txtPreReceiveAllAmout.Size = new System.Drawing.Size(115, 21);
			this.txtPreReceiveAllAmout.TabIndex = 45;
			// 
			// dteDeadlineFrom
			// 
			this.dteDeadlineFrom.CustomFormat = "MM/dd/yy";
			this.dteDeadlineFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteDeadlineFrom.EditValue = "____-__-__";
			this.dteDeadlineFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
			this.dteDeadlineFrom.IsNull = true;
			this.dteDeadlineFrom.Location = new System.Drawing.Point(73, 72);
			this.dteDeadlineFrom.Name = "dteDeadlineFrom";
			this.dteDeadlineFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.dteDeadlineFrom.ReadOnly = false;
			this.dteDeadlineFrom.Size = new System.Drawing.Size(115, 21);
			this.dteDeadlineFrom.TabIndex = 44;
			this.dteDeadlineFrom.Value = null;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(204, 77);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 12);
			this.label7.TabIndex = 43;
			this.label7.Text = "到";
			// 
			// dteDeadlineTo
			// 
			this.dteDeadlineTo.CustomFormat = "MM/dd/yy";
			this.dteDeadlineTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteDeadlineTo.EditValue = "____-__-__";
			this.dteDeadlineTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
			this.dteDeadlineTo.IsNull = true;
			this.dteDeadlineTo.Location = new System.Drawing.Point(278, 72);
			this.dteDeadlineTo.Name = "dteDeadlineTo";
			this.dteDeadlineTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.dteDeadlineTo.ReadOnly = false;
			this.dteDeadlineTo.Size = new System.Drawing.Size(115, 21);
			this.dteDeadlineTo.TabIndex = 42;
			this.dteDeadlineTo.Value = null;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 104);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 41;
			this.label8.Text = "装运日期";
			// 
			// txtShipNo
			// 
			this.txtShipNo.Location = new System.Drawing.Point(278, 18);
			this.txtShipNo.Name = "txtShipNo";
			this.txtShipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtShipNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtShipNo.Properties.RegexExpress = null;
			this.txtShipNo.RegexExpress = null;
			this.txtShipNo.Size = new System.Drawing.Size(115, 21);
			this.txtShipNo.TabIndex = 40;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(204, 21);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 39;
			this.label4.Text = "出货单号";
			// 
			// txtOrderNo
			// 
			this.txtOrderNo.Location = new System.Drawing.Point(73, 43);
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtOrderNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtOrderNo.Properties.RegexExpress = null;
			this.txtOrderNo.RegexExpress = null;
			this.txtOrderNo.Size = new System.Drawing.Size(115, 21);
			this.txtOrderNo.TabIndex = 38;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 35;
			this.label2.Text = "应收款单号";
			// 
			// chkOk
			// 
			this.chkOk.EditValue = "F";
			this.chkOk.Location = new System.Drawing.Point(70, 147);
			this.chkOk.Name = "chkOk";
			this.chkOk.Properties.AllowGrayed = true;
			this.chkOk.Properties.Caption = "审核";
			this.chkOk.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			this.chkOk.Properties.ValueChecked = "T";
			this.chkOk.Properties.ValueUnchecked = "F";
			this.chkOk.Size = new System.Drawing.Size(49, 19);
			this.chkOk.TabIndex = 34;
			// 
			// dteSendDateFrom
			// 
			this.dteSendDateFrom.CustomFormat = "MM/dd/yy";
			this.dteSendDateFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteSendDateFrom.EditValue = "____-__-__";
			this.dteSendDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
			this.dteSendDateFrom.IsNull = true;
			this.dteSendDateFrom.Location = new System.Drawing.Point(72, 99);
			this.dteSendDateFrom.Name = "dteSendDateFrom";
			this.dteSendDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.dteSendDateFrom.ReadOnly = false;
			this.dteSendDateFrom.Size = new System.Drawing.Size(115, 21);
			this.dteSendDateFrom.TabIndex = 33;
			this.dteSendDateFrom.Value = null;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(204, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 12);
			this.label5.TabIndex = 32;
			this.label5.Text = "到";
			// 
			// dteSendDateTo
			// 
			this.dteSendDateTo.CustomFormat = "MM/dd/yy";
			this.dteSendDateTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteSendDateTo.EditValue = "____-__-__";
			this.dteSendDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
			this.dteSendDateTo.IsNull = true;
			this.dteSendDateTo.Location = new System.Drawing.Point(278, 99);
			this.dteSendDateTo.Name = "dteSendDateTo";
			this.dteSendDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.dteSendDateTo.ReadOnly = false;
			this.dteSendDateTo.Size = new System.Drawing.Size(115, 21);
			this.dteSendDateTo.TabIndex = 31;
			this.dteSendDateTo.Value = null;
			// 
			// spngross_amount
			// 
			this.spngross_amount.Digits = 0;
			this.spngross_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spngross_amount.Location = new System.Drawing.Point(278, 45);
			this.spngross_amount.Name = "spngross_amount";
			this.spngross_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.spngross_amount.Properties.Digits = 0;
			this.spngross_amount.Properties.DisplayFormat.FormatString = "#,##0.###";
			this.spngross_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spngross_amount.Properties.EditFormat.FormatString = "0.###";
			this.spngross_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spngross_amount.Properties.Mask.EditMask = "\\d+\\.{0,1}\\d{0,2}";
			this.spngross_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.spngross_amount.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
			this.spngross_amount.Size = new System.Drawing.Size(116, 21);
			this.spngross_amount.TabIndex = 30;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 77);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 11;
			this.label6.Text = "货款到期日";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(204, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "金额";
			// 
			// luecust_name
			// 
			this.luecust_name.CodeTableName = "crm_info_cooperate";
			this.luecust_name.EditValue = "";
			this.luecust_name.KeyValue = "";
			this.luecust_name.LastSelectRows = null;
			this.luecust_name.Location = new System.Drawing.Point(73, 16);
			this.luecust_name.Name = "luecust_name";
			this.luecust_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.luecust_name.Properties.CodeTableName = "crm_info_cooperate";
			this.luecust_name.ReadOnly = false;
			this.luecust_name.RemoteFilters = null;
			this.luecust_name.Size = new System.Drawing.Size(115, 21);
			this.luecust_name.TabIndex = 1;
			this.luecust_name.TextValue = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "客户名称";
			// 
			// FrmOrderCostFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(405, 223);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.grpFiReceMoney);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FrmOrderCostFilter";
			this.Text = "应收款登记查询";
			this.grpFiReceMoney.ResumeLayout(false);
			this.grpFiReceMoney.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreReceiveAllAmout.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteDeadlineFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteDeadlineTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOk.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSendDateFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSendDateTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spngross_amount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luecust_name.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.GroupBox grpFiReceMoney;
		private PrivoVik.Client.Controls.CCheckEdit chkOk;
		private PrivoVik.Client.Controls.CDateEdit dteSendDateFrom;
		private System.Windows.Forms.Label label5;
		private PrivoVik.Client.Controls.CDateEdit dteSendDateTo;
		private PrivoVik.Client.Controls.CSpinEdit spngross_amount;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private PrivoVik.Client.Controls.CLookUpEdit luecust_name;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CTextEdit txtOrderNo;
		private PrivoVik.Client.Controls.CDateEdit dteDeadlineFrom;
		private System.Windows.Forms.Label label7;
		private PrivoVik.Client.Controls.CDateEdit dteDeadlineTo;
		private System.Windows.Forms.Label label8;
		private PrivoVik.Client.Controls.CTextEdit txtShipNo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private PrivoVik.Client.Controls.CTextEdit txtSoNo;
		private PrivoVik.Client.Controls.CTextEdit txtPreReceiveAllAmout;
	}
}
