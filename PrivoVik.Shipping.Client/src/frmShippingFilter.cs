/*
 * Shows a dialog of shipment search conditions and turns what the user entered into one parameter
 * string for the caller. The constructor first builds the controls, then Init sets the review
 * check box to its third state and hooks up the three buttons. A caller shows the dialog, and on
 * OK reads ParamString, which collects every control's current value under a fixed key. Reset and
 * InitFilter both go through ClearFilter, so controls are emptied the same way in each case.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Excel;
using PrivoVik.Client.Controls;
using PrivoVik.Product.Client;
using DevExpress.XtraEditors.Repository;
using PrivoVik.CRM.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.SaleOrder.Common;
using PrivoVik.SaleOrder.Client;
using PrivoVik.Shipping.Common;
using DevExpress.XtraEditors.Repository;
using  PrivoVik.Finance.Common;
namespace PrivoVik.Shipping.Client
{
	 public class frmShippingFilter : frmFilterBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Init must run after InitializeComponent, because it uses controls that the designer code
		/// creates.
		/// </summary>
		public frmShippingFilter()
		{
			InitializeComponent();

			Init();

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.gpbFilter = new System.Windows.Forms.GroupBox();
			this.lueDocumentType = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtinvoice_no = new DevExpress.XtraEditors.TextEdit();
			this.lkpSinger = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.lblCheckDateTo = new System.Windows.Forms.Label();
			this.lblCheckDateFrom = new System.Windows.Forms.Label();
			this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
			this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
			this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
			this.lblSignDateTo = new System.Windows.Forms.Label();
			this.lblSignDate = new System.Windows.Forms.Label();
			this.lkpCompleteState = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lblCompleteState = new System.Windows.Forms.Label();
			this.lkpCust = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lblCust = new System.Windows.Forms.Label();
			this.txtPoNo = new DevExpress.XtraEditors.TextEdit();
			this.lblPoNo = new System.Windows.Forms.Label();
			this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
			this.lblSoNo = new System.Windows.Forms.Label();
			this.txtShipmentNo = new DevExpress.XtraEditors.TextEdit();
			this.lblShipmentNo = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.gpbIndex = new System.Windows.Forms.GroupBox();
			this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
			this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
			this.btnReset = new System.Windows.Forms.Button();
			this.gpbFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtinvoice_no.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipmentNo.Properties)).BeginInit();
			this.gpbIndex.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gpbFilter
			// 
			this.gpbFilter.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lueDocumentType,
																					this.label14,
																					this.label1,
																					this.txtinvoice_no,
																					this.lkpSinger,
																					this.label20,
																					this.lblCheckDateTo,
																					this.lblCheckDateFrom,
																					this.dteConfirmTo,
																					this.dteConfirmFrom,
																					this.dteSignTo,
																					this.dteSignFrom,
																					this.lblSignDateTo,
																					this.lblSignDate,
																					this.lkpCompleteState,
																					this.lblCompleteState,
																					this.lkpCust,
																					this.lblCust,
																					this.txtPoNo,
																					this.lblPoNo,
																					this.txtSoNo,
																					this.lblSoNo,
																					this.txtShipmentNo,
																					this.lblShipmentNo});
			this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbFilter.Location = new System.Drawing.Point(0, 0);
			this.gpbFilter.Name = "gpbFilter";
			this.gpbFilter.Size = new System.Drawing.Size(463, 174);
			this.gpbFilter.TabIndex = 0;
			this.gpbFilter.TabStop = false;
			this.gpbFilter.Text = "条件";
			// 
			// lueDocumentType
			// 
			this.lueDocumentType.CodeTableName = "bs_codedict_DocumentType";
			this.lueDocumentType.EditValue = "";
			this.lueDocumentType.KeyValue = "";
			this.lueDocumentType.LastSelectRows = null;
			this.lueDocumentType.Location = new System.Drawing.Point(304, 148);
			this.lueDocumentType.Name = "lueDocumentType";
			this.lueDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueDocumentType.Properties.CodeTableName = "bs_codedict_DocumentType";
			this.lueDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.lueDocumentType.ReadOnly = false;
			this.lueDocumentType.RemoteFilters = null;
			this.lueDocumentType.Size = new System.Drawing.Size(114, 21);
			this.lueDocumentType.TabIndex = 108;
			this.lueDocumentType.TextValue = "";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(244, 153);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 12);
			this.label14.TabIndex = 107;
			this.label14.Text = "业务类型";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 74);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 102;
			this.label1.Text = "外销发票号";
			// 
			// txtinvoice_no
			// 
			this.txtinvoice_no.Location = new System.Drawing.Point(95, 67);
			this.txtinvoice_no.Name = "txtinvoice_no";
			this.txtinvoice_no.Properties.MaxLength = 50;
			this.txtinvoice_no.Size = new System.Drawing.Size(115, 21);
			this.txtinvoice_no.TabIndex = 101;
			// 
			// lkpSinger
			// 
			this.lkpSinger.CodeTableName = "bs_user";
			this.lkpSinger.EditValue = "";
			this.lkpSinger.KeyValue = "";
			this.lkpSinger.LastSelectRows = null;
			this.lkpSinger.Location = new System.Drawing.Point(303, 69);
			this.lkpSinger.Name = "lkpSinger";
			this.lkpSinger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lkpSinger.Properties.CodeTableName = "bs_user";
			this.lkpSinger.ReadOnly = false;
			this.lkpSinger.RemoteFilters = null;
			this.lkpSinger.Size = new System.Drawing.Size(115, 21);
			this.lkpSinger.TabIndex = 99;
			this.lkpSinger.TextValue = "";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(256, 74);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(41, 12);
			this.label20.TabIndex = 100;
			this.label20.Text = "签约人";
			// 
			// lblCheckDateTo
			// 
			this.lblCheckDateTo.AutoSize = true;
			this.lblCheckDateTo.Location = new System.Drawing.Point(260, 127);
			this.lblCheckDateTo.Name = "lblCheckDateTo";
			this.lblCheckDateTo.Size = new System.Drawing.Size(17, 12);
			this.lblCheckDateTo.TabIndex = 98;
			this.lblCheckDateTo.Text = "到";
			// 
			// lblCheckDateFrom
			// 
			this.lblCheckDateFrom.AutoSize = true;
			this.lblCheckDateFrom.Location = new System.Drawing.Point(12, 123);
			this.lblCheckDateFrom.Name = "lblCheckDateFrom";
			this.lblCheckDateFrom.Size = new System.Drawing.Size(53, 12);
			this.lblCheckDateFrom.TabIndex = 97;
			this.lblCheckDateFrom.Text = "审核日期";
			// 
			// dteConfirmTo
			// 
			this.dteConfirmTo.CustomFormat = "MM/dd/yy";
			this.dteConfirmTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteConfirmTo.EditValue = "____-__-__";
			this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
			this.dteConfirmTo.IsNull = true;
			this.dteConfirmTo.Location = new System.Drawing.Point(303, 124);
			this.dteConfirmTo.Name = "dteConfirmTo";
			this.dteConfirmTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteConfirmTo.ReadOnly = false;
			this.dteConfirmTo.Size = new System.Drawing.Size(114, 21);
			this.dteConfirmTo.TabIndex = 11;
			this.dteConfirmTo.Value = null;
			// 
			// dteConfirmFrom
			// 
			this.dteConfirmFrom.CustomFormat = "MM/dd/yy";
			this.dteConfirmFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteConfirmFrom.EditValue = "____-__-__";
			this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
			this.dteConfirmFrom.IsNull = true;
			this.dteConfirmFrom.Location = new System.Drawing.Point(95, 120);
			this.dteConfirmFrom.Name = "dteConfirmFrom";
			this.dteConfirmFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteConfirmFrom.ReadOnly = false;
			this.dteConfirmFrom.Size = new System.Drawing.Size(114, 21);
			this.dteConfirmFrom.TabIndex = 10;
			this.dteConfirmFrom.Value = null;
			// 
			// dteSignTo
			// 
			this.dteSignTo.CustomFormat = "MM/dd/yy";
			this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteSignTo.EditValue = "____-__-__";
			this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
			this.dteSignTo.IsNull = true;
			this.dteSignTo.Location = new System.Drawing.Point(303, 98);
			this.dteSignTo.Name = "dteSignTo";
			this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteSignTo.ReadOnly = false;
			this.dteSignTo.Size = new System.Drawing.Size(114, 21);
			this.dteSignTo.TabIndex = 91;
			this.dteSignTo.Value = null;
			// 
			// dteSignFrom
			// 
			this.dteSignFrom.CustomFormat = "MM/dd/yy";
			this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
			this.dteSignFrom.EditValue = "____-__-__";
			this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.yyyyMMdd;
			this.dteSignFrom.IsNull = true;
			this.dteSignFrom.Location = new System.Drawing.Point(95, 94);
			this.dteSignFrom.Name = "dteSignFrom";
			this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteSignFrom.ReadOnly = false;
			this.dteSignFrom.Size = new System.Drawing.Size(114, 21);
			this.dteSignFrom.TabIndex = 90;
			this.dteSignFrom.Value = null;
			// 
			// lblSignDateTo
			// 
			this.lblSignDateTo.AutoSize = true;
			this.lblSignDateTo.Location = new System.Drawing.Point(260, 101);
			this.lblSignDateTo.Name = "lblSignDateTo";
			this.lblSignDateTo.Size = new System.Drawing.Size(17, 12);
			this.lblSignDateTo.TabIndex = 96;
			this.lblSignDateTo.Text = "到";
			// 
			// lblSignDate
			// 
			this.lblSignDate.AutoSize = true;
			this.lblSignDate.Location = new System.Drawing.Point(12, 97);
			this.lblSignDate.Name = "lblSignDate";
			this.lblSignDate.Size = new System.Drawing.Size(53, 12);
			this.lblSignDate.TabIndex = 95;
			this.lblSignDate.Text = "出货日期";
			// 
			// lkpCompleteState
			// 
			this.lkpCompleteState.CodeTableName = "bs_codedict_shipstate";
			this.lkpCompleteState.EditValue = "";
			this.lkpCompleteState.KeyValue = "";
			this.lkpCompleteState.LastSelectRows = null;
			this.lkpCompleteState.Location = new System.Drawing.Point(303, 42);
			this.lkpCompleteState.Name = "lkpCompleteState";
			this.lkpCompleteState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lkpCompleteState.Properties.CodeTableName = "bs_codedict_shipstate";
			this.lkpCompleteState.ReadOnly = false;
			this.lkpCompleteState.RemoteFilters = null;
			this.lkpCompleteState.Size = new System.Drawing.Size(115, 21);
			this.lkpCompleteState.TabIndex = 89;
			this.lkpCompleteState.TextValue = "";
			// 
			// lblCompleteState
			// 
			this.lblCompleteState.AutoSize = true;
			this.lblCompleteState.Location = new System.Drawing.Point(244, 45);
			this.lblCompleteState.Name = "lblCompleteState";
			this.lblCompleteState.Size = new System.Drawing.Size(53, 12);
			this.lblCompleteState.TabIndex = 88;
			this.lblCompleteState.Text = "出货状态";
			// 
			// lkpCust
			// 
			this.lkpCust.CodeTableName = "crm_info_cooperate";
			this.lkpCust.EditValue = "";
			this.lkpCust.KeyValue = "";
			this.lkpCust.LastSelectRows = null;
			this.lkpCust.Location = new System.Drawing.Point(95, 146);
			this.lkpCust.Name = "lkpCust";
			this.lkpCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lkpCust.Properties.CodeTableName = "crm_info_cooperate";
			this.lkpCust.ReadOnly = false;
			this.lkpCust.RemoteFilters = null;
			this.lkpCust.Size = new System.Drawing.Size(115, 21);
			this.lkpCust.TabIndex = 11;
			this.lkpCust.TextValue = "";
			// 
			// lblCust
			// 
			this.lblCust.AutoSize = true;
			this.lblCust.Location = new System.Drawing.Point(12, 151);
			this.lblCust.Name = "lblCust";
			this.lblCust.Size = new System.Drawing.Size(29, 12);
			this.lblCust.TabIndex = 12;
			this.lblCust.Text = "客户";
			// 
			// txtPoNo
			// 
			this.txtPoNo.Location = new System.Drawing.Point(96, 40);
			this.txtPoNo.Name = "txtPoNo";
			this.txtPoNo.Properties.MaxLength = 50;
			this.txtPoNo.Size = new System.Drawing.Size(115, 21);
			this.txtPoNo.TabIndex = 9;
			// 
			// lblPoNo
			// 
			this.lblPoNo.AutoSize = true;
			this.lblPoNo.Location = new System.Drawing.Point(12, 47);
			this.lblPoNo.Name = "lblPoNo";
			this.lblPoNo.Size = new System.Drawing.Size(65, 12);
			this.lblPoNo.TabIndex = 10;
			this.lblPoNo.Text = "采购订单号";
			// 
			// txtSoNo
			// 
			this.txtSoNo.Location = new System.Drawing.Point(303, 11);
			this.txtSoNo.Name = "txtSoNo";
			this.txtSoNo.Properties.MaxLength = 50;
			this.txtSoNo.Size = new System.Drawing.Size(115, 21);
			this.txtSoNo.TabIndex = 7;
			// 
			// lblSoNo
			// 
			this.lblSoNo.AutoSize = true;
			this.lblSoNo.Location = new System.Drawing.Point(232, 18);
			this.lblSoNo.Name = "lblSoNo";
			this.lblSoNo.Size = new System.Drawing.Size(65, 12);
			this.lblSoNo.TabIndex = 8;
			this.lblSoNo.Text = "销售订单号";
			// 
			// txtShipmentNo
			// 
			this.txtShipmentNo.Location = new System.Drawing.Point(96, 13);
			this.txtShipmentNo.Name = "txtShipmentNo";
			this.txtShipmentNo.Properties.MaxLength = 50;
			this.txtShipmentNo.Size = new System.Drawing.Size(115, 21);
			this.txtShipmentNo.TabIndex = 0;
			// 
			// lblShipmentNo
			// 
			this.lblShipmentNo.AutoSize = true;
			this.lblShipmentNo.Location = new System.Drawing.Point(12, 20);
			this.lblShipmentNo.Name = "lblShipmentNo";
			this.lblShipmentNo.Size = new System.Drawing.Size(65, 12);
			this.lblShipmentNo.TabIndex = 1;
			this.lblShipmentNo.Text = "出货单单号";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(292, 243);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(96, 243);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// gpbIndex
			// 
			this.gpbIndex.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lueIndexType,
																				   this.lueIndexField,
																				   this.label17,
																				   this.label12,
																				   this.chkConfirm});
			this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbIndex.Location = new System.Drawing.Point(0, 174);
			this.gpbIndex.Name = "gpbIndex";
			this.gpbIndex.Size = new System.Drawing.Size(463, 50);
			this.gpbIndex.TabIndex = 1;
			this.gpbIndex.TabStop = false;
			// 
			// lueIndexType
			// 
			this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
			this.lueIndexType.EditValue = "";
			this.lueIndexType.KeyValue = "";
			this.lueIndexType.LastSelectRows = null;
			this.lueIndexType.Location = new System.Drawing.Point(376, 20);
			this.lueIndexType.Name = "lueIndexType";
			this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
			this.lueIndexType.ReadOnly = false;
			this.lueIndexType.RemoteFilters = null;
			this.lueIndexType.Size = new System.Drawing.Size(46, 21);
			this.lueIndexType.TabIndex = 14;
			this.lueIndexType.TextValue = "";
			// 
			// lueIndexField
			// 
			this.lueIndexField.CodeTableName = "bs_codedict_DocIndexField";
			this.lueIndexField.EditValue = "";
			this.lueIndexField.KeyValue = "";
			this.lueIndexField.LastSelectRows = null;
			this.lueIndexField.Location = new System.Drawing.Point(262, 20);
			this.lueIndexField.Name = "lueIndexField";
			this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueIndexField.Properties.CodeTableName = "bs_codedict_DocIndexField";
			this.lueIndexField.ReadOnly = false;
			this.lueIndexField.RemoteFilters = null;
			this.lueIndexField.Size = new System.Drawing.Size(115, 21);
			this.lueIndexField.TabIndex = 13;
			this.lueIndexField.TextValue = "";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(233, 25);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(17, 12);
			this.label17.TabIndex = 1;
			this.label17.Text = "按";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(203, 25);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 12);
			this.label12.TabIndex = 0;
			this.label12.Text = "排序";
			// 
			// chkConfirm
			// 
			this.chkConfirm.Location = new System.Drawing.Point(96, 22);
			this.chkConfirm.Name = "chkConfirm";
			this.chkConfirm.Properties.AllowGrayed = true;
			this.chkConfirm.Properties.Caption = "审核";
			this.chkConfirm.Properties.ValueChecked = "T";
			this.chkConfirm.Properties.ValueUnchecked = "F";
			this.chkConfirm.Size = new System.Drawing.Size(75, 19);
			this.chkConfirm.TabIndex = 12;
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(191, 243);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 2;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = true;
			// 
			// frmShippingFilter
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(463, 276);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.gpbIndex);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gpbFilter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmShippingFilter";
			this.Text = "出货单查询";
			this.gpbFilter.ResumeLayout(false);
			this.gpbFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtinvoice_no.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompleteState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShipmentNo.Properties)).EndInit();
			this.gpbIndex.ResumeLayout(false);
			this.gpbIndex.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Each control below is read by ParamString, and most are emptied by ClearFilter, so a new
		/// condition needs a line in both places.
		/// </summary>
		private System.Windows.Forms.GroupBox gpbFilter;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox gpbIndex;
		private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
		private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnReset;
		private DevExpress.XtraEditors.TextEdit txtPoNo;
		private System.Windows.Forms.Label lblPoNo;
		private DevExpress.XtraEditors.TextEdit txtSoNo;
		private System.Windows.Forms.Label lblSoNo;
		private DevExpress.XtraEditors.TextEdit txtShipmentNo;
		private System.Windows.Forms.Label lblShipmentNo;
		private PrivoVik.Client.Controls.CLookUpEdit lkpCust;
		private System.Windows.Forms.Label lblCust;
		private PrivoVik.Client.Controls.CLookUpEdit lkpCompleteState;
		private System.Windows.Forms.Label lblCompleteState;
		private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
		private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
		private PrivoVik.Client.Controls.CDateEdit dteSignTo;
		private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
		private DevExpress.XtraEditors.CheckEdit chkConfirm;
		private System.Windows.Forms.Label lblSignDateTo;
		private System.Windows.Forms.Label lblSignDate;
		private System.Windows.Forms.Label lblCheckDateTo;
		private System.Windows.Forms.Label lblCheckDateFrom;
		private PrivoVik.Client.Controls.CLookUpEdit lkpSinger;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.TextEdit txtinvoice_no;
		private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;
		private System.Windows.Forms.Label label14;
		#endregion
		#region 自用方法
		/// <summary>
		/// Builds a fresh CParamString on every read, adding one single-value filter per control,
		/// and returns its combined ParamString.
		/// </summary>
		public string ParamString
		{
			get
			{
				CParamString ps=new CParamString();
				ps.CreateSingleValueFilter("ship_header_no",txtShipmentNo.Text);
                ps.CreateSingleValueFilter("invoice_no",txtinvoice_no.Text);
				ps.CreateSingleValueFilter("so_no",txtSoNo.Text);
				ps.CreateSingleValueFilter("po_no",txtPoNo.Text);
				ps.CreateSingleValueFilter("cust_id",lkpCust.KeyValue);
				ps.CreateSingleValueFilter("signer_id",lkpSinger.KeyValue);
				ps.CreateSingleValueFilter("ship_state",lkpCompleteState.KeyValue);
				// Date editors pass Value, which the designer sets to null and ClearFilter resets
				// to null, rather than DateValue, which always holds a date.
				ps.CreateSingleValueFilter("sign_date_from",dteSignFrom.Value);
				ps.CreateSingleValueFilter("sign_date_to",dteSignTo.Value);
				ps.CreateSingleValueFilter("confirm_date_from",dteConfirmFrom.Value);
				ps.CreateSingleValueFilter("confirm_date_to",dteConfirmTo.Value);
				// The check box allows a grayed state besides "T" and "F", so the review filter
				// can be left unset as well as set to either value.
				ps.CreateSingleValueFilter("confirm",chkConfirm.EditValue);
				// Sort field and direction go out with the filters. ClearFilter leaves them
				// unchanged, so a reset keeps the chosen order.
				ps.CreateSingleValueFilter("index_field",lueIndexField.KeyValue);
				ps.CreateSingleValueFilter("index_type",lueIndexType.KeyValue);
                ps.CreateSingleValueFilter("document_type", lueDocumentType.KeyValue);
				return ps.ParamString;
			}
		}
		/// <summary>
		/// Registers the click handlers in code, after the designer's setup is done.
		/// </summary>
		private void Init()
		{
			// Starts in the grayed state so that the review condition is unset at first.
			chkConfirm.CheckState=CheckState.Indeterminate;
			btnReset.Click+=new EventHandler(btnReset_Click);
			btnOK.Click+=new EventHandler(btnOK_Click);
			btnCancel.Click+=new EventHandler(btnCancel_Click);
		}
		/// <summary>
		/// Empties text boxes, lookups and dates with null, and puts the check box back in its
		/// grayed state.
		/// </summary>
		private void ClearFilter()
		{
			txtShipmentNo.Text=null;
			txtSoNo.Text=null;
			txtPoNo.Text=null;
            txtinvoice_no.Text = null;
			lkpCust.KeyValue=null;
			lkpSinger.KeyValue=null;
			lkpCompleteState.KeyValue=null;
			dteSignFrom.Value=null;
			dteSignTo.Value=null;
			dteConfirmFrom.Value=null;
			dteConfirmTo.Value=null;
			lueDocumentType.KeyValue = null;
			chkConfirm.CheckState=CheckState.Indeterminate;
		}
		/// <summary>
		/// Ignores the filter argument and only clears the controls.
		/// </summary>
		public void InitFilter(string filter)
		{
			ClearFilter();
		}
		#endregion
		#region 事件
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			ClearFilter();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog, after which the caller can read
		/// ParamString.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.OK;
		}
		#endregion
	}
}
