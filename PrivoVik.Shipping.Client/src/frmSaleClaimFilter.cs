/*
 * A Windows Forms dialog that collects sale-claim search criteria and the sort choice, then turns
 * them into one filter string. The criteria are claim, invoice, sales and purchase numbers, a
 * customer and a signer lookup, three date ranges and a three-state confirm check. The constructor
 * builds the controls first, then Init sets the check to its grayed state and wires the three
 * buttons. Reset and InitFilter both go through ClearFilter. OK and Cancel only set DialogResult,
 * and ParamString reads the controls' current values whenever it is fetched.
 */
namespace PrivoVik.Shipping.Client
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using PrivoVik.Client.Common.Client;

  /// <summary>
  /// 订单索赔查询
  /// </summary>
  public class frmSaleClaimFilter : PrivoVik.Client.Common.Client.frmFilterBase
  {
    /// <summary>Required designer variable.</summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// gpbFilter holds the criteria controls; gpbIndex, docked below it, holds the confirm check
    /// and the two sort lookups.
    /// </summary>
    private System.Windows.Forms.GroupBox gpbFilter;
    private System.Windows.Forms.GroupBox gpbIndex;
    private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
    private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label12;
    private DevExpress.XtraEditors.TextEdit txtPoNo;
    private System.Windows.Forms.Label lblPoNo;
    private DevExpress.XtraEditors.TextEdit txtSoNo;
    private System.Windows.Forms.Label lblSoNo;
    private DevExpress.XtraEditors.TextEdit txtClaimNo;
    private System.Windows.Forms.Label lblShipmentNo;
    private PrivoVik.Client.Controls.CLookUpEdit lkpCust;
    private System.Windows.Forms.Label lblCust;
    private PrivoVik.Client.Controls.CDateEdit dteConfirmTo;
    private PrivoVik.Client.Controls.CDateEdit dteConfirmFrom;
    private PrivoVik.Client.Controls.CDateEdit dteClaimTo;
    private PrivoVik.Client.Controls.CDateEdit dteClaimFrom;
    /// <summary>
    /// Three-state check: checked gives EditValue "T", unchecked gives "F", and the grayed state,
    /// allowed by AllowGrayed, is a third value.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit chkConfirm;
    private System.Windows.Forms.Label lblSignDateTo;
    private System.Windows.Forms.Label lblSignDate;

    private System.Windows.Forms.Label lblCheckDateTo;
    private System.Windows.Forms.Label lblCheckDateFrom;
    private PrivoVik.Client.Controls.CLookUpEdit lkpSinger;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.TextEdit txtinvoice_no;
    private System.Windows.Forms.Button btnReset;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private PrivoVik.Client.Controls.CDateEdit dteShipTo;
    private PrivoVik.Client.Controls.CDateEdit dteShipFrom;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is never assigned in this class, so the null check keeps disposal from
      // throwing.
      if (disposing && components != null)
      {
        components.Dispose();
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
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.dteShipTo = new PrivoVik.Client.Controls.CDateEdit();
      this.dteShipFrom = new PrivoVik.Client.Controls.CDateEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.txtinvoice_no = new DevExpress.XtraEditors.TextEdit();
      this.lkpSinger = new PrivoVik.Client.Controls.CLookUpEdit();
      this.label20 = new System.Windows.Forms.Label();
      this.lblCheckDateTo = new System.Windows.Forms.Label();
      this.lblCheckDateFrom = new System.Windows.Forms.Label();
      this.dteConfirmTo = new PrivoVik.Client.Controls.CDateEdit();
      this.dteConfirmFrom = new PrivoVik.Client.Controls.CDateEdit();
      this.dteClaimTo = new PrivoVik.Client.Controls.CDateEdit();
      this.dteClaimFrom = new PrivoVik.Client.Controls.CDateEdit();
      this.lblSignDateTo = new System.Windows.Forms.Label();
      this.lblSignDate = new System.Windows.Forms.Label();
      this.lkpCust = new PrivoVik.Client.Controls.CLookUpEdit();
      this.lblCust = new System.Windows.Forms.Label();
      this.txtPoNo = new DevExpress.XtraEditors.TextEdit();
      this.lblPoNo = new System.Windows.Forms.Label();
      this.txtSoNo = new DevExpress.XtraEditors.TextEdit();
      this.lblSoNo = new System.Windows.Forms.Label();
      this.txtClaimNo = new DevExpress.XtraEditors.TextEdit();
      this.lblShipmentNo = new System.Windows.Forms.Label();
      this.gpbIndex = new System.Windows.Forms.GroupBox();
      this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
      this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
      this.label17 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
      this.btnReset = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.gpbFilter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dteShipTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteShipFrom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtinvoice_no.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteClaimTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteClaimFrom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtClaimNo.Properties)).BeginInit();
      this.gpbIndex.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // gpbFilter
      // 
      this.gpbFilter.Controls.Add(this.label2);
      this.gpbFilter.Controls.Add(this.label3);
      this.gpbFilter.Controls.Add(this.dteShipTo);
      this.gpbFilter.Controls.Add(this.dteShipFrom);
      this.gpbFilter.Controls.Add(this.label1);
      this.gpbFilter.Controls.Add(this.txtinvoice_no);
      this.gpbFilter.Controls.Add(this.lkpSinger);
      this.gpbFilter.Controls.Add(this.label20);
      this.gpbFilter.Controls.Add(this.lblCheckDateTo);
      this.gpbFilter.Controls.Add(this.lblCheckDateFrom);
      this.gpbFilter.Controls.Add(this.dteConfirmTo);
      this.gpbFilter.Controls.Add(this.dteConfirmFrom);
      this.gpbFilter.Controls.Add(this.dteClaimTo);
      this.gpbFilter.Controls.Add(this.dteClaimFrom);
      this.gpbFilter.Controls.Add(this.lblSignDateTo);
      this.gpbFilter.Controls.Add(this.lblSignDate);
      this.gpbFilter.Controls.Add(this.lkpCust);
      this.gpbFilter.Controls.Add(this.lblCust);
      this.gpbFilter.Controls.Add(this.txtPoNo);
      this.gpbFilter.Controls.Add(this.lblPoNo);
      this.gpbFilter.Controls.Add(this.txtSoNo);
      this.gpbFilter.Controls.Add(this.lblSoNo);
      this.gpbFilter.Controls.Add(this.txtClaimNo);
      this.gpbFilter.Controls.Add(this.lblShipmentNo);
      this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
      this.gpbFilter.Location = new System.Drawing.Point(0, 0);
      this.gpbFilter.Name = "gpbFilter";
      this.gpbFilter.Size = new System.Drawing.Size(463, 180);
      this.gpbFilter.TabIndex = 0;
      this.gpbFilter.TabStop = false;
      this.gpbFilter.Text = "条件";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(233, 154);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(17, 12);
      this.label2.TabIndex = 106;
      this.label2.Text = "到";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 150);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(29, 12);
      this.label3.TabIndex = 105;
      this.label3.Text = "船期";
      // 
      // dteShipTo
      // 
      this.dteShipTo.CustomFormat = "MM/dd/yy";
      this.dteShipTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
      this.dteShipTo.EditValue = "____-__-__";
      this.dteShipTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
      this.dteShipTo.IsNull = true;
      this.dteShipTo.Location = new System.Drawing.Point(303, 151);
      this.dteShipTo.Name = "dteShipTo";
      this.dteShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteShipTo.ReadOnly = false;
      this.dteShipTo.Size = new System.Drawing.Size(114, 21);
      this.dteShipTo.TabIndex = 104;
      this.dteShipTo.Value = null;
      // 
      // dteShipFrom
      // 
      this.dteShipFrom.CustomFormat = "MM/dd/yy";
      this.dteShipFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
      this.dteShipFrom.EditValue = "____-__-__";
      this.dteShipFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
      this.dteShipFrom.IsNull = true;
      this.dteShipFrom.Location = new System.Drawing.Point(95, 147);
      this.dteShipFrom.Name = "dteShipFrom";
      this.dteShipFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteShipFrom.ReadOnly = false;
      this.dteShipFrom.Size = new System.Drawing.Size(114, 21);
      this.dteShipFrom.TabIndex = 103;
      this.dteShipFrom.Value = null;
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
      this.lkpSinger.LastSelectRows = ((System.Data.DataRow[])(null));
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
      this.label20.Location = new System.Drawing.Point(233, 74);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(41, 12);
      this.label20.TabIndex = 100;
      this.label20.Text = "签约人";
      // 
      // lblCheckDateTo
      // 
      this.lblCheckDateTo.AutoSize = true;
      this.lblCheckDateTo.Location = new System.Drawing.Point(233, 127);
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
      this.dteConfirmTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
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
      this.dteConfirmFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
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
      // dteClaimTo
      // 
      this.dteClaimTo.CustomFormat = "MM/dd/yy";
      this.dteClaimTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
      this.dteClaimTo.EditValue = "____-__-__";
      this.dteClaimTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
      this.dteClaimTo.IsNull = true;
      this.dteClaimTo.Location = new System.Drawing.Point(303, 98);
      this.dteClaimTo.Name = "dteClaimTo";
      this.dteClaimTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteClaimTo.ReadOnly = false;
      this.dteClaimTo.Size = new System.Drawing.Size(114, 21);
      this.dteClaimTo.TabIndex = 91;
      this.dteClaimTo.Value = null;
      // 
      // dteClaimFrom
      // 
      this.dteClaimFrom.CustomFormat = "MM/dd/yy";
      this.dteClaimFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
      this.dteClaimFrom.EditValue = "____-__-__";
      this.dteClaimFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
      this.dteClaimFrom.IsNull = true;
      this.dteClaimFrom.Location = new System.Drawing.Point(95, 94);
      this.dteClaimFrom.Name = "dteClaimFrom";
      this.dteClaimFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteClaimFrom.ReadOnly = false;
      this.dteClaimFrom.Size = new System.Drawing.Size(114, 21);
      this.dteClaimFrom.TabIndex = 90;
      this.dteClaimFrom.Value = null;
      // 
      // lblSignDateTo
      // 
      this.lblSignDateTo.AutoSize = true;
      this.lblSignDateTo.Location = new System.Drawing.Point(233, 101);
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
      this.lblSignDate.Text = "索赔日期";
      // 
      // lkpCust
      // 
      this.lkpCust.CodeTableName = "crm_info_cooperate";
      this.lkpCust.EditValue = "";
      this.lkpCust.KeyValue = "";
      this.lkpCust.LastSelectRows = ((System.Data.DataRow[])(null));
      this.lkpCust.Location = new System.Drawing.Point(303, 40);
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
      this.lblCust.Location = new System.Drawing.Point(233, 45);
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
      this.lblPoNo.Size = new System.Drawing.Size(53, 12);
      this.lblPoNo.TabIndex = 10;
      this.lblPoNo.Text = "采购单号";
      // 
      // txtSoNo
      // 
      this.txtSoNo.Location = new System.Drawing.Point(303, 13);
      this.txtSoNo.Name = "txtSoNo";
      this.txtSoNo.Properties.MaxLength = 50;
      this.txtSoNo.Size = new System.Drawing.Size(115, 21);
      this.txtSoNo.TabIndex = 7;
      // 
      // lblSoNo
      // 
      this.lblSoNo.AutoSize = true;
      this.lblSoNo.Location = new System.Drawing.Point(233, 18);
      this.lblSoNo.Name = "lblSoNo";
      this.lblSoNo.Size = new System.Drawing.Size(53, 12);
      this.lblSoNo.TabIndex = 8;
      this.lblSoNo.Text = "销售单号";
      // 
      // txtClaimNo
      // 
      this.txtClaimNo.Location = new System.Drawing.Point(96, 13);
      this.txtClaimNo.Name = "txtClaimNo";
      this.txtClaimNo.Properties.MaxLength = 50;
      this.txtClaimNo.Size = new System.Drawing.Size(115, 21);
      this.txtClaimNo.TabIndex = 0;
      // 
      // lblShipmentNo
      // 
      this.lblShipmentNo.AutoSize = true;
      this.lblShipmentNo.Location = new System.Drawing.Point(12, 20);
      this.lblShipmentNo.Name = "lblShipmentNo";
      this.lblShipmentNo.Size = new System.Drawing.Size(53, 12);
      this.lblShipmentNo.TabIndex = 1;
      this.lblShipmentNo.Text = "索赔单号";
      // 
      // gpbIndex
      // 
      this.gpbIndex.Controls.Add(this.lueIndexType);
      this.gpbIndex.Controls.Add(this.lueIndexField);
      this.gpbIndex.Controls.Add(this.label17);
      this.gpbIndex.Controls.Add(this.label12);
      this.gpbIndex.Controls.Add(this.chkConfirm);
      this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
      this.gpbIndex.Location = new System.Drawing.Point(0, 180);
      this.gpbIndex.Name = "gpbIndex";
      this.gpbIndex.Size = new System.Drawing.Size(463, 38);
      this.gpbIndex.TabIndex = 1;
      this.gpbIndex.TabStop = false;
      // 
      // lueIndexType
      // 
      this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
      this.lueIndexType.EditValue = "";
      this.lueIndexType.KeyValue = "";
      this.lueIndexType.LastSelectRows = ((System.Data.DataRow[])(null));
      this.lueIndexType.Location = new System.Drawing.Point(376, 11);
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
      this.lueIndexField.LastSelectRows = ((System.Data.DataRow[])(null));
      this.lueIndexField.Location = new System.Drawing.Point(262, 11);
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
      this.label17.Location = new System.Drawing.Point(233, 16);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(17, 12);
      this.label17.TabIndex = 1;
      this.label17.Text = "按";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(203, 16);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(29, 12);
      this.label12.TabIndex = 0;
      this.label12.Text = "排序";
      // 
      // chkConfirm
      // 
      this.chkConfirm.Location = new System.Drawing.Point(94, 13);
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
      this.btnReset.Location = new System.Drawing.Point(190, 235);
      this.btnReset.Name = "btnReset";
      this.btnReset.Size = new System.Drawing.Size(75, 23);
      this.btnReset.TabIndex = 5;
      this.btnReset.Text = "重置";
      this.btnReset.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(291, 236);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 6;
      this.btnCancel.Text = "取消";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(92, 236);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 4;
      this.btnOK.Text = "确定";
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // frmSaleClaimFilter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(463, 272);
      this.Controls.Add(this.btnReset);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.gpbIndex);
      this.Controls.Add(this.gpbFilter);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "frmSaleClaimFilter";
      this.Text = "订单索赔查询";
      this.gpbFilter.ResumeLayout(false);
      this.gpbFilter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dteShipTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteShipFrom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtinvoice_no.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpSinger.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteConfirmTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteConfirmFrom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteClaimTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteClaimFrom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpCust.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtClaimNo.Properties)).EndInit();
      this.gpbIndex.ResumeLayout(false);
      this.gpbIndex.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    public frmSaleClaimFilter()
    {
      // Init uses chkConfirm and the buttons, so it must run after InitializeComponent has created
      // them.
      this.InitializeComponent();

      this.Init();
    }

    #region ..属性..
    /// <summary>
    /// Rebuilt on every get. Text boxes give their Text, lookups their KeyValue rather than the
    /// shown text, and date editors their Value, which is null after a clear. Each key is added in
    /// the order of the calls below.
    /// </summary>
    public string ParamString
    {
      get
      {
        CParamString paramString = new CParamString();
        paramString.CreateSingleValueFilter("claim_header_no", txtClaimNo.Text);
        paramString.CreateSingleValueFilter("invoice_no", txtinvoice_no.Text);
        paramString.CreateSingleValueFilter("so_no", txtSoNo.Text);
        paramString.CreateSingleValueFilter("po_no", txtPoNo.Text);
        paramString.CreateSingleValueFilter("cust_id", lkpCust.KeyValue);
        paramString.CreateSingleValueFilter("signer_id", lkpSinger.KeyValue);
        paramString.CreateSingleValueFilter("claim_date_from", dteClaimFrom.Value);
        paramString.CreateSingleValueFilter("claim_date_to", dteClaimTo.Value);
        paramString.CreateSingleValueFilter("ship_date_from", dteShipFrom.Value);
        paramString.CreateSingleValueFilter("ship_date_to", dteShipTo.Value);
        paramString.CreateSingleValueFilter("confirm_date_from", dteConfirmFrom.Value);
        paramString.CreateSingleValueFilter("confirm_date_to", dteConfirmTo.Value);
        // EditValue is "T" or "F" when checked or unchecked, and the grayed value otherwise.
        paramString.CreateSingleValueFilter("confirm", chkConfirm.EditValue);

        // The sort field and direction come from the two code-table lookups in gpbIndex.
        paramString.CreateSingleValueFilter("index_field", lueIndexField.KeyValue);
        paramString.CreateSingleValueFilter("index_type", lueIndexType.KeyValue);

        return paramString.ParamString;
      }
    }

    #endregion

    #region ..方法..

    #region ..私有方法..
    /// <summary>
    /// Handlers are added with +=, so a second call would attach each one again and run every click
    /// twice.
    /// </summary>
    private void Init()
    {
      // Starting grayed means the check is neither "T" nor "F" until the user clicks it.
      this.chkConfirm.CheckState = CheckState.Indeterminate;

      this.btnReset.Click += new EventHandler(btnReset_Click);
      this.btnOK.Click += new EventHandler(btnOK_Click);
      this.btnCancel.Click += new EventHandler(btnCancel_Click);
    }

    /// <summary>
    /// Clears only the criteria controls; lueIndexField and lueIndexType keep their selection.
    /// </summary>
    private void ClearFilter()
    {
      this.txtClaimNo.Text = null;
      this.txtSoNo.Text = null;
      this.txtPoNo.Text = null;
      this.txtinvoice_no.Text = null;

      this.lkpCust.KeyValue = null;
      this.lkpSinger.KeyValue = null;

      this.dteClaimFrom.Value = null;
      this.dteClaimTo.Value = null;

      this.dteConfirmFrom.Value = null;
      this.dteConfirmTo.Value = null;

      this.dteShipFrom.Value = null;
      this.dteShipTo.Value = null;

      this.chkConfirm.CheckState = CheckState.Indeterminate;
    }
    #endregion

    #region ..公共方法..
    /// <summary>
    /// The filter argument is not read; the call only clears the criteria.
    /// </summary>
    public void InitFilter(string filter)
    {
      this.ClearFilter();
    }
    #endregion

    #endregion

    #region ..事件..
    /// <summary>
    /// 重置
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
      this.ClearFilter();
    }

    /// <summary>
    /// 取消
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes a modal form with this result.
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// 确定
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      // Validates nothing; ParamString takes the fields exactly as they stand.
      this.DialogResult = DialogResult.OK;
    }
    #endregion

  }
}
