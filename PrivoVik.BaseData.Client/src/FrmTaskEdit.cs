/*
 * A modal dialog that creates or edits one task, held as the only row of a task data set whose
 * columns are two-way bound to the form's editors. NewTask fills a fresh row from the current
 * session and the clock, while EditTask loads a row by id through the task business object and
 * turns away tasks in status "3" or "4". Both then show the dialog. The OK handler checks the
 * title, principal and planned dates, saves the whole data set and closes with OK. While the
 * dialog is open, a column-change handler keeps the office columns in step with the principal and
 * actor ids by looking the users up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraEditors.Controls;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
 

namespace PrivoVik.BaseData.Client
{
    public class FrmTaskEdit : frmPopEditBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gpbTask;
        private System.Windows.Forms.Label label11;
        private CLookUpEdit lueStatus;
        private System.Windows.Forms.Label label10;
        private CLookUpEdit lueGrand;
        private System.Windows.Forms.Label label3;
        private CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label2;
        private CMemoEdit txtContent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblContent;
        private CTextEdit txtTitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTitle;
        private CLookUpEdit lueActor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private CLookUpEdit luePrincipal;
        private CDateEdit dtePlanComplete;
        private CDateEdit dtePlanStart;
        private CDateEdit dteInput;

        /// <summary>
        /// Backing field for dsTask. The bindings and the ColumnChanged handler are attached to
        /// this instance's InnerTable, so it must not be replaced after Init.
        /// </summary>
        private CDsBsTask m_dsTask;
        private IBizTaskOperator m_bizTaskOperator;
        private IBizBase m_bizUser;

        /// <summary>
        /// Re-entrancy guard for dtTask_ColumnChanged. That handler writes other columns of the
        /// same row, which raises ColumnChanged again, and this flag makes those nested calls
        /// return at once.
        /// </summary>
        private bool dtTask_ColumnChangedEnable = true;

        #region constructor
        /// <summary>
        /// Init must run after InitializeComponent, because it wires events to controls and binds
        /// editors that InitializeComponent creates.
        /// </summary>
        public FrmTaskEdit()
        {
            InitializeComponent();

            Init();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The entry date and entry user editors are read-only because NewTask
        /// fills them from the clock and the session. The actor lookup allows several users to be
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaskEdit));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpbTask = new System.Windows.Forms.GroupBox();
            this.dteInput = new CDateEdit();
            this.dtePlanComplete = new CDateEdit();
            this.dtePlanStart = new CDateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lueStatus = new CLookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.lueGrand = new CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lueInputUser = new CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent = new CMemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtTitle = new CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lueActor = new CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.luePrincipal = new CLookUpEdit();
            this.gpbTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrincipal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // gpbTask
            // 
            this.gpbTask.AccessibleDescription = null;
            this.gpbTask.AccessibleName = null;
            resources.ApplyResources(this.gpbTask, "gpbTask");
            this.gpbTask.BackgroundImage = null;
            this.gpbTask.Controls.Add(this.dteInput);
            this.gpbTask.Controls.Add(this.dtePlanComplete);
            this.gpbTask.Controls.Add(this.dtePlanStart);
            this.gpbTask.Controls.Add(this.label11);
            this.gpbTask.Controls.Add(this.lueStatus);
            this.gpbTask.Controls.Add(this.label10);
            this.gpbTask.Controls.Add(this.lueGrand);
            this.gpbTask.Controls.Add(this.label3);
            this.gpbTask.Controls.Add(this.lueInputUser);
            this.gpbTask.Controls.Add(this.label2);
            this.gpbTask.Controls.Add(this.txtContent);
            this.gpbTask.Controls.Add(this.label6);
            this.gpbTask.Controls.Add(this.lblContent);
            this.gpbTask.Controls.Add(this.txtTitle);
            this.gpbTask.Controls.Add(this.label5);
            this.gpbTask.Controls.Add(this.lblTitle);
            this.gpbTask.Controls.Add(this.lueActor);
            this.gpbTask.Controls.Add(this.label4);
            this.gpbTask.Controls.Add(this.label1);
            this.gpbTask.Controls.Add(this.luePrincipal);
            this.gpbTask.Font = null;
            this.gpbTask.Name = "gpbTask";
            this.gpbTask.TabStop = false;
            // 
            // dteInput
            // 
            resources.ApplyResources(this.dteInput, "dteInput");
            this.dteInput.BackgroundImage = null;
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dteInput.Format = EDateTimeFormat.Custom;
            this.dteInput.IsNull = true;
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.AccessibleDescription = null;
            this.dteInput.Properties.AccessibleName = null;
            this.dteInput.Properties.AutoHeight = ((bool)(resources.GetObject("dteInput.Properties.AutoHeight")));
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInput.Properties.Buttons"))), resources.GetString("dteInput.Properties.Buttons1"), ((int)(resources.GetObject("dteInput.Properties.Buttons2"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons3"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons4"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteInput.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.dteInput.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteInput.Properties.Mask.AutoComplete")));
            this.dteInput.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteInput.Properties.Mask.BeepOnError")));
            this.dteInput.Properties.Mask.EditMask = resources.GetString("dteInput.Properties.Mask.EditMask");
            this.dteInput.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteInput.Properties.Mask.IgnoreMaskBlank")));
            this.dteInput.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteInput.Properties.Mask.MaskType")));
            this.dteInput.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteInput.Properties.Mask.PlaceHolder")));
            this.dteInput.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteInput.Properties.Mask.SaveLiteral")));
            this.dteInput.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteInput.Properties.Mask.ShowPlaceHolders")));
            this.dteInput.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteInput.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Value = null;
            // 
            // dtePlanComplete
            // 
            resources.ApplyResources(this.dtePlanComplete, "dtePlanComplete");
            this.dtePlanComplete.BackgroundImage = null;
            this.dtePlanComplete.CustomFormat = "MM/dd/yy";
            this.dtePlanComplete.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dtePlanComplete.Format = EDateTimeFormat.Custom;
            this.dtePlanComplete.IsNull = true;
            this.dtePlanComplete.Name = "dtePlanComplete";
            this.dtePlanComplete.Properties.AccessibleDescription = null;
            this.dtePlanComplete.Properties.AccessibleName = null;
            this.dtePlanComplete.Properties.AutoHeight = ((bool)(resources.GetObject("dtePlanComplete.Properties.AutoHeight")));
            this.dtePlanComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanComplete.Properties.Buttons"))))});
            this.dtePlanComplete.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtePlanComplete.Properties.Mask.AutoComplete")));
            this.dtePlanComplete.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.BeepOnError")));
            this.dtePlanComplete.Properties.Mask.EditMask = resources.GetString("dtePlanComplete.Properties.Mask.EditMask");
            this.dtePlanComplete.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.IgnoreMaskBlank")));
            this.dtePlanComplete.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtePlanComplete.Properties.Mask.MaskType")));
            this.dtePlanComplete.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtePlanComplete.Properties.Mask.PlaceHolder")));
            this.dtePlanComplete.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.SaveLiteral")));
            this.dtePlanComplete.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.ShowPlaceHolders")));
            this.dtePlanComplete.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtePlanComplete.ReadOnly = false;
            this.dtePlanComplete.Value = null;
            // 
            // dtePlanStart
            // 
            resources.ApplyResources(this.dtePlanStart, "dtePlanStart");
            this.dtePlanStart.BackgroundImage = null;
            this.dtePlanStart.CustomFormat = "MM/dd/yy";
            this.dtePlanStart.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dtePlanStart.Format = EDateTimeFormat.Custom;
            this.dtePlanStart.IsNull = true;
            this.dtePlanStart.Name = "dtePlanStart";
            this.dtePlanStart.Properties.AccessibleDescription = null;
            this.dtePlanStart.Properties.AccessibleName = null;
            this.dtePlanStart.Properties.AutoHeight = ((bool)(resources.GetObject("dtePlanStart.Properties.AutoHeight")));
            this.dtePlanStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanStart.Properties.Buttons"))))});
            this.dtePlanStart.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtePlanStart.Properties.Mask.AutoComplete")));
            this.dtePlanStart.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.BeepOnError")));
            this.dtePlanStart.Properties.Mask.EditMask = resources.GetString("dtePlanStart.Properties.Mask.EditMask");
            this.dtePlanStart.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.IgnoreMaskBlank")));
            this.dtePlanStart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtePlanStart.Properties.Mask.MaskType")));
            this.dtePlanStart.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtePlanStart.Properties.Mask.PlaceHolder")));
            this.dtePlanStart.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.SaveLiteral")));
            this.dtePlanStart.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.ShowPlaceHolders")));
            this.dtePlanStart.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtePlanStart.ReadOnly = false;
            this.dtePlanStart.Value = null;
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // lueStatus
            // 
            resources.ApplyResources(this.lueStatus, "lueStatus");
            this.lueStatus.BackgroundImage = null;
            this.lueStatus.CodeTableName = "bs_codedict_TaskStatus";
            this.lueStatus.KeyValue = "";
            this.lueStatus.LastSelectRows = null;
            this.lueStatus.Name = "lueStatus";
            this.lueStatus.Properties.AccessibleDescription = null;
            this.lueStatus.Properties.AccessibleName = null;
            this.lueStatus.Properties.AutoHeight = ((bool)(resources.GetObject("lueStatus.Properties.AutoHeight")));
            this.lueStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueStatus.Properties.CodeTableName = "bs_codedict_TaskStatus";
            this.lueStatus.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("lueStatus.Properties.Mask.AutoComplete")));
            this.lueStatus.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueStatus.Properties.Mask.BeepOnError")));
            this.lueStatus.Properties.Mask.EditMask = resources.GetString("lueStatus.Properties.Mask.EditMask");
            this.lueStatus.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueStatus.Properties.Mask.IgnoreMaskBlank")));
            this.lueStatus.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lueStatus.Properties.Mask.MaskType")));
            this.lueStatus.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueStatus.Properties.Mask.PlaceHolder")));
            this.lueStatus.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueStatus.Properties.Mask.SaveLiteral")));
            this.lueStatus.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueStatus.Properties.Mask.ShowPlaceHolders")));
            this.lueStatus.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueStatus.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lueStatus.ReadOnly = false;
            this.lueStatus.RemoteFilters = null;
            this.lueStatus.TextValue = "";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // lueGrand
            // 
            resources.ApplyResources(this.lueGrand, "lueGrand");
            this.lueGrand.BackgroundImage = null;
            this.lueGrand.CodeTableName = "bs_codedict_TaskGrand";
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.AccessibleDescription = null;
            this.lueGrand.Properties.AccessibleName = null;
            this.lueGrand.Properties.AutoHeight = ((bool)(resources.GetObject("lueGrand.Properties.AutoHeight")));
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_TaskGrand";
            this.lueGrand.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("lueGrand.Properties.Mask.AutoComplete")));
            this.lueGrand.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueGrand.Properties.Mask.BeepOnError")));
            this.lueGrand.Properties.Mask.EditMask = resources.GetString("lueGrand.Properties.Mask.EditMask");
            this.lueGrand.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueGrand.Properties.Mask.IgnoreMaskBlank")));
            this.lueGrand.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lueGrand.Properties.Mask.MaskType")));
            this.lueGrand.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueGrand.Properties.Mask.PlaceHolder")));
            this.lueGrand.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueGrand.Properties.Mask.SaveLiteral")));
            this.lueGrand.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueGrand.Properties.Mask.ShowPlaceHolders")));
            this.lueGrand.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueGrand.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.TextValue = "";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // lueInputUser
            // 
            resources.ApplyResources(this.lueInputUser, "lueInputUser");
            this.lueInputUser.BackgroundImage = null;
            this.lueInputUser.CodeTableName = "bs_user";
            this.lueInputUser.KeyValue = "";
            this.lueInputUser.LastSelectRows = null;
            this.lueInputUser.Name = "lueInputUser";
            this.lueInputUser.Properties.AccessibleDescription = null;
            this.lueInputUser.Properties.AccessibleName = null;
            this.lueInputUser.Properties.AutoHeight = ((bool)(resources.GetObject("lueInputUser.Properties.AutoHeight")));
            this.lueInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueInputUser.Properties.Buttons"))), resources.GetString("lueInputUser.Properties.Buttons1"), ((int)(resources.GetObject("lueInputUser.Properties.Buttons2"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons3"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons4"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueInputUser.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
            this.lueInputUser.Properties.CodeTableName = "bs_user";
            this.lueInputUser.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("lueInputUser.Properties.Mask.AutoComplete")));
            this.lueInputUser.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueInputUser.Properties.Mask.BeepOnError")));
            this.lueInputUser.Properties.Mask.EditMask = resources.GetString("lueInputUser.Properties.Mask.EditMask");
            this.lueInputUser.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueInputUser.Properties.Mask.IgnoreMaskBlank")));
            this.lueInputUser.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lueInputUser.Properties.Mask.MaskType")));
            this.lueInputUser.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueInputUser.Properties.Mask.PlaceHolder")));
            this.lueInputUser.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueInputUser.Properties.Mask.SaveLiteral")));
            this.lueInputUser.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueInputUser.Properties.Mask.ShowPlaceHolders")));
            this.lueInputUser.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueInputUser.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lueInputUser.Properties.ReadOnly = true;
            this.lueInputUser.ReadOnly = true;
            this.lueInputUser.RemoteFilters = null;
            this.lueInputUser.TextValue = "";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // txtContent
            // 
            resources.ApplyResources(this.txtContent, "txtContent");
            this.txtContent.BackgroundImage = null;
            this.txtContent.EditValue = null;
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.AccessibleDescription = null;
            this.txtContent.Properties.AccessibleName = null;
            this.txtContent.Properties.MaxLength = 2000;
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // lblContent
            // 
            this.lblContent.AccessibleDescription = null;
            this.lblContent.AccessibleName = null;
            resources.ApplyResources(this.lblContent, "lblContent");
            this.lblContent.Font = null;
            this.lblContent.Name = "lblContent";
            // 
            // txtTitle
            // 
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.BackgroundImage = null;
            this.txtTitle.EditValue = null;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.AccessibleDescription = null;
            this.txtTitle.Properties.AccessibleName = null;
            this.txtTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtTitle.Properties.AutoHeight")));
            this.txtTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtTitle.Properties.Mask.AutoComplete")));
            this.txtTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtTitle.Properties.Mask.BeepOnError")));
            this.txtTitle.Properties.Mask.EditMask = resources.GetString("txtTitle.Properties.Mask.EditMask");
            this.txtTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtTitle.Properties.Mask.IgnoreMaskBlank")));
            this.txtTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtTitle.Properties.Mask.MaskType")));
            this.txtTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtTitle.Properties.Mask.PlaceHolder")));
            this.txtTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtTitle.Properties.Mask.SaveLiteral")));
            this.txtTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTitle.Properties.Mask.ShowPlaceHolders")));
            this.txtTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtTitle.Properties.MaxLength = 200;
            this.txtTitle.Properties.RegexExpress = null;
            this.txtTitle.RegexExpress = null;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // lblTitle
            // 
            this.lblTitle.AccessibleDescription = null;
            this.lblTitle.AccessibleName = null;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Font = null;
            this.lblTitle.Name = "lblTitle";
            // 
            // lueActor
            // 
            resources.ApplyResources(this.lueActor, "lueActor");
            this.lueActor.BackgroundImage = null;
            this.lueActor.CodeTableName = "bs_user";
            this.lueActor.KeyValue = "";
            this.lueActor.LastSelectRows = null;
            this.lueActor.MultiSelect = true;
            this.lueActor.Name = "lueActor";
            this.lueActor.Properties.AccessibleDescription = null;
            this.lueActor.Properties.AccessibleName = null;
            this.lueActor.Properties.AutoHeight = ((bool)(resources.GetObject("lueActor.Properties.AutoHeight")));
            this.lueActor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueActor.Properties.CodeTableName = "bs_user";
            this.lueActor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("lueActor.Properties.Mask.AutoComplete")));
            this.lueActor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("lueActor.Properties.Mask.BeepOnError")));
            this.lueActor.Properties.Mask.EditMask = resources.GetString("lueActor.Properties.Mask.EditMask");
            this.lueActor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("lueActor.Properties.Mask.IgnoreMaskBlank")));
            this.lueActor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lueActor.Properties.Mask.MaskType")));
            this.lueActor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("lueActor.Properties.Mask.PlaceHolder")));
            this.lueActor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("lueActor.Properties.Mask.SaveLiteral")));
            this.lueActor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("lueActor.Properties.Mask.ShowPlaceHolders")));
            this.lueActor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lueActor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lueActor.Properties.MultiSelect = true;
            this.lueActor.ReadOnly = false;
            this.lueActor.RemoteFilters = null;
            this.lueActor.TextValue = "";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // luePrincipal
            // 
            resources.ApplyResources(this.luePrincipal, "luePrincipal");
            this.luePrincipal.BackgroundImage = null;
            this.luePrincipal.CodeTableName = "bs_user";
            this.luePrincipal.KeyValue = "";
            this.luePrincipal.LastSelectRows = null;
            this.luePrincipal.Name = "luePrincipal";
            this.luePrincipal.Properties.AccessibleDescription = null;
            this.luePrincipal.Properties.AccessibleName = null;
            this.luePrincipal.Properties.AutoHeight = ((bool)(resources.GetObject("luePrincipal.Properties.AutoHeight")));
            this.luePrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePrincipal.Properties.CodeTableName = "bs_user";
            this.luePrincipal.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("luePrincipal.Properties.Mask.AutoComplete")));
            this.luePrincipal.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("luePrincipal.Properties.Mask.BeepOnError")));
            this.luePrincipal.Properties.Mask.EditMask = resources.GetString("luePrincipal.Properties.Mask.EditMask");
            this.luePrincipal.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("luePrincipal.Properties.Mask.IgnoreMaskBlank")));
            this.luePrincipal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("luePrincipal.Properties.Mask.MaskType")));
            this.luePrincipal.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("luePrincipal.Properties.Mask.PlaceHolder")));
            this.luePrincipal.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("luePrincipal.Properties.Mask.SaveLiteral")));
            this.luePrincipal.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("luePrincipal.Properties.Mask.ShowPlaceHolders")));
            this.luePrincipal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("luePrincipal.Properties.Mask.UseMaskAsDisplayFormat")));
            this.luePrincipal.ReadOnly = false;
            this.luePrincipal.RemoteFilters = null;
            this.luePrincipal.TextValue = "";
            // 
            // FrmTaskEdit
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.gpbTask);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.Name = "FrmTaskEdit";
            this.gpbTask.ResumeLayout(false);
            this.gpbTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrincipal.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 业务数据集合
        /// </summary>
        private CDsBsTask dsTask
        {
            get
            {
                // Created on first access, so InitEvent, SetDataBind and the New and Edit methods
                // all share this one instance.
                if (m_dsTask == null)
                {
                    m_dsTask = new CDsBsTask();
                }
                return m_dsTask;
            }
        }
        /// <summary>
        /// 业务数据集合是否为空
        /// </summary>
        private bool IsEmpty
        {
            get
            {
                return this.dsTask.InnerTable.Rows.Count < 1;
            }
        }
        /// <summary>
        /// 当前业务数据
        /// </summary>
        public DataRow drwTask
        {
            get
            {
                // The form handles a single task: it returns row 0, or null when the table has no
                // rows.
                if (this.IsEmpty)
                {
                    return null;
                }
                return this.dsTask.InnerTable.Rows[0];
            }
        }
        /// <summary>
        /// 业务对象 -- 任务
        /// </summary>
        private IBizTaskOperator bizTaskOperator
        {
            get
            {
                if (m_bizTaskOperator == null)
                {
                    // The operator is created by type name through CApp.CreateObject and cast to
                    // the interface. If the created object does not implement IBizTaskOperator,
                    // the cast throws.
                    m_bizTaskOperator = (IBizTaskOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizTaskOperator");
                }
                return m_bizTaskOperator;
            }
        }
        private IBizBase bizUser
        {
            get
            {
                if (m_bizUser == null)
                {
                    m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }
                return m_bizUser;
            }
        }
        #endregion

        /// <summary>
        /// Events are wired before the bindings are added, so column changes pushed through the
        /// bindings reach dtTask_ColumnChanged.
        /// </summary>
        private void Init()
        {
            this.InitEvent();

            this.SetDataBind();
        }

        private void InitEvent()
        {
            this.btnOk.Click += new EventHandler(btnOk_Click);
            // This handler fills the office columns derived from principal_id and actor_id.
            dsTask.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(dtTask_ColumnChanged);
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void SetDataBind()
        {
            // Every binding targets InnerTable, so each editor shows and edits the binding
            // manager's current row, which is row 0.
            this.txtTitle.DataBindings.Add("Text", dsTask.InnerTable, "task_title");

            this.luePrincipal.DataBindings.Add("KeyValue", dsTask.InnerTable, "principal_id");
            this.luePrincipal.DataBindings.Add("TextValue", dsTask.InnerTable, "principal_code");

            // actor_id can hold several ids separated by ";", because the actor editor is
            // multi-select.
            this.lueActor.DataBindings.Add("KeyValue", dsTask.InnerTable, "actor_id");
            this.lueActor.DataBindings.Add("TextValue", dsTask.InnerTable, "actor_code");

            this.lueGrand.DataBindings.Add("KeyValue", dsTask.InnerTable, "grand");

            this.lueStatus.DataBindings.Add("KeyValue", dsTask.InnerTable, "task_status");

            this.txtContent.DataBindings.Add("Text", dsTask.InnerTable, "task_content");

            this.dtePlanStart.DataBindings.Add("Value", dsTask.InnerTable, "plan_start_date");
            this.dtePlanComplete.DataBindings.Add("Value", dsTask.InnerTable, "plan_complete_date");
            this.lueInputUser.DataBindings.Add("KeyValue", dsTask.InnerTable, "input_user_id");
            this.lueInputUser.DataBindings.Add("TextValue", dsTask.InnerTable, "input_user_code");
            this.dteInput.DataBindings.Add("Value", dsTask.InnerTable, "input_date");
        }

        #region 新增、修改
        /// <summary>
        /// 创建一个新的任务
        /// </summary>
        public DialogResult NewTask()
        {
            // Clearing first keeps the new row at index 0, where drwTask reads it.
            dsTask.Clear();
            DataRow newRow = dsTask.InnerTable.NewRow();
            newRow["task_id"] = CUtil.NewId();
            newRow["input_date"] = DateTime.Now;
            newRow["input_office_code"] = CApp.CurrentSession.OfficeCode;
            newRow["input_office_id"] = CApp.CurrentSession.OfficeID;
            newRow["input_user_code"] = CApp.CurrentSession.UserName;
            newRow["input_user_id"] = CApp.CurrentSession.UserId;
            // New tasks start in status "0". EditTask refuses to reopen statuses "3" and "4".
            newRow["task_status"] = "0";
            newRow.EndEdit();
            dsTask.InnerTable.Rows.Add(newRow);

            // Returns OK only when btnOk_Click saves successfully. The cancel button returns
            // Cancel.
            return this.ShowDialog();
        }

        /// <summary>
        /// 编辑任务对象
        /// </summary>
        /// <param name = "taskId" ></param>
        /// <returns></returns>
        public DialogResult EditTask(string taskId)
        {
            // Clearing first leaves only the loaded row after Merge, so drwTask points at it.
            dsTask.Clear();
            DataSet ds = this.bizTaskOperator.GetTaskById(taskId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables["bs_task"].Rows.Count > 0)
            {
                dsTask.Merge(ds);

                //若是完成、取消，则不能修改
                if (drwTask["task_status"].ToString() == "3" || drwTask["task_status"].ToString() == "4")
                {
                    CMsgUtil.ShowMessage(Properties.Resources.cannotedit.ToString() + "!");
                    return DialogResult.Cancel;
                }
            }
            else
            {
                CMsgUtil.ShowMessage(Properties.Resources.Unableloaddata.ToString() + "!");
                this.DialogResult = DialogResult.Cancel;
                return DialogResult.Cancel;
            }
            
            return this.ShowDialog();
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Guards against pressing OK before NewTask or EditTask has put a row in the table.
            if (this.IsEmpty)
            {
                return;
            }
            // Focus moves to the read-only entry-user editor, taking it away from the editor being
            // typed in. EndCurrentEdit then commits the pending binding edit to the row before the
            // checks read it.
            this.lueInputUser.Focus();
            this.BindingContext[this.dsTask.InnerTable].EndCurrentEdit();

            //主题、执行人、计划开始时间这三项不为空
            string msg = "";
            if (this.txtTitle.Text == "")
            {
                msg = msg + Properties.Resources.Topicempty.ToString() + "!";
            }
            // The missing-field messages are joined with "\r\n", so an empty title and an empty
            // start date show as two lines in one message.
            if (this.luePrincipal.KeyValue == null || this.luePrincipal.KeyValue == "")
            {
                msg = msg + (msg == "" ? "" : "\r\n") + Properties.Resources.Personbeempty.ToString() + "!"; 
            }
            if (this.dtePlanStart.Value == null)
            {
                msg = msg + (msg == "" ? "" : "\r\n") + Properties.Resources.Startingtimeempty.ToString() + "!";
            }
            if (msg != "")
            {
                CMsgUtil.ShowMessage(msg);

                return;
            }

            //判断计划完成时间与计划开始时间
            if (this.dtePlanComplete.Value != null && Convert.ToDateTime(dtePlanComplete.Value) < Convert.ToDateTime(this.dtePlanStart.Value))
            {
                CMsgUtil.ShowMessage(Properties.Resources.earlierplannedstartingtime.ToString() + "!");

                return;
            }

            //判断计划完成时间与创建时间
            if (this.dtePlanComplete.Value != null && Convert.ToDateTime(dtePlanComplete.Value) < Convert.ToDateTime(this.dteInput.Value).Date)
            {
                CMsgUtil.ShowMessage(Properties.Resources.earliercreatingtime.ToString() + "!");

                return;
            }

            // The id from BeginException pairs with EndException on success or ShowError on
            // failure. On failure DialogResult stays unset, so the dialog remains open for
            // correction.
            int exceptionid = CExceptionUtil.BeginException();
            try
            {
                this.bizTaskOperator.SaveTask(this.dsTask);
                CExceptionUtil.EndException(exceptionid);
                // Setting DialogResult closes the modal dialog, and ShowDialog returns OK to
                // NewTask or EditTask.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionid, ex);
            }
        }

        /// <summary>
        /// 处理执行人 用于任务列表中分人分部门查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtTask_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (!dtTask_ColumnChangedEnable)
            {
                return;
            }

            // Cleared before the row is written and restored in finally, so an exception from the
            // user lookup cannot leave the handler switched off.
            dtTask_ColumnChangedEnable = false;
            try
            {

            switch (e.Column.ColumnName)
            {
                case "principal_id":
                    // An empty principal clears both principal office columns to DBNull.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["principal_office_id"] = DBNull.Value;
                        e.Row["principal_office_code"] = DBNull.Value;
                    }
                    else
                    {
                        // The principal's first matching user row supplies the office id and code.
                        // If no user is found, the office columns keep their previous values.
                        DataSet ds = bizUser.SelectById(e.ProposedValue.ToString());
                        if (ds != null && ds.Tables["bs_user"].Rows.Count > 0)
                        {
                            e.Row["principal_office_id"] = ds.Tables["bs_user"].Rows[0]["office_id"];
                            e.Row["principal_office_code"] = ds.Tables["bs_user"].Rows[0]["office_code"];
                        }
                    }
                    break;
                case "actor_id":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["actor_office_id"] = DBNull.Value;
                        e.Row["actor_office_code"] = DBNull.Value;
                    }
                    else
                    {
                        // The actor id list is passed to SelectById with each ";" replaced by
                        // ";=".
                        DataSet ds = bizUser.SelectById(e.ProposedValue.ToString().Replace(";", ";="));
                        if (ds != null && ds.Tables["bs_user"].Rows.Count > 0)
                        {
                            // Keyed by office_id, which removes duplicates. For example, three
                            // actors in offices A, A and B give two entries.
                            Hashtable operatorOfficeCode = new Hashtable();

                            foreach (DataRow dr in ds.Tables["bs_user"].Rows)
                            {
                                operatorOfficeCode[dr["office_id"].ToString()] = dr["office_code"];
                            }

                            string officeIDs = "";
                            string officeCodes = "";
                            // Ids and codes come from the same key pass, so they stay aligned.
                            // Hashtable key order is unspecified, though, so the joined order need
                            // not follow the actors' order.
                            foreach (string key in operatorOfficeCode.Keys)
                            {
                                officeIDs = officeIDs + (officeIDs == "" ? "" : ";") + key;
                                officeCodes = officeCodes + (officeCodes == "" ? "" : ";") + operatorOfficeCode[key].ToString();
                            }

                            e.Row["actor_office_id"] = officeIDs;
                            e.Row["actor_office_code"] = officeCodes;
                        }
                    }
                    break;
            }

            // Commits the office values written above to the current row.
            e.Row.EndEdit();
            }
            finally
            {
                dtTask_ColumnChangedEnable = true;
            }
        }
        #endregion
    }
}
