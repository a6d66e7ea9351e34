/*
 * A modal WinForms dialog that gathers task search criteria (a title, four user or code lookups, a
 * multi-select status lookup and eight date bounds) and turns them into a single parameter string.
 * It can also load the controls back from such a string. The constructor builds the controls and
 * then attaches the reset and date-change handlers. ParamString reads every control through
 * CParamString, while InitFilter clears the controls and then applies each key it recognizes from
 * the parsed filter. The date handlers adjust a value as soon as it changes: "From" bounds lose
 * their minutes, and "To" bounds move to 23:59 of their day.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Common;
using DevExpress.XtraEditors.Controls;
namespace PrivoVik.BaseData.Client
{
    public class FrmTaskFilter : PrivoVik.Client.Common.Client.frmFilterBase
    {
        /// <summary>
        /// Stays null unless designer code adds components, so Dispose only releases it when it was
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gpbTask;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CLookUpEdit lueStatus;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CLookUpEdit lueGrand;
        private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CTextEdit txtTitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTitle;
        private PrivoVik.Client.Controls.CLookUpEdit lueActor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit luePrincipal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// The eight date editors form four from/to pairs (planned start, planned complete, actual
        /// start, actual complete), and each pair has its own change handler below.
        /// </summary>
        private PrivoVik.Client.Controls.CDateEdit dtePlanStartFrom;
        private PrivoVik.Client.Controls.CDateEdit dteActualCompleteTo;
        private PrivoVik.Client.Controls.CDateEdit dteActualCompleteFrom;
        private PrivoVik.Client.Controls.CDateEdit dteActualStartTo;
        private PrivoVik.Client.Controls.CDateEdit dteActualStartFrom;
        private PrivoVik.Client.Controls.CDateEdit dtePlanCompleteTo;
        private PrivoVik.Client.Controls.CDateEdit dtePlanCompleteFrom;
        private PrivoVik.Client.Controls.CDateEdit dtePlanStartTo;
        private System.Windows.Forms.Button btnReset;

        /// <summary>
        /// Releases the container before the base form disposes its controls; the null check covers
        /// the case where no components were ever created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor's Properties is wrapped in BeginInit/EndInit and layout is suspended, so
        /// property changes are applied together. Text, position and size come from the form's
        /// resources, while the behaviour flags are set in code. The date editors start with IsNull
        /// true and Value null, so the dialog opens with no date bounds. lueStatus is the only
        /// lookup created with MultiSelect enabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaskFilter));
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gpbTask = new System.Windows.Forms.GroupBox();
            this.dteActualCompleteTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteActualCompleteFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dteActualStartTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteActualStartFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dtePlanCompleteTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dtePlanCompleteFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dtePlanStartTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dtePlanStartFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lueStatus = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTitle = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lueActor = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.luePrincipal = new PrivoVik.Client.Controls.CLookUpEdit();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.gpbTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualCompleteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualCompleteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualStartTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualStartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanCompleteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanCompleteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStartTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrincipal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // gpbTask
            // 
            this.gpbTask.Controls.Add(this.dteActualCompleteTo);
            this.gpbTask.Controls.Add(this.dteActualCompleteFrom);
            this.gpbTask.Controls.Add(this.dteActualStartTo);
            this.gpbTask.Controls.Add(this.dteActualStartFrom);
            this.gpbTask.Controls.Add(this.dtePlanCompleteTo);
            this.gpbTask.Controls.Add(this.dtePlanCompleteFrom);
            this.gpbTask.Controls.Add(this.dtePlanStartTo);
            this.gpbTask.Controls.Add(this.dtePlanStartFrom);
            this.gpbTask.Controls.Add(this.label15);
            this.gpbTask.Controls.Add(this.label14);
            this.gpbTask.Controls.Add(this.label13);
            this.gpbTask.Controls.Add(this.label12);
            this.gpbTask.Controls.Add(this.label11);
            this.gpbTask.Controls.Add(this.label7);
            this.gpbTask.Controls.Add(this.lueStatus);
            this.gpbTask.Controls.Add(this.label10);
            this.gpbTask.Controls.Add(this.label8);
            this.gpbTask.Controls.Add(this.lueGrand);
            this.gpbTask.Controls.Add(this.lueInputUser);
            this.gpbTask.Controls.Add(this.label2);
            this.gpbTask.Controls.Add(this.label6);
            this.gpbTask.Controls.Add(this.txtTitle);
            this.gpbTask.Controls.Add(this.label5);
            this.gpbTask.Controls.Add(this.lblTitle);
            this.gpbTask.Controls.Add(this.lueActor);
            this.gpbTask.Controls.Add(this.label4);
            this.gpbTask.Controls.Add(this.label1);
            this.gpbTask.Controls.Add(this.luePrincipal);
            resources.ApplyResources(this.gpbTask, "gpbTask");
            this.gpbTask.Name = "gpbTask";
            this.gpbTask.TabStop = false;
            // 
            // dteActualCompleteTo
            // 
            this.dteActualCompleteTo.CustomFormat = "MM/dd/yy";
            this.dteActualCompleteTo.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dteActualCompleteTo, "dteActualCompleteTo");
            this.dteActualCompleteTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteActualCompleteTo.IsNull = true;
            this.dteActualCompleteTo.Name = "dteActualCompleteTo";
            this.dteActualCompleteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualCompleteTo.Properties.Buttons"))))});
            this.dteActualCompleteTo.ReadOnly = false;
            this.dteActualCompleteTo.Value = null;
            // 
            // dteActualCompleteFrom
            // 
            this.dteActualCompleteFrom.CustomFormat = "MM/dd/yy";
            this.dteActualCompleteFrom.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dteActualCompleteFrom, "dteActualCompleteFrom");
            this.dteActualCompleteFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteActualCompleteFrom.IsNull = true;
            this.dteActualCompleteFrom.Name = "dteActualCompleteFrom";
            this.dteActualCompleteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualCompleteFrom.Properties.Buttons"))))});
            this.dteActualCompleteFrom.ReadOnly = false;
            this.dteActualCompleteFrom.Value = null;
            // 
            // dteActualStartTo
            // 
            this.dteActualStartTo.CustomFormat = "MM/dd/yy";
            this.dteActualStartTo.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dteActualStartTo, "dteActualStartTo");
            this.dteActualStartTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteActualStartTo.IsNull = true;
            this.dteActualStartTo.Name = "dteActualStartTo";
            this.dteActualStartTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualStartTo.Properties.Buttons"))))});
            this.dteActualStartTo.ReadOnly = false;
            this.dteActualStartTo.Value = null;
            // 
            // dteActualStartFrom
            // 
            this.dteActualStartFrom.CustomFormat = "MM/dd/yy";
            this.dteActualStartFrom.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dteActualStartFrom, "dteActualStartFrom");
            this.dteActualStartFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dteActualStartFrom.IsNull = true;
            this.dteActualStartFrom.Name = "dteActualStartFrom";
            this.dteActualStartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualStartFrom.Properties.Buttons"))))});
            this.dteActualStartFrom.ReadOnly = false;
            this.dteActualStartFrom.Value = null;
            // 
            // dtePlanCompleteTo
            // 
            this.dtePlanCompleteTo.CustomFormat = "MM/dd/yy";
            this.dtePlanCompleteTo.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dtePlanCompleteTo, "dtePlanCompleteTo");
            this.dtePlanCompleteTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dtePlanCompleteTo.IsNull = true;
            this.dtePlanCompleteTo.Name = "dtePlanCompleteTo";
            this.dtePlanCompleteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanCompleteTo.Properties.Buttons"))))});
            this.dtePlanCompleteTo.ReadOnly = false;
            this.dtePlanCompleteTo.Value = null;
            // 
            // dtePlanCompleteFrom
            // 
            this.dtePlanCompleteFrom.CustomFormat = "MM/dd/yy";
            this.dtePlanCompleteFrom.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dtePlanCompleteFrom, "dtePlanCompleteFrom");
            this.dtePlanCompleteFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dtePlanCompleteFrom.IsNull = true;
            this.dtePlanCompleteFrom.Name = "dtePlanCompleteFrom";
            this.dtePlanCompleteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanCompleteFrom.Properties.Buttons"))))});
            this.dtePlanCompleteFrom.ReadOnly = false;
            this.dtePlanCompleteFrom.Value = null;
            // 
            // dtePlanStartTo
            // 
            this.dtePlanStartTo.CustomFormat = "MM/dd/yy";
            this.dtePlanStartTo.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dtePlanStartTo, "dtePlanStartTo");
            this.dtePlanStartTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dtePlanStartTo.IsNull = true;
            this.dtePlanStartTo.Name = "dtePlanStartTo";
            this.dtePlanStartTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanStartTo.Properties.Buttons"))))});
            this.dtePlanStartTo.ReadOnly = false;
            this.dtePlanStartTo.Value = null;
            // 
            // dtePlanStartFrom
            // 
            this.dtePlanStartFrom.CustomFormat = "MM/dd/yy";
            this.dtePlanStartFrom.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            resources.ApplyResources(this.dtePlanStartFrom, "dtePlanStartFrom");
            this.dtePlanStartFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.Custom;
            this.dtePlanStartFrom.IsNull = true;
            this.dtePlanStartFrom.Name = "dtePlanStartFrom";
            this.dtePlanStartFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanStartFrom.Properties.Buttons"))))});
            this.dtePlanStartFrom.ReadOnly = false;
            this.dtePlanStartFrom.Value = null;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // lueStatus
            // 
            this.lueStatus.CodeTableName = "bs_codedict_TaskStatus";
            resources.ApplyResources(this.lueStatus, "lueStatus");
            this.lueStatus.KeyValue = "";
            this.lueStatus.LastSelectRows = null;
            this.lueStatus.MultiSelect = true;
            this.lueStatus.Name = "lueStatus";
            this.lueStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueStatus.Properties.CodeTableName = "bs_codedict_TaskStatus";
            this.lueStatus.Properties.MultiSelect = true;
            this.lueStatus.ReadOnly = false;
            this.lueStatus.RemoteFilters = null;
            this.lueStatus.TextValue = "";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_TaskGrand";
            resources.ApplyResources(this.lueGrand, "lueGrand");
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_TaskGrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.TextValue = "";
            // 
            // lueInputUser
            // 
            this.lueInputUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueInputUser, "lueInputUser");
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtTitle
            // 
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.RegexExpress = null;
            this.txtTitle.RegexExpress = null;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lueActor
            // 
            this.lueActor.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueActor, "lueActor");
            this.lueActor.KeyValue = "";
            this.lueActor.LastSelectRows = null;
            this.lueActor.Name = "lueActor";
            this.lueActor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueActor.Properties.CodeTableName = "bs_user";
            this.lueActor.ReadOnly = false;
            this.lueActor.RemoteFilters = null;
            this.lueActor.TextValue = "";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // luePrincipal
            // 
            this.luePrincipal.CodeTableName = "bs_user";
            resources.ApplyResources(this.luePrincipal, "luePrincipal");
            this.luePrincipal.KeyValue = "";
            this.luePrincipal.LastSelectRows = null;
            this.luePrincipal.Name = "luePrincipal";
            this.luePrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePrincipal.Properties.CodeTableName = "bs_user";
            this.luePrincipal.ReadOnly = false;
            this.luePrincipal.RemoteFilters = null;
            this.luePrincipal.TextValue = "";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // FrmTaskFilter
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gpbTask);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmTaskFilter";
            this.gpbTask.ResumeLayout(false);
            this.gpbTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualCompleteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualCompleteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualStartTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualStartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanCompleteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanCompleteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStartTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrincipal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmTaskFilter()
        {
            // Must run before Init, because Init attaches handlers to controls that only exist
            // after this call.
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Builds a fresh CParamString on every read, so the result always reflects the current
        /// control values. The keys written here are the names the filter string uses for each
        /// criterion.
        /// </summary>
        public string ParamString
        {  
            get 
            {
                PrivoVik.Client.Common.Client.CParamString strParam = new PrivoVik.Client.Common.Client.CParamString();
                strParam.CreateSingleValueFilter("title", this.txtTitle.Text);
                strParam.CreateSingleValueFilter("input_user", this.lueInputUser.KeyValue);
                strParam.CreateSingleValueFilter("principal", this.luePrincipal.KeyValue);
                strParam.CreateSingleValueFilter("actor", this.lueActor.KeyValue);
                strParam.CreateSingleValueFilter("grand", this.lueGrand.KeyValue);
                if (this.lueStatus.KeyValue != null && this.lueStatus.KeyValue != "") //状态有可能是全选
                {
                    // A multi-select lookup returns its keys separated by semicolons, and they are
                    // rewritten with commas; for example "1;3" becomes "1,3".
                    strParam.CreateSingleValueFilter("status", this.lueStatus.KeyValue.Replace(';',','));
                }               
                // Date bounds are passed as the editors' Value, so a bound left empty is passed as
                // null.
                strParam.CreateSingleValueFilter("plan_start_date_from", this.dtePlanStartFrom.Value);
                strParam.CreateSingleValueFilter("plan_start_date_to", this.dtePlanStartTo.Value);
                strParam.CreateSingleValueFilter("plan_complete_date_from", this.dtePlanCompleteFrom.Value);
                strParam.CreateSingleValueFilter("plan_complete_date_to", this.dtePlanCompleteTo.Value);
                strParam.CreateSingleValueFilter("actual_start_date_from", this.dteActualStartFrom.Value);
                strParam.CreateSingleValueFilter("actual_start_date_to", this.dteActualStartTo.Value);
                strParam.CreateSingleValueFilter("actual_complete_date_from", this.dteActualCompleteFrom.Value);
                strParam.CreateSingleValueFilter("actual_complete_date_to", this.dteActualCompleteTo.Value);
                return strParam.ParamString ; 
            }
        }
        /// <summary>
        /// Its only job is to attach event handlers.
        /// </summary>
        private void Init()
        {
            InitEvent();
        }
        /// <summary>
        /// Each date editor gets its own handler so it can rewrite its own value, and Reset gets
        /// the click handler that clears the form.
        /// </summary>
        private void InitEvent()
        {
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.dteActualCompleteTo.EditValueChanged += new EventHandler(this.dteActualCompleteTo_EditValueChanged);
            this.dteActualCompleteFrom.EditValueChanged += new EventHandler(this.dteActualCompleteFrom_EditValueChanged);
            this.dteActualStartTo.EditValueChanged += new EventHandler(this.dteActualStartTo_EditValueChanged);
            this.dteActualStartFrom.EditValueChanged += new EventHandler(this.dteActualStartFrom_EditValueChanged);
            this.dtePlanCompleteTo.EditValueChanged += new EventHandler(this.dtePlanCompleteTo_EditValueChanged);
            this.dtePlanCompleteFrom.EditValueChanged += new EventHandler(this.dtePlanCompleteFrom_EditValueChanged);
            this.dtePlanStartTo.EditValueChanged += new EventHandler(this.dtePlanStartTo_EditValueChanged);
            this.dtePlanStartFrom.EditValueChanged += new EventHandler(this.dtePlanStartFrom_EditValueChanged);
        }
        /// <summary>
        /// Shared by Reset and InitFilter. Setting a date Value to null may raise its change
        /// handler, but each handler skips null values.
        /// </summary>
        private void ClearFilter()
        {
            this.txtTitle.Text = "";
            this.lueInputUser.KeyValue = null;
            this.luePrincipal.KeyValue = null;
            this.lueActor.KeyValue = null;
            this.lueGrand.KeyValue = null;
            this.lueStatus.KeyValue = null;
            this.dtePlanStartFrom.Value = null;
            this.dtePlanStartTo.Value = null;
            this.dtePlanCompleteFrom.Value = null;
            this.dtePlanCompleteTo.Value = null;
            this.dteActualStartFrom.Value = null;
            this.dteActualStartTo.Value = null;
            this.dteActualCompleteFrom.Value = null;
            this.dteActualCompleteTo.Value = null;
        }
        /// <summary>
        /// Clears the form first, so any key missing from the filter leaves its control empty
        /// instead of holding an earlier value. A null or empty filter returns with everything
        /// cleared.
        /// </summary>
        public void InitFilter(string filter)
        {
            this.ClearFilter();
            if (filter == null || filter == "")
                return;
            // Only keys found in the parsed table are applied; keys it does not recognize are
            // ignored.
            Hashtable table = PrivoVik.Common.CUtil.ParseFormArgs(filter);
            if (table.Count > 0)
            {
                if (table.Contains("principal"))
                    this.luePrincipal.KeyValue = table["principal"].ToString();
                if (table.Contains("plan_start_date_from"))
                    this.dtePlanStartFrom.Value = table["plan_start_date_from"].ToString(); ;
                if (table.Contains("plan_start_date_to"))
                    this.dtePlanStartTo.Value = table["plan_start_date_to"].ToString();
                if (table.Contains("title"))
                    this.txtTitle.Text = table["title"].ToString();
                if (table.Contains("input_user"))
                    this.lueInputUser.KeyValue = table["input_user"].ToString();
                if (table.Contains("actor"))
                    this.lueActor.KeyValue = table["actor"].ToString();
                if (table.Contains("grand"))
                    this.lueGrand.KeyValue = table["grand"].ToString();
                if (table.Contains("plan_complete_date_from"))
                    this.dtePlanCompleteFrom.Value = table["plan_complete_date_from"].ToString();
                if (table.Contains("plan_complete_date_to"))
                    this.dtePlanCompleteTo.Value = table["plan_complete_date_to"].ToString();
                if (table.Contains("actual_start_date_from"))
                    this.dteActualStartFrom.Value = table["actual_start_date_from"].ToString();
                if (table.Contains("actual_start_date_to"))
                    this.dteActualStartTo.Value = table["actual_start_date_to"].ToString();
                if (table.Contains("actual_complete_date_from"))
                    this.dteActualCompleteFrom.Value = table["actual_complete_date_from"].ToString();
                if (table.Contains("actual_complete_date_to"))
                    this.dteActualCompleteTo.Value = table["actual_complete_date_to"].ToString();
                // Status is read from the "task_status" key. Its commas are turned back into the
                // semicolon separators the multi-select lookup uses, so "1,3" becomes "1;3".
                if (table.Contains("task_status"))
                    this.lueStatus.KeyValue = table["task_status"].ToString().Replace(',', ';');
            }
        }
        /// <summary>
        /// Only clears the fields. The button has no DialogResult, so the dialog stays open.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ClearFilter();
        }
        /// <summary>
        /// Trims a lower bound down to the start of its hour by subtracting the current minute
        /// count; for example 14:37 becomes 14:00. If reassigning Value raises this event again,
        /// that second pass finds Minute equal to 0 and changes nothing, so it does not recurse
        /// endlessly.
        /// </summary>
        private void dtePlanStartFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dtePlanStartFrom.Value != null)
            {
                this.dtePlanStartFrom.Value = Convert.ToDateTime(this.dtePlanStartFrom.Value).AddMinutes(-Convert.ToDateTime(this.dtePlanStartFrom.Value).Minute);
            }
        }
        /// <summary>
        /// Same rule as the planned-start lower bound: the minutes are removed, the hour stays.
        /// </summary>
        private void dtePlanCompleteFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dtePlanCompleteFrom.Value != null)
            {
                this.dtePlanCompleteFrom.Value = Convert.ToDateTime(this.dtePlanCompleteFrom.Value).AddMinutes(-Convert.ToDateTime(this.dtePlanCompleteFrom.Value).Minute);
            }
        }
        /// <summary>
        /// Same minute-trimming rule, applied to the actual-start lower bound.
        /// </summary>
        private void dteActualStartFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dteActualStartFrom.Value != null)
            {
                this.dteActualStartFrom.Value = Convert.ToDateTime(this.dteActualStartFrom.Value).AddMinutes(-Convert.ToDateTime(this.dteActualStartFrom.Value).Minute);
            }
        }
        /// <summary>
        /// Same minute-trimming rule, applied to the actual-complete lower bound.
        /// </summary>
        private void dteActualCompleteFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dteActualCompleteFrom.Value != null)
            {
                this.dteActualCompleteFrom.Value = Convert.ToDateTime(this.dteActualCompleteFrom.Value).AddMinutes(-Convert.ToDateTime(this.dteActualCompleteFrom.Value).Minute);
            }
        }
        /// <summary>
        /// Moves an upper bound to the end of its day. Date drops the time, then the hour (23) and
        /// minute (59) parsed from the literal are added. For example, 2009-03-10 08:15 becomes
        /// 2009-03-10 23:59, so tasks later that day are still included. A second pass gives the
        /// same value.
        /// </summary>
        private void dtePlanStartTo_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dtePlanStartTo.Value != null)
            {
                this.dtePlanStartTo.Value = Convert.ToDateTime(this.dtePlanStartTo.Value).Date.AddHours(Convert.ToDateTime("2009-01-05 23:59:00").Hour).AddMinutes(Convert.ToDateTime("2009-01-05 23:59:00").Minute);
            }
        }
        /// <summary>
        /// Same end-of-day rule as the planned-start upper bound.
        /// </summary>
        private void dtePlanCompleteTo_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dtePlanCompleteTo.Value != null)
            {
                this.dtePlanCompleteTo.Value = Convert.ToDateTime(this.dtePlanCompleteTo.Value).Date.AddHours(Convert.ToDateTime("2009-01-05 23:59:00").Hour).AddMinutes(Convert.ToDateTime("2009-01-05 23:59:00").Minute);
            }
        }
        /// <summary>
        /// Same end-of-day rule, applied to the actual-start upper bound.
        /// </summary>
        private void dteActualStartTo_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dteActualStartTo.Value != null)
            {
                this.dteActualStartTo.Value = Convert.ToDateTime(this.dteActualStartTo.Value).Date.AddHours(Convert.ToDateTime("2009-01-05 23:59:00").Hour).AddMinutes(Convert.ToDateTime("2009-01-05 23:59:00").Minute);
            }
        }
        /// <summary>
        /// Same end-of-day rule, applied to the actual-complete upper bound; only the date part of
        /// the user's choice is kept.
        /// </summary>
        private void dteActualCompleteTo_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dteActualCompleteTo.Value != null)
            {
                this.dteActualCompleteTo.Value = Convert.ToDateTime(this.dteActualCompleteTo.Value).Date.AddHours(Convert.ToDateTime("2009-01-05 23:59:00").Hour).AddMinutes(Convert.ToDateTime("2009-01-05 23:59:00").Minute);
            }
        }


    }
}
