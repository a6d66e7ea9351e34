/*
 * A Windows Forms dialog that collects search conditions for payment applications and converts
 * between those controls and a parameter string. The conditions are supplier, applicant,
 * application number, purchase order number, three from/to date ranges and two T/F check boxes.
 * The ParamString property builds the string from the current control values each time it is read.
 * InitFilter parses a string back into the controls. ClearFilter is shared by InitFilter and the
 * reset button, so both start from the same blank state. OK and Cancel close the form only through
 * their DialogResult settings.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Finance.Client
{
	/// <summary>
	/// FrmApplyPayFilter 的摘要说明。
	/// </summary>
	public class FrmApplyPayFilter : PrivoVik.Client.Common.Client.frmFilterBase
	{
		#region 设计器生成的代码

		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, and only if the
			// container exists; the base class is always called last.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.grpFiReceMoney = new System.Windows.Forms.GroupBox();
			this.dteApprovePayTo = new PrivoVik.Client.Controls.CDateEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.dteApprovePayFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.dteApplyPayTo = new PrivoVik.Client.Controls.CDateEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.dteApplyPayFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.lueApplyUser = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.dteApplyTo = new PrivoVik.Client.Controls.CDateEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPoNo = new PrivoVik.Client.Controls.CTextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtApplyPayNo = new PrivoVik.Client.Controls.CTextEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.chkConfirm = new PrivoVik.Client.Controls.CCheckEdit();
			this.dteApplyFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.chkPayFinish = new PrivoVik.Client.Controls.CCheckEdit();
			this.grpFiReceMoney.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteApprovePayTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApprovePayFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyPayTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyPayFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueApplyUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplyPayNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPayFinish.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(48, 193);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 18;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 193);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(176, 193);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 19;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// grpFiReceMoney
			// 
			this.grpFiReceMoney.Controls.Add(this.chkPayFinish);
			this.grpFiReceMoney.Controls.Add(this.dteApprovePayTo);
			this.grpFiReceMoney.Controls.Add(this.label6);
			this.grpFiReceMoney.Controls.Add(this.label7);
			this.grpFiReceMoney.Controls.Add(this.dteApprovePayFrom);
			this.grpFiReceMoney.Controls.Add(this.dteApplyPayTo);
			this.grpFiReceMoney.Controls.Add(this.label3);
			this.grpFiReceMoney.Controls.Add(this.label5);
			this.grpFiReceMoney.Controls.Add(this.dteApplyPayFrom);
			this.grpFiReceMoney.Controls.Add(this.lueApplyUser);
			this.grpFiReceMoney.Controls.Add(this.label17);
			this.grpFiReceMoney.Controls.Add(this.dteApplyTo);
			this.grpFiReceMoney.Controls.Add(this.label1);
			this.grpFiReceMoney.Controls.Add(this.txtPoNo);
			this.grpFiReceMoney.Controls.Add(this.label2);
			this.grpFiReceMoney.Controls.Add(this.lueSupplier);
			this.grpFiReceMoney.Controls.Add(this.label14);
			this.grpFiReceMoney.Controls.Add(this.label8);
			this.grpFiReceMoney.Controls.Add(this.txtApplyPayNo);
			this.grpFiReceMoney.Controls.Add(this.label4);
			this.grpFiReceMoney.Controls.Add(this.chkConfirm);
			this.grpFiReceMoney.Controls.Add(this.dteApplyFrom);
			this.grpFiReceMoney.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpFiReceMoney.Location = new System.Drawing.Point(0, 0);
			this.grpFiReceMoney.Name = "grpFiReceMoney";
			this.grpFiReceMoney.Size = new System.Drawing.Size(446, 184);
			this.grpFiReceMoney.TabIndex = 17;
			this.grpFiReceMoney.TabStop = false;
			this.grpFiReceMoney.Text = "条件";
			// 
			// dteApprovePayTo
			// 
			this.dteApprovePayTo.CustomFormat = "MM/dd/yy";
			this.dteApprovePayTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteApprovePayTo.EditValue = "____-__-__";
			this.dteApprovePayTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteApprovePayTo.IsNull = true;
			this.dteApprovePayTo.Location = new System.Drawing.Point(294, 125);
			this.dteApprovePayTo.Name = "dteApprovePayTo";
			this.dteApprovePayTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApprovePayTo.ReadOnly = false;
			this.dteApprovePayTo.Size = new System.Drawing.Size(115, 21);
			this.dteApprovePayTo.TabIndex = 100;
			this.dteApprovePayTo.Value = null;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(240, 130);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(17, 12);
			this.label6.TabIndex = 99;
			this.label6.Text = "至";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 128);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 12);
			this.label7.TabIndex = 98;
			this.label7.Text = "核准付款日期";
			// 
			// dteApprovePayFrom
			// 
			this.dteApprovePayFrom.CustomFormat = "MM/dd/yy";
			this.dteApprovePayFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteApprovePayFrom.EditValue = "____-__-__";
			this.dteApprovePayFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteApprovePayFrom.IsNull = true;
			this.dteApprovePayFrom.Location = new System.Drawing.Point(96, 125);
			this.dteApprovePayFrom.Name = "dteApprovePayFrom";
			this.dteApprovePayFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApprovePayFrom.ReadOnly = false;
			this.dteApprovePayFrom.Size = new System.Drawing.Size(115, 21);
			this.dteApprovePayFrom.TabIndex = 97;
			this.dteApprovePayFrom.Value = null;
			// 
			// dteApplyPayTo
			// 
			this.dteApplyPayTo.CustomFormat = "MM/dd/yy";
			this.dteApplyPayTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteApplyPayTo.EditValue = "____-__-__";
			this.dteApplyPayTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteApplyPayTo.IsNull = true;
			this.dteApplyPayTo.Location = new System.Drawing.Point(294, 98);
			this.dteApplyPayTo.Name = "dteApplyPayTo";
			this.dteApplyPayTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApplyPayTo.ReadOnly = false;
			this.dteApplyPayTo.Size = new System.Drawing.Size(115, 21);
			this.dteApplyPayTo.TabIndex = 96;
			this.dteApplyPayTo.Value = null;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(240, 103);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 12);
			this.label3.TabIndex = 95;
			this.label3.Text = "至";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 101);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 12);
			this.label5.TabIndex = 94;
			this.label5.Text = "申请付款日期";
			// 
			// dteApplyPayFrom
			// 
			this.dteApplyPayFrom.CustomFormat = "MM/dd/yy";
			this.dteApplyPayFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteApplyPayFrom.EditValue = "____-__-__";
			this.dteApplyPayFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteApplyPayFrom.IsNull = true;
			this.dteApplyPayFrom.Location = new System.Drawing.Point(96, 98);
			this.dteApplyPayFrom.Name = "dteApplyPayFrom";
			this.dteApplyPayFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApplyPayFrom.ReadOnly = false;
			this.dteApplyPayFrom.Size = new System.Drawing.Size(115, 21);
			this.dteApplyPayFrom.TabIndex = 93;
			this.dteApplyPayFrom.Value = null;
			// 
			// lueApplyUser
			// 
			this.lueApplyUser.CodeTableName = "bs_user";
			this.lueApplyUser.EditValue = "";
			this.lueApplyUser.KeyValue = "";
			this.lueApplyUser.LastSelectRows = null;
			this.lueApplyUser.Location = new System.Drawing.Point(294, 42);
			this.lueApplyUser.Name = "lueApplyUser";
			this.lueApplyUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueApplyUser.Properties.CodeTableName = "bs_user";
			this.lueApplyUser.ReadOnly = false;
			this.lueApplyUser.RemoteFilters = null;
			this.lueApplyUser.Size = new System.Drawing.Size(115, 21);
			this.lueApplyUser.TabIndex = 91;
			this.lueApplyUser.TextValue = "";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(228, 46);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 92;
			this.label17.Text = "申 请 人";
			// 
			// dteApplyTo
			// 
			this.dteApplyTo.CustomFormat = "MM/dd/yy";
			this.dteApplyTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteApplyTo.EditValue = "____-__-__";
			this.dteApplyTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteApplyTo.IsNull = true;
			this.dteApplyTo.Location = new System.Drawing.Point(294, 71);
			this.dteApplyTo.Name = "dteApplyTo";
			this.dteApplyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApplyTo.ReadOnly = false;
			this.dteApplyTo.Size = new System.Drawing.Size(115, 21);
			this.dteApplyTo.TabIndex = 49;
			this.dteApplyTo.Value = null;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(240, 76);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 12);
			this.label1.TabIndex = 48;
			this.label1.Text = "至";
			// 
			// txtPoNo
			// 
			this.txtPoNo.Location = new System.Drawing.Point(294, 16);
			this.txtPoNo.Name = "txtPoNo";
			this.txtPoNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtPoNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtPoNo.Properties.RegexExpress = null;
			this.txtPoNo.RegexExpress = null;
			this.txtPoNo.Size = new System.Drawing.Size(115, 21);
			this.txtPoNo.TabIndex = 46;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(228, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 47;
			this.label2.Text = "采购单号";
			// 
			// lueSupplier
			// 
			this.lueSupplier.CodeTableName = "scm_info_cooperate";
			this.lueSupplier.EditValue = "";
			this.lueSupplier.KeyValue = "";
			this.lueSupplier.LastSelectRows = null;
			this.lueSupplier.Location = new System.Drawing.Point(96, 43);
			this.lueSupplier.Name = "lueSupplier";
			this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueSupplier.Properties.CodeTableName = "scm_info_cooperate";
			this.lueSupplier.ReadOnly = false;
			this.lueSupplier.RemoteFilters = null;
			this.lueSupplier.Size = new System.Drawing.Size(115, 21);
			this.lueSupplier.TabIndex = 3;
			this.lueSupplier.TextValue = "";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(9, 46);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 12);
			this.label14.TabIndex = 45;
			this.label14.Text = "供 应 商";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(9, 74);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 41;
			this.label8.Text = "申请日期";
			// 
			// txtApplyPayNo
			// 
			this.txtApplyPayNo.Location = new System.Drawing.Point(96, 16);
			this.txtApplyPayNo.Name = "txtApplyPayNo";
			this.txtApplyPayNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtApplyPayNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtApplyPayNo.Properties.RegexExpress = null;
			this.txtApplyPayNo.RegexExpress = null;
			this.txtApplyPayNo.Size = new System.Drawing.Size(115, 21);
			this.txtApplyPayNo.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 39;
			this.label4.Text = "申请单号";
			// 
			// chkConfirm
			// 
			this.chkConfirm.EditValue = "F";
			this.chkConfirm.Location = new System.Drawing.Point(347, 154);
			this.chkConfirm.Name = "chkConfirm";
			this.chkConfirm.Properties.AllowGrayed = true;
			this.chkConfirm.Properties.Caption = "审核";
			this.chkConfirm.Properties.ValueChecked = "T";
			this.chkConfirm.Properties.ValueUnchecked = "F";
			this.chkConfirm.Size = new System.Drawing.Size(62, 19);
			this.chkConfirm.TabIndex = 7;
			// 
			// dteApplyFrom
			// 
			this.dteApplyFrom.CustomFormat = "MM/dd/yy";
			this.dteApplyFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteApplyFrom.EditValue = "____-__-__";
			this.dteApplyFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Date;
			this.dteApplyFrom.IsNull = true;
			this.dteApplyFrom.Location = new System.Drawing.Point(96, 71);
			this.dteApplyFrom.Name = "dteApplyFrom";
			this.dteApplyFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteApplyFrom.ReadOnly = false;
			this.dteApplyFrom.Size = new System.Drawing.Size(115, 21);
			this.dteApplyFrom.TabIndex = 2;
			this.dteApplyFrom.Value = null;
			// 
			// chkPayFinish
			// 
			this.chkPayFinish.EditValue = "F";
			this.chkPayFinish.Location = new System.Drawing.Point(94, 154);
			this.chkPayFinish.Name = "chkPayFinish";
			this.chkPayFinish.Properties.AllowGrayed = true;
			this.chkPayFinish.Properties.Caption = "付款完成";
			this.chkPayFinish.Properties.ValueChecked = "T";
			this.chkPayFinish.Properties.ValueUnchecked = "F";
			this.chkPayFinish.Size = new System.Drawing.Size(81, 19);
			this.chkPayFinish.TabIndex = 101;
			// 
			// FrmApplyPayFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(446, 225);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.grpFiReceMoney);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FrmApplyPayFilter";
			this.Tag = "FrmApplyPayFilter";
			this.Text = "采购付款申请单查询";
			this.grpFiReceMoney.ResumeLayout(false);
			this.grpFiReceMoney.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteApprovePayTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApprovePayFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyPayTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyPayFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueApplyUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtApplyPayNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteApplyFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPayFinish.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion 
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.GroupBox grpFiReceMoney;
		private PrivoVik.Client.Controls.CCheckEdit chkConfirm;
		private PrivoVik.Client.Controls.CDateEdit dteApplyFrom;
		private System.Windows.Forms.Label label8;
		private PrivoVik.Client.Controls.CTextEdit txtApplyPayNo;
		private System.Windows.Forms.Label label4;
		private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
		private System.Windows.Forms.Label label14;
		private PrivoVik.Client.Controls.CTextEdit txtPoNo;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CDateEdit dteApplyTo;
		private System.Windows.Forms.Label label1;
		private PrivoVik.Client.Controls.CDateEdit dteApplyPayTo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private PrivoVik.Client.Controls.CDateEdit dteApplyPayFrom;
		private PrivoVik.Client.Controls.CLookUpEdit lueApplyUser;
		private System.Windows.Forms.Label label17;
		private PrivoVik.Client.Controls.CDateEdit dteApprovePayTo;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private PrivoVik.Client.Controls.CDateEdit dteApprovePayFrom;
		private PrivoVik.Client.Controls.CCheckEdit chkPayFinish;

		/// <summary>
		/// InitializeComponent must run before InitEvent, because InitEvent attaches a handler to
		/// btnReset, which only exists once InitializeComponent has created it.
		/// </summary>
		public FrmApplyPayFilter()
		{
			InitializeComponent();
			InitEvent();
		}

		/// <summary>
		/// A new CParamString is filled on every read, so the result always reflects what is on
		/// screen at that moment.
		/// </summary>
		public string ParamString
		{
			get
			{	
				CParamString param = new CParamString();
				// Lookups contribute their KeyValue rather than the displayed text, and each date
				// editor contributes its Value. These are the same members that InitFilter and
				// ClearFilter write.
				param.CreateSingleValueFilter("supplier_id",lueSupplier.KeyValue);
                param.CreateSingleValueFilter("apply_user_id",lueApplyUser.KeyValue);
				param.CreateSingleValueFilter("apply_pay_no",txtApplyPayNo.Text);
				param.CreateSingleValueFilter("po_no",txtPoNo.Text);
				param.CreateSingleValueFilter("apply_date_from",dteApplyFrom.Value);
                param.CreateSingleValueFilter("apply_date_to",dteApplyTo.Value);
                param.CreateSingleValueFilter("apply_pay_date_from",dteApplyPayFrom.Value);
                param.CreateSingleValueFilter("apply_pay_date_to",dteApplyPayTo.Value);
                param.CreateSingleValueFilter("approve_pay_date_from",dteApprovePayFrom.Value);
                param.CreateSingleValueFilter("approve_pay_date_to",dteApprovePayTo.Value);
				// A filter is added only when EditValue is not null. The check box allows a grayed
				// third state, and ClearFilter sets that state to mean the flag was not chosen, in
				// addition to T or F.
				if(chkConfirm.EditValue !=null)
				{
					// The key is written as "confrimed", which InitFilter also reads, so a string
					// produced here can be restored.
					param.CreateSingleValueFilter("confrimed",chkConfirm.EditValue);
				}
				if(chkPayFinish.EditValue !=null)
				{
					param.CreateSingleValueFilter("pay_finish",chkPayFinish.EditValue);
				}
				return param.ParamString;
			}
		}
		
		private void InitEvent()
		{
            btnReset.Click += new System.EventHandler(this.btnReset_Click);
		}

		/// <summary>
		/// Lookups and dates are set to null, text boxes to empty, and both check boxes to
		/// Indeterminate, so none of them holds a T or F value after a reset.
		/// </summary>
		private void ClearFilter()
		{
			this.lueSupplier.KeyValue = null;
			this.lueApplyUser.KeyValue = null;
			this.chkConfirm.CheckState = CheckState.Indeterminate;
			this.chkPayFinish.CheckState = CheckState.Indeterminate;
			this.dteApplyFrom.Value = null;
			this.dteApplyTo.Value = null;
			this.dteApplyPayFrom.Value = null;
			this.dteApplyPayTo.Value = null;
			this.dteApprovePayFrom.Value = null;
			this.dteApprovePayTo.Value = null;
			this.txtPoNo.Text = "";
			this.txtApplyPayNo.Text="";
		}
		public void InitFilter(string filter)
		{
			// Clearing comes first so that any key absent from the new string leaves its control
			// blank instead of keeping an earlier value. A null or empty filter therefore just
			// resets the form.
			ClearFilter();
			if(filter == null || filter =="") return;
			Hashtable ht = CUtil.ParseFormArgs(filter);
			if(ht.Count > 0)
				{
				// Both spellings are accepted. If both are present, "confrimed" is applied second
				// and wins; for example, confirmed=T with confrimed=F leaves the box at F.
				if(ht.Contains("confirmed")) this.chkConfirm.EditValue = ht["confirmed"].ToString();
				if(ht.Contains("confrimed")) this.chkConfirm.EditValue = ht["confrimed"].ToString();
				if(ht.Contains("pay_finish")) this.chkPayFinish.EditValue = ht["pay_finish"].ToString();
				if(ht.Contains("supplier_id")) this.lueSupplier.KeyValue = ht["supplier_id"].ToString();
				if(ht.Contains("apply_user_id")) this.lueApplyUser.KeyValue = ht["apply_user_id"].ToString();
				if(ht.Contains("apply_pay_no")) this.txtApplyPayNo.EditValue = ht["apply_pay_no"].ToString();
				if(ht.Contains("po_no")) this.txtPoNo.EditValue = ht["po_no"].ToString();
				// Dates are assigned as the string form of the parsed value, so converting that
				// string is left to the date editor.
				if(ht.Contains("apply_date_from")) this.dteApplyFrom.Value = ht["apply_date_from"].ToString();
				if(ht.Contains("apply_date_to")) this.dteApplyTo.Value = ht["apply_date_to"].ToString();
				if(ht.Contains("apply_pay_date_from")) this.dteApplyPayFrom.Value = ht["apply_pay_date_from"].ToString();
				if(ht.Contains("apply_pay_date_to")) this.dteApplyPayTo.Value = ht["apply_pay_date_to"].ToString();
				if(ht.Contains("approve_pay_date_from")) this.dteApprovePayFrom.Value = ht["approve_pay_date_from"].ToString();
				if(ht.Contains("approve_pay_date_to")) this.dteApprovePayTo.Value = ht["approve_pay_date_to"].ToString();
			}
		}
		
		private void btnReset_Click(object sender, EventArgs e)
		{
			this.ClearFilter();
		}
	}
}
