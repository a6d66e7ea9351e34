/*
 * Collects search criteria for other-customer records, turns them into a parameter string, and can
 * load such a string back into its editors. ParamString reads every editor and emits one named
 * filter per field. InitFilter first empties the form through ClearFilter, then parses the string
 * with CUtil.ParseFormArgs and writes each recognised value back. Multi-select lookups join keys
 * with ';' on screen but with ',' in the string, so both directions swap the separator.
 * SetTypeValue can lock the type lookup, and the clear button leaves a locked type alone, but
 * InitFilter clears it, so a caller that wants a locked type calls SetTypeValue after InitFilter.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using System.Data;

namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// Derives from frmFilterBase and adds the editors below together with the conversion between
    /// their contents and a filter string; OK and Cancel report their choice through the buttons'
    /// DialogResult settings.
    /// </summary>
    public class FrmOtherCustFilter : frmFilterBase
    {

        #region 生成代码

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Multi-select lookup over the other-customer type code table; its KeyValue holds several
        /// keys joined by ';', which ParamString rewrites with ',' and InitFilter turns back into
        /// ';'.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueType;
        private System.Windows.Forms.Label lblType;
        private PrivoVik.Client.Controls.CTextEdit txtTel;
        private PrivoVik.Client.Controls.CTextEdit txtName;
        private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CDateEdit dteApplyTo;
        private PrivoVik.Client.Controls.CDateEdit dteApplyFrom;
        private PrivoVik.Client.Controls.CDateEdit dteInputTo;
        private PrivoVik.Client.Controls.CLookUpEdit lueApplier;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CDateEdit dteInputFrom;
        private System.Windows.Forms.GroupBox gpbIndex;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private PrivoVik.Client.Controls.CDateEdit dteApproveTo;
        private PrivoVik.Client.Controls.CDateEdit dteApproveFrom;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// One of four tri-state flag boxes, together with chkIsForeignTrader, chkIsCourier and
        /// chkIsCustomBroker; the designer gives them the value "T" when checked and "F" when
        /// unchecked, and those are the values the filter string carries for is_forwarder and its
        /// siblings.
        /// </summary>
        private PrivoVik.Client.Controls.CCheckEdit chkIsForwarder;
        private PrivoVik.Client.Controls.CCheckEdit chkIsForeignTrader;
        private PrivoVik.Client.Controls.CCheckEdit chkIsCourier;
        private PrivoVik.Client.Controls.CCheckEdit chkIsCustomBroker;
        /// <summary>
        /// Clear button; its Click event is wired to button1_Click in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private PrivoVik.Client.Controls.CTextEdit txtshortname;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtFax;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CTextEdit txtServe_id;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CTextEdit txtEmail;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CTextEdit txtServe_source;
        private System.Windows.Forms.Label label18;
        private PrivoVik.Client.Controls.CTextEdit txtBoatCom;
        private System.Windows.Forms.Label label19;
        private PrivoVik.Client.Controls.CTextEdit txtSkyway;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Start and end port lookups over the bs_city code table; InitFilter swaps ',' for ';' in
        /// their saved keys, as it does for the other lookups.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lkpEndPort;
        private PrivoVik.Client.Controls.CLookUpEdit lkpStartPort;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Multi-select lookup whose displayed Text, rather than its KeyValue, is what ParamString
        /// splits on ';' and what InitFilter restores.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueServiceProviderType;
        private System.Windows.Forms.Label lblServerProviderType;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose call, where disposing is
            // true; the finalizer path leaves managed objects alone.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOtherCustFilter));
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.lueServiceProviderType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblServerProviderType = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lkpEndPort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lkpStartPort = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSkyway = new PrivoVik.Client.Controls.CTextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBoatCom = new PrivoVik.Client.Controls.CTextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtServe_source = new PrivoVik.Client.Controls.CTextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtServe_id = new PrivoVik.Client.Controls.CTextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtshortname = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.chkIsForwarder = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkIsForeignTrader = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkIsCourier = new PrivoVik.Client.Controls.CCheckEdit();
            this.chkIsCustomBroker = new PrivoVik.Client.Controls.CCheckEdit();
            this.dteApproveTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteApproveFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dteApplyTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteApplyFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInputTo = new PrivoVik.Client.Controls.CDateEdit();
            this.lueApplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.dteInputFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtName = new PrivoVik.Client.Controls.CTextEdit();
            this.lueType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblType = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStartPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkyway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoatCom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServe_source.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServe_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshortname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForwarder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForeignTrader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCustomBroker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueServiceProviderType.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // gpbFilter
            //
            resources.ApplyResources(this.gpbFilter, "gpbFilter");
            this.gpbFilter.Controls.Add(this.lueServiceProviderType);
            this.gpbFilter.Controls.Add(this.lblServerProviderType);
            this.gpbFilter.Controls.Add(this.label22);
            this.gpbFilter.Controls.Add(this.lkpEndPort);
            this.gpbFilter.Controls.Add(this.lkpStartPort);
            this.gpbFilter.Controls.Add(this.label21);
            this.gpbFilter.Controls.Add(this.txtSkyway);
            this.gpbFilter.Controls.Add(this.label20);
            this.gpbFilter.Controls.Add(this.txtBoatCom);
            this.gpbFilter.Controls.Add(this.label19);
            this.gpbFilter.Controls.Add(this.txtServe_source);
            this.gpbFilter.Controls.Add(this.label18);
            this.gpbFilter.Controls.Add(this.txtServe_id);
            this.gpbFilter.Controls.Add(this.label16);
            this.gpbFilter.Controls.Add(this.txtEmail);
            this.gpbFilter.Controls.Add(this.label13);
            this.gpbFilter.Controls.Add(this.txtFax);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.txtshortname);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.dteApproveTo);
            this.gpbFilter.Controls.Add(this.dteApproveFrom);
            this.gpbFilter.Controls.Add(this.label14);
            this.gpbFilter.Controls.Add(this.label15);
            this.gpbFilter.Controls.Add(this.dteApplyTo);
            this.gpbFilter.Controls.Add(this.dteApplyFrom);
            this.gpbFilter.Controls.Add(this.dteInputTo);
            this.gpbFilter.Controls.Add(this.lueApplier);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.dteInputFrom);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.lueInputUser);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.txtTel);
            this.gpbFilter.Controls.Add(this.txtName);
            this.gpbFilter.Controls.Add(this.lueType);
            this.gpbFilter.Controls.Add(this.lblType);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.lueUser);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.TabStop = false;
            //
            // label22
            //
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            //
            // lkpEndPort
            //
            resources.ApplyResources(this.lkpEndPort, "lkpEndPort");
            this.lkpEndPort.CodeTableName = "bs_city";
            this.lkpEndPort.KeyValue = "";
            this.lkpEndPort.LastSelectRows = null;
            this.lkpEndPort.Name = "lkpEndPort";
            this.lkpEndPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpEndPort.Properties.CodeTableName = "bs_city";
            this.lkpEndPort.ReadOnly = false;
            this.lkpEndPort.RemoteFilters = null;
            this.lkpEndPort.TextValue = "";
            //
            // lkpStartPort
            //
            resources.ApplyResources(this.lkpStartPort, "lkpStartPort");
            this.lkpStartPort.CodeTableName = "bs_city";
            this.lkpStartPort.KeyValue = "";
            this.lkpStartPort.LastSelectRows = null;
            this.lkpStartPort.Name = "lkpStartPort";
            this.lkpStartPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpStartPort.Properties.CodeTableName = "bs_city";
            this.lkpStartPort.ReadOnly = false;
            this.lkpStartPort.RemoteFilters = null;
            this.lkpStartPort.TextValue = "";
            //
            // label21
            //
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            //
            // txtSkyway
            //
            resources.ApplyResources(this.txtSkyway, "txtSkyway");
            this.txtSkyway.Name = "txtSkyway";
            this.txtSkyway.Properties.RegexExpress = null;
            this.txtSkyway.RegexExpress = null;
            //
            // label20
            //
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            //
            // txtBoatCom
            //
            resources.ApplyResources(this.txtBoatCom, "txtBoatCom");
            this.txtBoatCom.Name = "txtBoatCom";
            this.txtBoatCom.Properties.RegexExpress = null;
            this.txtBoatCom.RegexExpress = null;
            //
            // label19
            //
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            //
            // txtServe_source
            //
            resources.ApplyResources(this.txtServe_source, "txtServe_source");
            this.txtServe_source.Name = "txtServe_source";
            this.txtServe_source.Properties.RegexExpress = null;
            this.txtServe_source.RegexExpress = null;
            //
            // label18
            //
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            //
            // txtServe_id
            //
            resources.ApplyResources(this.txtServe_id, "txtServe_id");
            this.txtServe_id.Name = "txtServe_id";
            this.txtServe_id.Properties.RegexExpress = null;
            this.txtServe_id.RegexExpress = null;
            //
            // label16
            //
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            //
            // txtEmail
            //
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.RegexExpress = null;
            this.txtEmail.RegexExpress = null;
            //
            // label13
            //
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            //
            // txtFax
            //
            resources.ApplyResources(this.txtFax, "txtFax");
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // txtshortname
            //
            resources.ApplyResources(this.txtshortname, "txtshortname");
            this.txtshortname.Name = "txtshortname";
            this.txtshortname.Properties.RegexExpress = null;
            this.txtshortname.RegexExpress = null;
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // chkIsForwarder
            //
            resources.ApplyResources(this.chkIsForwarder, "chkIsForwarder");
            this.chkIsForwarder.Name = "chkIsForwarder";
            this.chkIsForwarder.Properties.AllowGrayed = true;
            this.chkIsForwarder.Properties.Caption = resources.GetString("chkIsForwarder.Properties.Caption");
            this.chkIsForwarder.Properties.ValueChecked = "T";
            this.chkIsForwarder.Properties.ValueUnchecked = "F";
            //
            // chkIsForeignTrader
            //
            resources.ApplyResources(this.chkIsForeignTrader, "chkIsForeignTrader");
            this.chkIsForeignTrader.Name = "chkIsForeignTrader";
            this.chkIsForeignTrader.Properties.AllowGrayed = true;
            this.chkIsForeignTrader.Properties.Caption = resources.GetString("chkIsForeignTrader.Properties.Caption");
            this.chkIsForeignTrader.Properties.ValueChecked = "T";
            this.chkIsForeignTrader.Properties.ValueUnchecked = "F";
            //
            // chkIsCourier
            //
            resources.ApplyResources(this.chkIsCourier, "chkIsCourier");
            this.chkIsCourier.Name = "chkIsCourier";
            this.chkIsCourier.Properties.AllowGrayed = true;
            this.chkIsCourier.Properties.Caption = resources.GetString("chkIsCourier.Properties.Caption");
            this.chkIsCourier.Properties.ValueChecked = "T";
            this.chkIsCourier.Properties.ValueUnchecked = "F";
            //
            // chkIsCustomBroker
            //
            resources.ApplyResources(this.chkIsCustomBroker, "chkIsCustomBroker");
            this.chkIsCustomBroker.Name = "chkIsCustomBroker";
            this.chkIsCustomBroker.Properties.AllowGrayed = true;
            this.chkIsCustomBroker.Properties.Caption = resources.GetString("chkIsCustomBroker.Properties.Caption");
            this.chkIsCustomBroker.Properties.ValueChecked = "T";
            this.chkIsCustomBroker.Properties.ValueUnchecked = "F";
            //
            // dteApproveTo
            //
            this.dteApproveTo.CustomFormat = "MM/dd/yy";
            this.dteApproveTo.DateValue = new DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApproveTo, "dteApproveTo");
            this.dteApproveTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApproveTo.IsNull = true;
            this.dteApproveTo.Name = "dteApproveTo";
            this.dteApproveTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApproveTo.Properties.Buttons"))))});
            this.dteApproveTo.ReadOnly = false;
            this.dteApproveTo.Value = null;
            //
            // dteApproveFrom
            //
            this.dteApproveFrom.CustomFormat = "MM/dd/yy";
            this.dteApproveFrom.DateValue = new DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApproveFrom, "dteApproveFrom");
            this.dteApproveFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApproveFrom.IsNull = true;
            this.dteApproveFrom.Name = "dteApproveFrom";
            this.dteApproveFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApproveFrom.Properties.Buttons"))))});
            this.dteApproveFrom.ReadOnly = false;
            this.dteApproveFrom.Value = null;
            //
            // label14
            //
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            //
            // label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            //
            // dteApplyTo
            //
            this.dteApplyTo.CustomFormat = "MM/dd/yy";
            this.dteApplyTo.DateValue = new DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApplyTo, "dteApplyTo");
            this.dteApplyTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApplyTo.IsNull = true;
            this.dteApplyTo.Name = "dteApplyTo";
            this.dteApplyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApplyTo.Properties.Buttons"))))});
            this.dteApplyTo.ReadOnly = false;
            this.dteApplyTo.Value = null;
            //
            // dteApplyFrom
            //
            this.dteApplyFrom.CustomFormat = "MM/dd/yy";
            this.dteApplyFrom.DateValue = new DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApplyFrom, "dteApplyFrom");
            this.dteApplyFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApplyFrom.IsNull = true;
            this.dteApplyFrom.Name = "dteApplyFrom";
            this.dteApplyFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApplyFrom.Properties.Buttons"))))});
            this.dteApplyFrom.ReadOnly = false;
            this.dteApplyFrom.Value = null;
            //
            // dteInputTo
            //
            this.dteInputTo.CustomFormat = "MM/dd/yy";
            this.dteInputTo.DateValue = new DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteInputTo, "dteInputTo");
            this.dteInputTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteInputTo.IsNull = true;
            this.dteInputTo.Name = "dteInputTo";
            this.dteInputTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInputTo.Properties.Buttons"))))});
            this.dteInputTo.ReadOnly = false;
            this.dteInputTo.Value = null;
            //
            // lueApplier
            //
            resources.ApplyResources(this.lueApplier, "lueApplier");
            this.lueApplier.CodeTableName = "bs_user";
            this.lueApplier.KeyValue = "";
            this.lueApplier.LastSelectRows = null;
            this.lueApplier.Name = "lueApplier";
            this.lueApplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueApplier.Properties.CodeTableName = "bs_user";
            this.lueApplier.ReadOnly = false;
            this.lueApplier.RemoteFilters = null;
            this.lueApplier.TextValue = "";
            //
            // label11
            //
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            //
            // dteInputFrom
            //
            this.dteInputFrom.CustomFormat = "MM/dd/yy";
            this.dteInputFrom.DateValue = new DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteInputFrom, "dteInputFrom");
            this.dteInputFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteInputFrom.IsNull = true;
            this.dteInputFrom.Name = "dteInputFrom";
            this.dteInputFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInputFrom.Properties.Buttons"))))});
            this.dteInputFrom.ReadOnly = false;
            this.dteInputFrom.Value = null;
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            //
            // label10
            //
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            //
            // lueInputUser
            //
            resources.ApplyResources(this.lueInputUser, "lueInputUser");
            this.lueInputUser.CodeTableName = "bs_user";
            this.lueInputUser.KeyValue = "";
            this.lueInputUser.LastSelectRows = null;
            this.lueInputUser.Name = "lueInputUser";
            this.lueInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueInputUser.Properties.CodeTableName = "bs_user";
            this.lueInputUser.ReadOnly = false;
            this.lueInputUser.RemoteFilters = null;
            this.lueInputUser.TextValue = "";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // txtTel
            //
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            //
            // txtName
            //
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.Properties.RegexExpress = null;
            this.txtName.RegexExpress = null;
            //
            // lueType
            //
            resources.ApplyResources(this.lueType, "lueType");
            this.lueType.CodeTableName = "bs_codedict_othercusttype";
            this.lueType.KeyValue = "";
            this.lueType.LastSelectRows = null;
            this.lueType.MultiSelect = true;
            this.lueType.Name = "lueType";
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueType.Properties.CodeTableName = "bs_codedict_othercusttype";
            this.lueType.Properties.MultiSelect = true;
            this.lueType.ReadOnly = false;
            this.lueType.RemoteFilters = null;
            this.lueType.TextValue = "";
            //
            // lblType
            //
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            // lueUser
            //
            resources.ApplyResources(this.lueUser, "lueUser");
            this.lueUser.CodeTableName = "bs_user";
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.TextValue = "";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // btnOK
            //
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // gpbIndex
            //
            resources.ApplyResources(this.gpbIndex, "gpbIndex");
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            this.gpbIndex.Controls.Add(this.chkIsForeignTrader);
            this.gpbIndex.Controls.Add(this.chkIsCustomBroker);
            this.gpbIndex.Controls.Add(this.chkIsCourier);
            this.gpbIndex.Controls.Add(this.chkIsForwarder);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.TabStop = false;
            //
            // lueIndexType
            //
            resources.ApplyResources(this.lueIndexType, "lueIndexType");
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.TextValue = "";
            //
            // lueIndexField
            //
            resources.ApplyResources(this.lueIndexField, "lueIndexField");
            this.lueIndexField.CodeTableName = "bs_codedict_CustIndexField";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_CustIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.TextValue = "";
            //
            // label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            //
            // label12
            //
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            //
            // button1
            //
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // lueServiceProviderType
            //
            resources.ApplyResources(this.lueServiceProviderType, "lueServiceProviderType");
            this.lueServiceProviderType.CodeTableName = "bs_codedict_ServiceProviderType";
            this.lueServiceProviderType.KeyValue = "";
            this.lueServiceProviderType.LastSelectRows = null;
            this.lueServiceProviderType.MultiSelect = true;
            this.lueServiceProviderType.Name = "lueServiceProviderType";
            this.lueServiceProviderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueServiceProviderType.Properties.CodeTableName = "bs_codedict_ServiceProviderType";
            this.lueServiceProviderType.Properties.MultiSelect = true;
            this.lueServiceProviderType.ReadOnly = false;
            this.lueServiceProviderType.RemoteFilters = null;
            this.lueServiceProviderType.TextValue = "";
            //
            // lblServerProviderType
            //
            resources.ApplyResources(this.lblServerProviderType, "lblServerProviderType");
            this.lblServerProviderType.Name = "lblServerProviderType";
            //
            // FrmOtherCustFilter
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmOtherCustFilter";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStartPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkyway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoatCom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServe_source.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServe_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshortname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForwarder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForeignTrader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCustomBroker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueServiceProviderType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        public FrmOtherCustFilter()
        {
            // The controls must exist before the flag boxes can be given their starting state on
            // the next line.
            InitializeComponent();

            //不区分
            this.chkIsCourier.CheckState = this.chkIsCustomBroker.CheckState = this.chkIsForeignTrader.CheckState = this.chkIsForwarder.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }

        #region 属性

        /// <summary>
        /// Builds the string afresh on every read, so it always reflects what the editors hold at
        /// that moment. For example, a type KeyValue of "A;B" gives the type filter the value
        /// "A,B", and a service provider Text of "x;y" becomes a multi-value filter holding x and
        /// y.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString param = new CParamString();
                param.CreateSingleValueFilter("cust", txtName.Text);
                param.CreateSingleValueFilter("shortname", txtshortname.Text);
                param.CreateSingleValueFilter("user", lueUser.KeyValue);
                param.CreateSingleValueFilter("tel", txtTel.Text);
                // The check guards the Replace call, which would throw on a null KeyValue, and
                // leaves the type filter out entirely when nothing is selected.
                if (lueType.KeyValue != null && lueType.KeyValue != "")
                {
                    param.CreateSingleValueFilter("type", lueType.KeyValue.Replace(';', ','));
                }
                param.CreateSingleValueFilter("input_user", lueInputUser.KeyValue);
                param.CreateSingleValueFilter("apply_user", lueApplier.KeyValue);
                param.CreateSingleValueFilter("input_date_from", dteInputFrom.Value);
                param.CreateSingleValueFilter("input_date_to", dteInputTo.Value);
                param.CreateSingleValueFilter("apply_date_from", dteApplyFrom.Value);
                param.CreateSingleValueFilter("apply_date_to", dteApplyTo.Value);
                param.CreateSingleValueFilter("approve_date_from", dteApproveFrom.Value);
                param.CreateSingleValueFilter("approve_date_to", dteApproveTo.Value);
                param.CreateSingleValueFilter("index_field", lueIndexField.KeyValue);
                param.CreateSingleValueFilter("index_type", lueIndexType.KeyValue);
                param.CreateSingleValueFilter("fax", txtFax.Text);
                param.CreateSingleValueFilter("email", txtEmail.Text);
                param.CreateSingleValueFilter("serveid", txtServe_id.Text);
                param.CreateSingleValueFilter("servesource", txtServe_source.Text);
                param.CreateSingleValueFilter("boatcom", txtBoatCom.Text);
                param.CreateSingleValueFilter("skyway", txtSkyway.Text);
                param.CreateSingleValueFilter("startport", lkpStartPort.KeyValue);
                param.CreateSingleValueFilter("endport", lkpEndPort.KeyValue);
                // Reads Text rather than KeyValue and splits it on ';'. An empty Text still yields
                // a one-element array that holds an empty string.
                param.CreateMultiValuesFilter("service_provider_type",this.lueServiceProviderType.Text.Split(';'));

                // Each flag is added only when its box has a non-null EditValue. Checked and
                // unchecked boxes supply "T" and "F" through the designer's ValueChecked and
                // ValueUnchecked settings.
                if (this.chkIsForwarder.EditValue != null)
                {
                    param.CreateSingleValueFilter("is_forwarder", this.chkIsForwarder.EditValue);
                }

                if (this.chkIsCourier.EditValue != null)
                {
                    param.CreateSingleValueFilter("is_courier", this.chkIsCourier.EditValue);
                }
                if (this.chkIsCustomBroker.EditValue != null)
                {
                    param.CreateSingleValueFilter("is_custom_broker", this.chkIsCustomBroker.EditValue);
                }
                if (this.chkIsForeignTrader.EditValue != null)
                {
                    param.CreateSingleValueFilter("is_foreign_trader", this.chkIsForeignTrader.EditValue);
                }

                return param.ParamString;
            }
        }

        #endregion
        
        /// <summary>
        /// Empties every editor, using null for keys and values, and returns the four flag boxes to
        /// the grayed state. Unlike button1_Click, it also clears lueType when SetTypeValue has
        /// made it read-only.
        /// </summary>
        private void ClearFilter()
        {
            txtName.Text = "";
            lueUser.KeyValue = null;
            txtTel.Text = "";
            txtshortname.Text = "";
            lueType.KeyValue = null;
            lueInputUser.KeyValue = null;
            lueApplier.KeyValue = null;
            dteInputFrom.Value = null;
            dteInputTo.Value = null;
            dteApplyFrom.Value = null;
            dteApplyTo.Value = null;
            dteApproveFrom.Value = null;
            dteApproveTo.Value = null;
            txtFax.Text = "";
            txtEmail.Text = "";
            txtServe_id.Text = "";
            txtServe_source.Text = "";
            txtBoatCom.Text = "";
            lkpStartPort.KeyValue = null;
            lkpEndPort.KeyValue = null;
            txtSkyway.Text = "";
            lueIndexField.KeyValue = null;
            lueIndexType.KeyValue = null;
            lueServiceProviderType.KeyValue = null;
            chkIsCourier.CheckState = chkIsCustomBroker.CheckState = chkIsForeignTrader.CheckState = chkIsForwarder.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }

        /// <summary>
        /// Presets the type lookup and makes it read-only so the user can't change it. A null or
        /// empty type leaves both the current value and the read-only state as they were.
        /// </summary>
        public void SetTypeValue(string type)
        {
            if (type != null && type != "")
            {
                lueType.KeyValue = type;
                lueType.ReadOnly = true;
            }
        }

        public void InitFilter(string filter)
        {
            // Clearing first means any key missing from filter ends up empty instead of keeping an
            // earlier value. A null or empty filter therefore just resets the form.
            ClearFilter();
            if (filter == null || filter == "")
            {
                return;
            }
            // ParseFormArgs yields a Hashtable keyed by the same names ParamString writes. Each
            // known key that is present is copied to its editor, and any other keys are ignored.
            Hashtable hash = CUtil.ParseFormArgs(filter);
            if (hash.Count > 0)
            {
                if (hash.Contains("cust"))
                {
                    txtName.Text = hash["cust"].ToString();
                }
                if (hash.Contains("shortname"))
                {
                    txtshortname.Text = hash["shortname"].ToString();
                }
                if (hash.Contains("user"))
                {
                    lueUser.KeyValue = hash["user"].ToString();
                }
                if (hash.Contains("tel"))
                {
                    txtTel.Text = hash["tel"].ToString();
                }
                if (hash.Contains("service_provider_type"))
                {
                    // Writes to Text to mirror ParamString, which reads Text, and turns commas
                    // back into ';'.
                    lueServiceProviderType.Text = hash["service_provider_type"].ToString().Replace(',', ';');
                }
                if (hash.Contains("is_forwarder"))
                {
                    // The stored "T" or "F" is assigned as EditValue and maps to checked or
                    // unchecked through ValueChecked and ValueUnchecked.
                    chkIsForwarder.EditValue = hash["is_forwarder"].ToString();
                }
                if (hash.Contains("is_courier"))
                {
                    chkIsCourier.EditValue = hash["is_courier"].ToString();
                }
                if (hash.Contains("is_custom_broker"))
                {
                    chkIsCustomBroker.EditValue = hash["is_custom_broker"].ToString();
                }
                if (hash.Contains("is_foreign_trader"))
                {
                    chkIsForeignTrader.EditValue = hash["is_foreign_trader"].ToString();
                }
                if (hash.Contains("input_user"))
                {
                    lueInputUser.KeyValue = hash["input_user"].ToString();
                }
                if (hash.Contains("apply_user"))
                {
                    lueApplier.KeyValue = hash["apply_user"].ToString();
                }
                if (hash.Contains("input_date_from"))
                {
                    // Dates arrive as strings and are assigned to Value as they are; interpreting
                    // them is left to the date control.
                    dteInputFrom.Value = hash["input_date_from"].ToString();
                }
                if (hash.Contains("input_date_to"))
                {
                    dteInputTo.Value = hash["input_date_to"].ToString();
                }
                if (hash.Contains("apply_date_from"))
                {
                    dteApplyFrom.Value = hash["apply_date_from"].ToString();
                }
                if (hash.Contains("apply_date_to"))
                {
                    dteApplyTo.Value = hash["apply_date_to"].ToString();
                }
                if (hash.Contains("approve_date_from"))
                {
                    dteApproveFrom.Value = hash["approve_date_from"].ToString();
                }
                if (hash.Contains("approve_date_to"))
                {
                    dteApproveTo.Value = hash["approve_date_to"].ToString();
                }
                if (hash.Contains("type"))
                {
                    // Commas become ';' again, so a saved value "A,B" puts keys A and B back into
                    // the multi-select lookup.
                    lueType.KeyValue = hash["type"].ToString().Replace(',', ';');
                }
                if (hash.Contains("index_field"))
                {
                    // The index lookups get the same comma-to-';' conversion, although ParamString
                    // writes their keys without changing the separator.
                    lueIndexField.KeyValue = hash["index_field"].ToString().Replace(',', ';');
                }
                if (hash.Contains("index_type"))
                {
                    lueIndexType.KeyValue = hash["index_type"].ToString().Replace(',', ';');
                }
                if (hash.Contains("fax"))
                {
                    txtFax.Text = hash["fax"].ToString();
                }
                if (hash.Contains("email"))
                {
                    txtEmail.Text = hash["email"].ToString();
                }
                if (hash.Contains("serveid"))
                {
                    txtServe_id.Text = hash["serveid"].ToString();
                }
                if (hash.Contains("servesource"))
                {
                    txtServe_source.Text = hash["servesource"].ToString();
                }
                if (hash.Contains("boatcom"))
                {
                    txtBoatCom.Text = hash["boatcom"].ToString();
                }
                if (hash.Contains("skyway"))
                {
                    txtSkyway.Text = hash["skyway"].ToString();
                }
                if (hash.Contains("startport"))
                {
                    // Port keys are converted the same way before they are assigned to the city
                    // lookups.
                    lkpStartPort.KeyValue = hash["startport"].ToString().Replace(',', ';');
                }
                if (hash.Contains("endport"))
                {
                    lkpEndPort.KeyValue = hash["endport"].ToString().Replace(',', ';');
                }
            }
        }

        /// <summary>
        /// Resets the flag boxes to the grayed state and empties the lookups, dates and text
        /// fields, keeping a type locked by SetTypeValue. Dates and flags get DBNull.Value, and lookups get "".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //清空
            this.chkIsForeignTrader.EditValue = System.DBNull.Value;
            this.chkIsCustomBroker.EditValue = System.DBNull.Value;
            this.chkIsCourier.EditValue = System.DBNull.Value;
            this.chkIsForwarder.EditValue = System.DBNull.Value;
            this.lueIndexType.KeyValue = "";
            this.lueIndexField.KeyValue = "";
            this.dteApproveTo.Value = System.DBNull.Value;
            this.dteApproveFrom.Value = System.DBNull.Value;
            this.dteApplyTo.Value = System.DBNull.Value;
            this.dteApplyFrom.Value = System.DBNull.Value;
            this.dteInputTo.Value = System.DBNull.Value;
            this.dteInputFrom.Value = System.DBNull.Value;
            this.lueApplier.KeyValue = "";
            this.lueInputUser.KeyValue = "";
            if (!this.lueType.ReadOnly)
            {
                this.lueType.KeyValue = "";
            }
            this.txtTel.Text = "";
            this.lueUser.KeyValue = "";
            this.txtName.Text = "";
            this.txtshortname.Text = "";
            this.txtFax.Text = "";
            this.txtEmail.Text = "";
            this.txtServe_id.Text = "";
            this.txtServe_source.Text = "";
            this.txtBoatCom.Text = "";
            this.txtSkyway.Text = "";
            this.lkpStartPort.KeyValue = "";
            this.lkpEndPort.KeyValue = "";
            // This lookup is cleared through KeyValue here, while ParamString and InitFilter both
            // work with its Text.
            this.lueServiceProviderType.KeyValue = "";
        }
    }
}
