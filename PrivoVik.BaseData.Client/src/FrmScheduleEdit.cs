/*
 * Shows a modal dialog for creating, copying or editing one schedule record, which is held as row
 * 0 of a dataset table that every input control is bound to. Each public entry point clears the
 * dataset, fills or loads that row, picks which actor picker is visible, sets read-only and button
 * states through RefreshControlState, and then shows the dialog; saveScheduleEdit builds and saves
 * a row without showing the form. Edits to the bound table raise a column-changed handler that
 * fills in the actor's office and recomputes the alarm time. On OK the row is validated, its times
 * are cut to whole minutes, a multi-actor choice is split into one row per actor, and the dataset
 * goes to the schedule business object's Update. The isNew, isActor and activor fields are set by
 * the entry points or the caller and read later when control states are set and rows are built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// Edit popup built on frmPopEditBase; the constructor wires events and bindings once, and the
	/// public methods reuse the same dataset and bindings for each call.
	/// </summary>
	public class FrmScheduleEdit : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gpbSchedule;
		private System.Windows.Forms.Label label10;
		private PrivoVik.Client.Controls.CLookUpEdit lueGrand;
		private System.Windows.Forms.Label label3;
		private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CMemoEdit txtContent;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblContent;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblTitle;
		private PrivoVik.Client.Controls.CLookUpEdit lueActor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private PrivoVik.Client.Controls.CDateEdit dteStart;
		private PrivoVik.Client.Controls.CDateEdit dteEnd;
		private PrivoVik.Client.Controls.CDateEdit dteInput;
		private PrivoVik.Client.Controls.CCheckEdit chkNeedAlarm;
		private PrivoVik.Client.Controls.CSpinEdit spnMinute;
		private PrivoVik.Client.Controls.CLookUpEdit lueActorMulti;
		/// <summary>
		/// Backing field for dsSchedule; created on first access and then kept, so the bindings
		/// made in the constructor keep pointing at the same table.
		/// </summary>
		private PrivoVik.BaseData.Common.CDsBsSchedule m_dsSchedule;
		/// <summary>
		/// Backing field for bizSchedule, created on first use and reused for loading and saving.
		/// </summary>
		private PrivoVik.Common.IBizBase m_bizSchedule;
		private PrivoVik.Client.Common.Client.CMemoryEdit txtTitle;
        private Button btnViewBiz;
        private Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit luestateexecute;
        private PrivoVik.Client.Controls.CMemoEdit txtdeal_result;
        private Label label7;
        /// <summary>
        /// Backing field for bizUser, used to look up users by id for actors and their offices.
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizUser;
        /// <summary>
        /// Full user list cached by dsUser on first use; OK reads it to resolve each selected actor
        /// id.
        /// </summary>
        private DataSet m_dsUser;
        private bool isUpdateEndTime;
        /// <summary>
        /// Re-entry guard for dtSchedule_ColumnChanged: the handler writes columns of the same row,
        /// and without this flag each write would run the handler again.
        /// </summary>
        private bool dtSchedule_ColumnChangedEnable = true;

		public FrmScheduleEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, because Init hooks events on and binds the controls
			// it creates.
			this.Init();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScheduleEdit));
			this.gpbSchedule = new System.Windows.Forms.GroupBox();
			this.txtdeal_result = new PrivoVik.Client.Controls.CMemoEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.luestateexecute = new PrivoVik.Client.Controls.CLookUpEdit();
			this.txtTitle = new PrivoVik.Client.Common.Client.CMemoryEdit();
			this.spnMinute = new PrivoVik.Client.Controls.CSpinEdit();
			this.chkNeedAlarm = new PrivoVik.Client.Controls.CCheckEdit();
			this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
			this.dteEnd = new PrivoVik.Client.Controls.CDateEdit();
			this.dteStart = new PrivoVik.Client.Controls.CDateEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txtContent = new PrivoVik.Client.Controls.CMemoEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.lblContent = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lueActor = new PrivoVik.Client.Controls.CLookUpEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.lueActorMulti = new PrivoVik.Client.Controls.CLookUpEdit();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnViewBiz = new System.Windows.Forms.Button();
			this.gpbSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtdeal_result.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luestateexecute.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnMinute.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNeedAlarm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueActorMulti.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gpbSchedule
			// 
			this.gpbSchedule.Controls.Add(this.txtdeal_result);
			this.gpbSchedule.Controls.Add(this.label7);
			this.gpbSchedule.Controls.Add(this.label1);
			this.gpbSchedule.Controls.Add(this.luestateexecute);
			this.gpbSchedule.Controls.Add(this.txtTitle);
			this.gpbSchedule.Controls.Add(this.spnMinute);
			this.gpbSchedule.Controls.Add(this.chkNeedAlarm);
			this.gpbSchedule.Controls.Add(this.dteInput);
			this.gpbSchedule.Controls.Add(this.dteEnd);
			this.gpbSchedule.Controls.Add(this.dteStart);
			this.gpbSchedule.Controls.Add(this.label10);
			this.gpbSchedule.Controls.Add(this.lueGrand);
			this.gpbSchedule.Controls.Add(this.label3);
			this.gpbSchedule.Controls.Add(this.lueInputUser);
			this.gpbSchedule.Controls.Add(this.label2);
			this.gpbSchedule.Controls.Add(this.txtContent);
			this.gpbSchedule.Controls.Add(this.label6);
			this.gpbSchedule.Controls.Add(this.lblContent);
			this.gpbSchedule.Controls.Add(this.label5);
			this.gpbSchedule.Controls.Add(this.lblTitle);
			this.gpbSchedule.Controls.Add(this.lueActor);
			this.gpbSchedule.Controls.Add(this.label4);
			this.gpbSchedule.Controls.Add(this.lueActorMulti);
			resources.ApplyResources(this.gpbSchedule, "gpbSchedule");
			this.gpbSchedule.Name = "gpbSchedule";
			this.gpbSchedule.TabStop = false;
			// 
			// txtdeal_result
			// 
			resources.ApplyResources(this.txtdeal_result, "txtdeal_result");
			this.txtdeal_result.Name = "txtdeal_result";
			this.txtdeal_result.Properties.MaxLength = 2000;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// luestateexecute
			// 
			this.luestateexecute.CodeTableName = "bs_codedict_TaskExecute";
			resources.ApplyResources(this.luestateexecute, "luestateexecute");
			this.luestateexecute.KeyValue = "";
			this.luestateexecute.LastSelectRows = null;
			this.luestateexecute.Name = "luestateexecute";
			this.luestateexecute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.luestateexecute.Properties.CodeTableName = "bs_codedict_TaskExecute";
			this.luestateexecute.ReadOnly = false;
			this.luestateexecute.RemoteFilters = null;
			this.luestateexecute.TextValue = "";
			// 
			// txtTitle
			// 
			resources.ApplyResources(this.txtTitle, "txtTitle");
			this.txtTitle.MultiSelected = false;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Properties.AutoHeight = ((bool)(resources.GetObject("txtTitle.Properties.AutoHeight")));
			this.txtTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtTitle.Properties.Buttons"))))});
			this.txtTitle.Properties.MaxLength = 200;
			this.txtTitle.Properties.MemoryType = "schedule_title";
			this.txtTitle.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Append;
			// 
			// spnMinute
			// 
			this.spnMinute.Digits = 0;
			resources.ApplyResources(this.spnMinute, "spnMinute");
			this.spnMinute.Name = "spnMinute";
			this.spnMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnMinute.Properties.Digits = 0;
			this.spnMinute.Properties.DisplayFormat.FormatString = "0分钟";
			this.spnMinute.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnMinute.Properties.EditFormat.FormatString = "0分钟";
			this.spnMinute.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnMinute.Properties.IsFloatValue = false;
			this.spnMinute.Properties.Mask.EditMask = resources.GetString("spnMinute.Properties.Mask.EditMask");
			this.spnMinute.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spnMinute.Properties.Mask.MaskType")));
			this.spnMinute.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			// 
			// chkNeedAlarm
			// 
			resources.ApplyResources(this.chkNeedAlarm, "chkNeedAlarm");
			this.chkNeedAlarm.Name = "chkNeedAlarm";
			this.chkNeedAlarm.Properties.Caption = resources.GetString("chkNeedAlarm.Properties.Caption");
			this.chkNeedAlarm.Properties.ValueChecked = "T";
			this.chkNeedAlarm.Properties.ValueUnchecked = "F";
			// 
			// dteInput
			// 
			this.dteInput.CustomFormat = "MM/dd/yy";
			this.dteInput.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
			resources.ApplyResources(this.dteInput, "dteInput");
			this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDateTime;
			this.dteInput.IsNull = true;
			this.dteInput.Name = "dteInput";
			this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInput.Properties.Buttons"))), resources.GetString("dteInput.Properties.Buttons1"), ((int)(resources.GetObject("dteInput.Properties.Buttons2"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons3"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons4"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteInput.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
			this.dteInput.Properties.ReadOnly = true;
			this.dteInput.ReadOnly = true;
			this.dteInput.Value = null;
			// 
			// dteEnd
			// 
			this.dteEnd.CustomFormat = "MM/dd/yy";
			this.dteEnd.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
			resources.ApplyResources(this.dteEnd, "dteEnd");
			this.dteEnd.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDateTime;
			this.dteEnd.IsNull = true;
			this.dteEnd.Name = "dteEnd";
			this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteEnd.Properties.Buttons"))))});
			this.dteEnd.ReadOnly = false;
			this.dteEnd.Value = null;
			// 
			// dteStart
			// 
			this.dteStart.CustomFormat = "MM/dd/yy";
			this.dteStart.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
			resources.ApplyResources(this.dteStart, "dteStart");
			this.dteStart.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDateTime;
			this.dteStart.IsNull = true;
			this.dteStart.Name = "dteStart";
			this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteStart.Properties.Buttons"))))});
			this.dteStart.ReadOnly = false;
			this.dteStart.Value = null;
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
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// lueInputUser
			// 
			this.lueInputUser.CodeTableName = "bs_user";
			resources.ApplyResources(this.lueInputUser, "lueInputUser");
			this.lueInputUser.KeyValue = "";
			this.lueInputUser.LastSelectRows = null;
			this.lueInputUser.Name = "lueInputUser";
			this.lueInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueInputUser.Properties.Buttons"))), resources.GetString("lueInputUser.Properties.Buttons1"), ((int)(resources.GetObject("lueInputUser.Properties.Buttons2"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons3"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons4"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueInputUser.Properties.Buttons6"))), ((System.Drawing.Image)(null)))});
			this.lueInputUser.Properties.CodeTableName = "bs_user";
			this.lueInputUser.Properties.ReadOnly = true;
			this.lueInputUser.ReadOnly = true;
			this.lueInputUser.RemoteFilters = null;
			this.lueInputUser.TextValue = "";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txtContent
			// 
			resources.ApplyResources(this.txtContent, "txtContent");
			this.txtContent.Name = "txtContent";
			this.txtContent.Properties.MaxLength = 2000;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// lblContent
			// 
			resources.ApplyResources(this.lblContent, "lblContent");
			this.lblContent.Name = "lblContent";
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
			this.lueActor.MultiSelect = true;
			this.lueActor.Name = "lueActor";
			this.lueActor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueActor.Properties.CodeTableName = "bs_user";
			this.lueActor.Properties.MultiSelect = true;
			this.lueActor.ReadOnly = false;
			this.lueActor.RemoteFilters = null;
			this.lueActor.TextValue = "";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// lueActorMulti
			// 
			this.lueActorMulti.CodeTableName = "bs_user";
			resources.ApplyResources(this.lueActorMulti, "lueActorMulti");
			this.lueActorMulti.KeyValue = "";
			this.lueActorMulti.LastSelectRows = null;
			this.lueActorMulti.MultiSelect = true;
			this.lueActorMulti.Name = "lueActorMulti";
			this.lueActorMulti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lueActorMulti.Properties.CodeTableName = "bs_user";
			this.lueActorMulti.Properties.MultiSelect = true;
			this.lueActorMulti.ReadOnly = false;
			this.lueActorMulti.RemoteFilters = null;
			this.lueActorMulti.TextValue = "";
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
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnViewBiz
			// 
			resources.ApplyResources(this.btnViewBiz, "btnViewBiz");
			this.btnViewBiz.Name = "btnViewBiz";
			this.btnViewBiz.UseVisualStyleBackColor = true;
			// 
			// FrmScheduleEdit
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnViewBiz);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.gpbSchedule);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FrmScheduleEdit";
			this.gpbSchedule.ResumeLayout(false);
			this.gpbSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtdeal_result.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luestateexecute.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnMinute.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNeedAlarm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueActorMulti.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Created lazily so it already exists when SetDataBind runs in the constructor; entry
		/// points call Clear on it instead of replacing it, which keeps all control bindings valid.
		/// </summary>
		public PrivoVik.BaseData.Common.CDsBsSchedule dsSchedule
		{
			get
			{
				if (m_dsSchedule == null)
				{
					m_dsSchedule = new PrivoVik.BaseData.Common.CDsBsSchedule();
				}
				return m_dsSchedule;
			}
		}
        /// <summary>
        /// 是否为空记录集
        /// </summary>
        private bool IsEmpty
        {
            // True before any row is loaded and after a failed load in EditSchedule or
            // CopySchdule.
            get { return dsSchedule.InnerTable.Rows.Count < 1; }
        }
		/// <summary>
		/// Returns row 0 or null; code that indexes it without checking first relies on an entry
		/// point having added a row.
		/// </summary>
		public DataRow drwSchedule
		{
			get
			{
				if (IsEmpty)
				{
					return null;
				}
				return dsSchedule.InnerTable.Rows[0];
			}
		}

		private PrivoVik.Common.IBizBase bizSchedule
		{
			get
			{
				if (m_bizSchedule == null)
				{
                    // Created by type name through CApp.CreateObject and cached for the life of
                    // the form.
                    m_bizSchedule = (PrivoVik.Common.IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsSchedule");
				}
				return m_bizSchedule;
			}
		}
        IBizBase bizUser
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
        DataSet dsUser
        {
            get
            {
                if (m_dsUser == null)
                {
                    // Select("") loads the user list once; users added later are not seen by this
                    // form instance.
                    m_dsUser = bizUser.Select("");
                }
                return m_dsUser;
            }
        }
		#endregion

		#region "Init"

		private void Init()
		{
			// Events are hooked before binding; both only need the controls and the table to
			// exist.
			this.InitEvent();
			this.SetDataBind();
		}

		private void InitEvent()
		{
			this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnViewBiz.Click += new EventHandler(btnViewBiz_Click);
			// Listens on the bound table, so control edits and code writes to the row both reach
			// the handler.
			this.dsSchedule.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(dtSchedule_ColumnChanged);
            // Lets a date-only end value be moved to the end of that day.
            this.dteEnd.EditValueChanged+=new EventHandler(dteEnd_EditValueChanged);
		}

		private void SetDataBind()
		{
			// Bound to the table, so controls show the current row of the form's binding manager;
			// with a single row that is row 0.
			this.txtTitle.DataBindings.Add("Text", this.dsSchedule.InnerTable, "schedule_title");
			// lueActor and lueActorMulti are bound to the same actor columns; entry points show
			// exactly one of them, and OK validates whichever is visible.
			this.lueActor.DataBindings.Add("KeyValue", this.dsSchedule.InnerTable, "actor_id");
			this.lueActor.DataBindings.Add("TextValue", this.dsSchedule.InnerTable, "actor_code");
			this.lueActorMulti.DataBindings.Add("KeyValue", this.dsSchedule.InnerTable, "actor_id");
			this.lueActorMulti.DataBindings.Add("TextValue", this.dsSchedule.InnerTable, "actor_code");
			this.lueGrand.DataBindings.Add("KeyValue", this.dsSchedule.InnerTable, "grand");
            this.luestateexecute.DataBindings.Add("KeyValue", this.dsSchedule.InnerTable, "tast_execute");
			this.txtContent.DataBindings.Add("Text", this.dsSchedule.InnerTable, "schedule_content");
            this.txtdeal_result.DataBindings.Add("Text", this.dsSchedule.InnerTable, "deal_result");
			this.lueInputUser.DataBindings.Add("KeyValue", this.dsSchedule.InnerTable, "input_user_id");
			this.lueInputUser.DataBindings.Add("TextValue", this.dsSchedule.InnerTable, "input_user_code");
			this.dteInput.DataBindings.Add("Value", this.dsSchedule.InnerTable, "input_date");
			this.dteStart.DataBindings.Add("Value", this.dsSchedule.InnerTable, "start_date");
			this.dteEnd.DataBindings.Add("Value", this.dsSchedule.InnerTable, "end_date");
			this.chkNeedAlarm.DataBindings.Add("EditValue", this.dsSchedule.InnerTable, "need_alarm");
			this.spnMinute.DataBindings.Add("EditValue", this.dsSchedule.InnerTable, "alarm_minute");
		}
		#endregion

		#region "操作函数"

		/// <summary>
		/// Builds a blank schedule for the current session user and shows it with everything
		/// editable.
		/// </summary>
		public DialogResult NewSchedule()
		{
            
			this.dsSchedule.Clear();
			this.lueActor.Visible = false;
			this.lueActorMulti.Visible = true;
            isNew = true;
			DataRow drw = this.dsSchedule.InnerTable.NewRow();
			drw["schedule_id"] = CUtil.NewId();
            drw["input_date"] = DateTime.Now;
            // Drops the seconds but keeps the sub-second part: 14:37:25.600 becomes 14:37:00.600;
            // OK removes the rest later.
            drw["input_date"] = Convert.ToDateTime(drw["input_date"]).AddSeconds(-Convert.ToDateTime(drw["input_date"]).Second);
			drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
			drw["input_office_id"] = CApp.CurrentSession.OfficeID;
			drw["input_user_code"] = CApp.CurrentSession.UserName;
			drw["input_user_id"] = CApp.CurrentSession.UserId;
            drw["start_date"] = DateTime.Now;
            drw["start_date"] = Convert.ToDateTime(drw["start_date"]).AddSeconds(-Convert.ToDateTime(drw["start_date"]).Second);
			drw["need_alarm"] = "F";
			drw["is_close"] = "F";
			drw["grand"] = "2";
			// Default alarm is 10 minutes; alarm_time here is taken from now, not from start_date,
			// until CalculateAlarmTime runs after the start or the minutes change.
			drw["alarm_minute"] = 10;
            drw["tast_execute"] = 0;
			drw["alarm_time"] = DateTime.Now.AddMinutes(-10);
			drw.EndEdit();
			// The row is added after EndEdit, so it becomes row 0 with RowState Added, which keeps
			// btnViewBiz disabled.
			this.dsSchedule.InnerTable.Rows.Add(drw);
			this.RefreshControlState(true);
			// Modal; the result is OK only when btnOk_Click saves, otherwise Cancel.
			return this.ShowDialog();
		}

        /// <summary>
        /// 自动生成日程
        /// </summary>
        /// <param name="bizType">自动生成日程类型</param>
        /// <param name="drwBiz">自动生成日程的业务数据源</param>
        /// <returns></returns>
        public DialogResult NewSchedule(string bizType,DataRow drwBiz)
        {
            // Both a business type and a source row are needed, since the key field and the init
            // format are looked up by bizType and read from drwBiz.
            if (bizType == null || bizType == "" || drwBiz==null)
            {
                CMsgUtil.ShowMessage(Client.Properties.Resources.parameterproblem.ToString() + "!"); 
                return DialogResult.Cancel;
            }
            this.lueActor.Visible = false;
            this.lueActorMulti.Visible = true;
            isNew = true;
            this.dsSchedule.Clear();
            DataRow drw = this.dsSchedule.InnerTable.NewRow();
            drw["schedule_id"] = CUtil.NewId();
            drw["input_date"] = DateTime.Now;
            drw["input_date"] = Convert.ToDateTime(drw["input_date"]).AddSeconds(-Convert.ToDateTime(drw["input_date"]).Second);
            drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
            drw["input_office_id"] = CApp.CurrentSession.OfficeID;
            drw["input_user_code"] = CApp.CurrentSession.UserName;
            drw["input_user_id"] = CApp.CurrentSession.UserId;
            // When the caller set activor, it becomes actor_id and actor_code is built from the
            // matching user names, each followed by ";" and prepended, so rows A then B give
            // "B;A;".
            if (!string.IsNullOrEmpty(activor)) { 
                drw["actor_id"] = activor;
                DataSet ds = bizUser.SelectByField("user_id", activor);
                if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
                {
                    string actor = string.Empty;
                    foreach(DataRow drow in ds.Tables[0].Rows)
                    {
                        actor = drow["user_name"].ToString() + ";" + actor;
                    }
                    drw["actor_code"] = actor;
                }
            }
            drw["start_date"] = DateTime.Now;
            drw["grand"] = "2";
            drw["need_alarm"] = "T";
            drw["is_close"] = "F";
            drw["alarm_minute"] = 1;
            drw["alarm_time"] = DateTime.Now.AddMinutes(-1);
            drw["biz_type"] = bizType;
            // biz_id comes from the drwBiz column named by the key_field config item for this
            // bizType.
            drw["biz_id"] = drwBiz[PrivoVik.Client.Common.Client.CScheduleConfigUtil.CurrentConfig.GetConfigItem(bizType, "key_field")].ToString();
            // init_format is a ";"-separated list of "field|template" entries; the field may be
            // bracketed and must be a schedule column, and each [column] in the template is
            // replaced by that drwBiz value. Example: "[schedule_title]|Order [order_no]" with
            // order_no "A7" sets schedule_title to "Order A7".
            string initFormat = PrivoVik.Client.Common.Client.CScheduleConfigUtil.CurrentConfig.GetConfigItem(bizType, "init_format");
            if (initFormat != null && initFormat != "")
            {
                string[] sArray = initFormat.Split(';');
                if (sArray.Length > 0)
                {
                    for (int i = 0; i < sArray.Length; i++)
                    {
                        int pos = sArray[i].IndexOf('|');
                        // Entries with no "|" are skipped, as are those naming a column the
                        // schedule table lacks.
                        if (pos >= 0)
                        {
                            string field = sArray[i].Substring(0, pos).Replace("[", "").Replace("]", "");
                            if (this.dsSchedule.InnerTable.Columns.Contains(field))
                            {
                                string strValue = sArray[i].Substring(pos + 1);
                                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                                int searchIndex = 0, beginIndex, endIndex;
                                // Each pass finds the next "[...]" pair; searchIndex moves to the
                                // closing bracket, and an unclosed "[" ends the scan.
                                while (strValue.IndexOf('[', searchIndex) >= 0)
                                {
                                    beginIndex = strValue.IndexOf('[', searchIndex);
                                    endIndex = strValue.IndexOf(']', beginIndex);
                                    if (endIndex < 0)
                                        break;
                                    searchIndex = endIndex;

                                    string sKey = strValue.Substring(beginIndex + 1, endIndex - beginIndex - 1);
                                    // A placeholder that is empty or names no drwBiz column is
                                    // filled with drwBiz[1], the row's second column.
                                    if (sKey != "" && drwBiz.Table.Columns.Contains(sKey))
                                    {
                                        ht["[" + sKey + "]"] = drwBiz[sKey].ToString();
                                    }
                                    else
                                    {
                                        ht["[" + sKey + "]"] = drwBiz[1].ToString();
                                    }
                                }
                                // Replacement runs after all keys are collected, and
                                // String.Replace swaps every occurrence, so a repeated placeholder
                                // needs only one Hashtable entry.
                                foreach (string strKey in ht.Keys)
                                {
                                    strValue = strValue.Replace(strKey, ht[strKey].ToString());
                                }
                                // For em.EmailShow the customer name is put in front of every
                                // generated value.
                                if (bizType == "em.EmailShow" && drwBiz.Table.Columns.Contains("cust_name"))
                                {
                                    strValue = drwBiz["cust_name"].ToString() + strValue;
                                }
                                drw[field] = strValue;
                            }
                        }
                    }
                }
            }
            drw.EndEdit();
            this.dsSchedule.InnerTable.Rows.Add(drw);
            // The actor is written only after the row is in the table, so the ColumnChanged
            // handler finds drwSchedule and fills the actor's office from actor_id.
            if (bizType == "em.EmailShow")
            {
                lueActor.BindingContext = null;//清空数据绑定的关联
                this.drwSchedule["actor_id"] = drwBiz["belong_user_id"].ToString(); 
                this.drwSchedule["actor_code"] = drwBiz["belong_user_name"].ToString();
            }
            this.RefreshControlState(true);
            this.txtTitle.Refresh();
            this.txtTitle.Focus();
            // Puts the caret after the generated title so the user can type on.
            txtTitle.SelectionStart = drw["schedule_title"].ToString().Length;
            return this.ShowDialog();
            
        }
        /// <summary>
        /// 保存读取日程数据的标志
        /// </summary>
        private void saveRead()
        {
            if (this.IsEmpty)
                return;
            DataRow drw = this.dsSchedule.InnerTable.Rows[0];
            drw.BeginEdit();
            drw["state"] = "true";
            drw.EndEdit();
            this.bizSchedule.Update(this.dsSchedule);
        }
        /// <summary>
        /// Set only by EditSchedule; RefreshControlState uses it to open the execution state and
        /// the OK and Cancel buttons.
        /// </summary>
        private bool isActor = false;
		/// <summary>
		/// isActor becomes true when editEnable holds and the user either created the schedule or
		/// has an id contained in actor_id; editEnable is then narrowed to the creator. Example: an
		/// actor who is not the creator gets read-only main fields but an editable execution state
		/// and an enabled OK.
		/// </summary>
		public DialogResult EditSchedule(string scheduleId, bool editEnable)
		{
			this.dsSchedule.Clear();
			this.lueActor.Visible = true;
			this.lueActorMulti.Visible = false;
			DataSet ds = this.bizSchedule.SelectById(scheduleId);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables["bs_schedule"].Rows.Count > 0)
			{
				this.dsSchedule.Merge(ds);
                isActor = ds.Tables["bs_schedule"].Rows[0]["actor_id"].ToString().Contains(CApp.CurrentSession.UserId);
                isActor = editEnable && (ds.Tables["bs_schedule"].Rows[0]["input_user_id"].ToString()==CApp.CurrentSession.UserId ||
                       isActor);

                editEnable = editEnable && (ds.Tables["bs_schedule"].Rows[0]["input_user_id"].ToString() == CApp.CurrentSession.UserId);
			}
			else
			{
                // On a failed load a message is shown and DialogResult is set to Cancel; the table
                // stays empty, so saveRead and the empty checks in later methods return early.
                CMsgUtil.ShowMessage(Client.Properties.Resources.Unableloaddata.ToString() + "!");
				this.DialogResult = DialogResult.Cancel;
			}
            saveRead();//保存读取日程数据的标志
            this.RefreshControlState(editEnable);
			return this.ShowDialog();
		}

		/// <summary>
		/// Starts a new schedule from an existing one: every column except schedule_id is copied,
		/// then the creator, office and input time are reset to the current session and now.
		/// </summary>
		public DialogResult CopySchdule(string scheduleId)
		{
			this.dsSchedule.Clear();
			this.lueActor.Visible = false;
			this.lueActorMulti.Visible = true;
			isNew = true;
			DataSet ds = this.bizSchedule.SelectById(scheduleId);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables["bs_schedule"].Rows.Count > 0)
			{
				DataRow drwTemp = ds.Tables["bs_schedule"].Rows[0];
				DataRow drw = this.dsSchedule.InnerTable.NewRow();
				drw["schedule_id"] = CUtil.NewId();
				foreach (DataColumn col in this.dsSchedule.InnerTable.Columns)
				{
					if (col.ColumnName != "schedule_id")
					{
						drw[col.ColumnName] = drwTemp[col.ColumnName];
					}
				}
				drw["input_date"] = DateTime.Now;
                drw["input_date"] = Convert.ToDateTime(drw["input_date"]).AddSeconds(-Convert.ToDateTime(drw["input_date"]).Second);
				drw["input_user_id"] = CApp.CurrentSession.UserId;
				drw["input_user_code"] = CApp.CurrentSession.UserCode;
				drw["input_office_id"] = CApp.CurrentSession.OfficeID;
				drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
				drw["is_close"] = "F";
                // Resets the read flag that saveRead sets, so the copy starts unread.
                drw["state"] = "False";
				drw.EndEdit();
				this.dsSchedule.InnerTable.Rows.Add(drw);
			}
			else
			{
                CMsgUtil.ShowMessage(Client.Properties.Resources.Unableloaddata.ToString() + "!");
				this.DialogResult = DialogResult.Cancel;
			}
            
			this.RefreshControlState(true);
			return this.ShowDialog();
		}

		/// <summary>
		/// editEnable sets read-only on the main fields only; the alarm, execution state and
		/// buttons follow their own rules below.
		/// </summary>
		private void RefreshControlState(bool editEnable)
		{
			this.txtTitle.Properties.ReadOnly
				= this.lueActor.ReadOnly
				= this.lueGrand.ReadOnly
				= this.dteStart.ReadOnly
				= this.dteEnd.ReadOnly
				= this.txtContent.Properties.ReadOnly
				= !editEnable;

			// Alarm fields stay editable for the creator or for a user whose id equals actor_id
			// exactly, not just contained in it.
			bool canEditAlarm = (!this.IsEmpty && (this.drwSchedule["input_user_id"].ToString() == CApp.CurrentSession.UserId || this.drwSchedule["actor_id"].ToString() == CApp.CurrentSession.UserId));
			this.chkNeedAlarm.Properties.ReadOnly 
				= this.spnMinute.Properties.ReadOnly 
				= !canEditAlarm;
			// Viewing the source business record needs a row loaded from storage, not one added in
			// this dialog, with a non-empty biz_id.
			this.btnViewBiz.Enabled = !this.IsEmpty
                && this.drwSchedule.RowState != DataRowState.Added
                && this.drwSchedule.RowState != DataRowState.Detached
                && this.drwSchedule["biz_id"].ToString() != "";
            this.luestateexecute.ReadOnly=!isActor;
			this.btnOk.Enabled = this.btnCancel.Enabled = isActor ||isNew;
		}


		#endregion

		#region "Control Events"

		/// <summary>
		/// alarm_time = start minus the spin minutes, taken from the controls; start 09:30 with 10
		/// gives 09:20. is_close is reset only when the value actually changes.
		/// </summary>
		private void CalculateAlarmTime()
		{
			if (this.drwSchedule == null)
				return;
			
				
			if (this.dteStart.Value != null)
			{
				DateTime dtmAlarm = dteStart.DateValue.AddMinutes(Convert.ToDouble(0 - this.spnMinute.Value));
				if (!dtmAlarm.Equals(this.drwSchedule["alarm_time"]))
				{
					this.drwSchedule["alarm_time"] = dtmAlarm;
					this.drwSchedule["is_close"] = 'F';
				}
			}
		}
        /// <summary>
        /// Marks the dialog as creating rows; read by RefreshControlState to enable OK without the
        /// actor rule.
        /// </summary>
        private bool isNew = false;
		private void btnOk_Click(object sender, EventArgs e)
        {
			if (this.IsEmpty)
				return;

			// Moving focus and ending the current edit push any pending control value into the row
			// before it is checked.
			this.Select();
			this.BindingContext[this.dsSchedule.InnerTable].EndCurrentEdit();

			string sErrMsg = "";
			if (this.txtTitle.Text == "")
			{
				sErrMsg = sErrMsg + Client.Properties.Resources.Topicempty.ToString();
			}
			// Only the visible actor picker is checked, as each entry point shows one of the two.
			if ((!this.lueActorMulti.Visible && (this.lueActor.KeyValue == null || this.lueActor.KeyValue == ""))
				|| (this.lueActorMulti.Visible && (this.lueActorMulti.KeyValue == null || this.lueActorMulti.KeyValue == "")))
			{   
				sErrMsg = sErrMsg + (sErrMsg == "" ? "" : "\r\n") + Client.Properties.Resources.Participantsempty.ToString();
			}
			if (this.dteStart.Value == null)
			{
				sErrMsg = sErrMsg + (sErrMsg == "" ? "" : "\r\n") + Client.Properties.Resources.Startingtimeempty.ToString();
			}
			if (sErrMsg != "")
			{
				CMsgUtil.ShowMessage(sErrMsg);
				return;
			}

            // Cuts each time to the whole minute: 14:37:25.600 minus 25 seconds is 14:37:00.600,
            // and subtracting the original ticks modulo one second removes the .600, leaving
            // 14:37:00.
            dteInput.Value = Convert.ToDateTime(dteInput.Value).AddSeconds(-Convert.ToDateTime(dteInput.Value).Second).AddTicks(-(Convert.ToDateTime(dteInput.Value).Ticks % TimeSpan.TicksPerSecond));
            dteStart.Value = Convert.ToDateTime(dteStart.Value).AddSeconds(-Convert.ToDateTime(dteStart.Value).Second).AddTicks(-(Convert.ToDateTime(dteStart.Value).Ticks % TimeSpan.TicksPerSecond));
            if(dteEnd.Value!=null)
                dteEnd.Value = Convert.ToDateTime(dteEnd.Value).AddSeconds(-Convert.ToDateTime(dteEnd.Value).Second).AddTicks(-(Convert.ToDateTime(dteEnd.Value).Ticks % TimeSpan.TicksPerSecond));
            // Order rules: an end time may not be before the start or the creation time, and the
            // creation time may not be after the start.
            if (dteEnd.Value != null && Convert.ToDateTime(dteEnd.Value) < Convert.ToDateTime(dteStart.Value))
            {
                CMsgUtil.ShowMessage(Client.Properties.Resources.earlierthanstartingtime.ToString() + "!");
                return;
            }
            if (dteEnd.Value != null && Convert.ToDateTime(dteEnd.Value) < Convert.ToDateTime(dteInput.Value))
            {
                CMsgUtil.ShowMessage(Client.Properties.Resources.earlierthancreatingtime.ToString() + "!");
                return;
            }
            if (Convert.ToDateTime(dteInput.Value) > Convert.ToDateTime(dteStart.Value))
            {
                CMsgUtil.ShowMessage(Client.Properties.Resources.Finishearlierstarting.ToString() + "!");
                return;
            }
             
            // Line breaks in the title become spaces, so the stored title is a single line.
            drwSchedule["schedule_title"] = this.txtTitle.Text.Replace('\r',' ').Replace('\n',' ');

            // EndException is reached only after a successful save; on failure the same id is
            // passed to ShowError and the dialog stays open.
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                // A multi-actor choice with ";"-separated ids becomes one copy of the row per id,
                // each with a new schedule_id and that user's actor fields, and the original row
                // is then deleted. Example: "u1;u2" gives two new rows, and the Added original is
                // removed from the table.
                if (lueActorMulti.Visible  && lueActorMulti.KeyValue.Contains(";"))
                {
                    string[] userIDInfo = lueActorMulti.KeyValue.Split(';');
                    for (int i = 0; i < userIDInfo.Length; i++)
                    {
                        DataRow drw = this.dsSchedule.InnerTable.NewRow();
                        foreach (DataColumn col in this.dsSchedule.InnerTable.Columns)
                        {
                            if (col.ColumnName == "schedule_id")
                            {
                                drw[col.ColumnName] = CUtil.NewId();
                            }
                            else
                                drw[col.ColumnName] = this.drwSchedule[col.ColumnName];
                        }
                        // Quotes are doubled so the id is a valid DataTable.Select string literal;
                        // an id not found, including an empty piece, leaves the actor columns as
                        // copied from the original row.
                        DataRow[] drows = dsUser.Tables["bs_user"].Select("user_id='" + userIDInfo[i].Replace("'", "''") + "'");
                        if (drows.Length > 0)
                        {
                            drw["actor_id"] = drows[0]["user_id"];
                            drw["actor_code"] = drows[0]["user_name"];
                            drw["actor_office_id"] = drows[0]["office_id"];
                            drw["actor_office_code"] = drows[0]["office_code"];
                        }
                        drw.EndEdit();
                        this.dsSchedule.InnerTable.Rows.Add(drw);
                    }
                    drwSchedule.Delete();
                }

                // Saves every row in the dataset: the one edited row, or the per-actor copies
                // after a split.
                this.bizSchedule.Update(this.dsSchedule);

                CExceptionUtil.EndException(exceptionId);
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }

		/// <summary>
		/// Runs for every column change of the bound table, whether it comes from a control or from
		/// code.
		/// </summary>
		private void dtSchedule_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (!this.dtSchedule_ColumnChangedEnable)
				return;
			this.dtSchedule_ColumnChangedEnable = false;
			try
			{
			switch (e.Column.ColumnName)
			{
				case "actor_id":
					// Clearing the actor also clears the actor office fields.
					if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
					{
						e.Row["actor_office_id"] = DBNull.Value;
						e.Row["actor_office_code"] = DBNull.Value;
						break;
					}
					// ProposedValue is used as the user id; when the user is not found the office
					// fields are left as they were.
					DataSet ds = bizUser.SelectById(e.ProposedValue.ToString());
					if (ds == null || ds.Tables["bs_user"].Rows.Count <= 0)
						break;
					e.Row["actor_office_id"] = ds.Tables["bs_user"].Rows[0]["office_id"];
					e.Row["actor_office_code"] = ds.Tables["bs_user"].Rows[0]["office_code"];
					break;
				// Start time and alarm minutes both feed alarm_time, so either change recomputes
				// it.
				case "start_date":
				case "alarm_minute":
					CalculateAlarmTime();
					break;
			}
			e.Row.EndEdit();
			}
			finally
			{
				// Cleared in finally, so an exception in the lookup does not leave the handler
				// switched off.
				this.dtSchedule_ColumnChangedEnable = true;
			}
		}

        /// <summary>
        /// The form closes first, then the schedule id and row are passed on to ViewBiz to show the
        /// linked business record.
        /// </summary>
        private void btnViewBiz_Click(object sender, EventArgs e)
        {
            this.Close();
            PrivoVik.Client.Common.Client.CSchedulePopUtil.CurrentUtil.ViewBiz(drwSchedule["schedule_id"].ToString(),drwSchedule);
        }

        /// <summary>
        /// Builds a schedule from business data and saves it at once, without showing the dialog
        /// and without the checks that OK runs. The actor and actor office come from drwBiz's
        /// belong_* columns, and styleName picks the content text.
        /// </summary>
        public void saveScheduleEdit(string bizType, DataRow drwBiz, string styleName)
        {
            if (bizType == null || bizType == "" || drwBiz == null)
            {
                CMsgUtil.ShowMessage(Client.Properties.Resources.parameterproblem.ToString() + "!");
                return;
            }
            this.lueActor.Visible = false;
            this.lueActorMulti.Visible = true;
            this.dsSchedule.Clear();
            DataRow drw = this.dsSchedule.InnerTable.NewRow();
            drw["schedule_id"] = CUtil.NewId();
            drw["input_date"] = DateTime.Now;
            drw["input_date"] = Convert.ToDateTime(drw["input_date"]).AddSeconds(-Convert.ToDateTime(drw["input_date"]).Second);
            drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
            drw["input_office_id"] = CApp.CurrentSession.OfficeID;
            drw["input_user_code"] = CApp.CurrentSession.UserCode;
            drw["input_user_id"] = CApp.CurrentSession.UserId;
            drw["start_date"] = DateTime.Now;
            drw["grand"] = "2";
            drw["need_alarm"] = "T";
            drw["is_close"] = "F";
            drw["alarm_minute"] = 1;
            drw["alarm_time"] = DateTime.Now.AddMinutes(-1);
            drw["biz_type"] = bizType;
            drw["biz_id"] = drwBiz[PrivoVik.Client.Common.Client.CScheduleConfigUtil.CurrentConfig.GetConfigItem(bizType, "key_field")].ToString();
            string initFormat = PrivoVik.Client.Common.Client.CScheduleConfigUtil.CurrentConfig.GetConfigItem(bizType, "init_format");
            if (initFormat != null && initFormat != "")
            {
                string[] sArray = initFormat.Split(';');
                if (sArray.Length > 0)
                {
                    for (int i = 0; i < sArray.Length; i++)
                    {
                        int pos = sArray[i].IndexOf('|');
                        if (pos >= 0)
                        {
                            string field = sArray[i].Substring(0, pos).Replace("[", "").Replace("]", "");
                            if (this.dsSchedule.InnerTable.Columns.Contains(field))
                            {
                                string strValue = sArray[i].Substring(pos + 1);
                                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                                int searchIndex = 0, beginIndex, endIndex;
                                while (strValue.IndexOf('[', searchIndex) >= 0)
                                {
                                    beginIndex = strValue.IndexOf('[', searchIndex);
                                    endIndex = strValue.IndexOf(']', beginIndex);
                                    if (endIndex < 0)
                                        break;
                                    searchIndex = endIndex;

                                    // Unlike the NewSchedule overload, a placeholder naming no
                                    // drwBiz column gets no entry, so it stays in the text as
                                    // written.
                                    string sKey = strValue.Substring(beginIndex + 1, endIndex - beginIndex - 1);
                                    if (sKey != "" && drwBiz.Table.Columns.Contains(sKey))
                                    {
                                        ht["[" + sKey + "]"] = drwBiz[sKey].ToString();
                                    }

                                }
                                foreach (string strKey in ht.Keys)
                                {
                                    strValue = strValue.Replace(strKey, ht[strKey].ToString());
                                }
                                drw[field] = strValue;
                            }
                        }
                    }
                }
            }
            // The end time is one day after now; the start time is now.
            drw["end_date"] = DateTime.Now.AddDays(1);
            drw["actor_id"] = drwBiz["belong_user_id"].ToString();
            drw["actor_code"] = drwBiz["belong_user_name"].ToString();
            drw["actor_office_id"] = drwBiz["belong_office_id"].ToString();
            drw["actor_office_code"] = drwBiz["belong_office_name"].ToString();
            // "DistributeTo", "checked" and "rejected" each set a content text that starts with
            // the current user's name; any other styleName leaves content as set by the init
            // format.
            if(styleName=="DistributeTo")//送单
                drw["schedule_content"] = CApp.CurrentSession.UserName + Client.Properties.Resources.assignedtoyou.ToString();
            if (styleName == "checked")//审单的时候，如果是审核通过，则设定以下内容
                drw["schedule_content"] = CApp.CurrentSession.UserName + Client.Properties.Resources.Audittedpass.ToString();
            if (styleName == "rejected")//审单的时候，如果是驳回，则设定以下内容
                drw["schedule_content"] = CApp.CurrentSession.UserName + Client.Properties.Resources.Rejected.ToString();

            drw.EndEdit();
            this.dsSchedule.InnerTable.Rows.Add(drw);
            // Saved at once through the same business object that OK uses.
            this.bizSchedule.Update(this.dsSchedule);
            if (isNew)
            {
                isNew = false;
            }
        }

        /// <summary>
        /// Hooked in InitEvent; writing dteEnd.Value raises this event again, but the new value is
        /// 23:59 and not midnight, so it stops after one pass. Example: picking a day gives 00:00,
        /// which becomes 23:59 that day.
        /// </summary>
        private void dteEnd_EditValueChanged(object sender, EventArgs e)
        {
            // A value at midnight (a picked day with no time) is moved to 23:59 on
            // the same day. The fixed date string only supplies the hour and minute.
            if (drwSchedule != null && this.dteEnd.Value != null && Convert.ToDateTime(this.dteEnd.Value).TimeOfDay == TimeSpan.Zero)
            {
                this.dteEnd.Value = Convert.ToDateTime(this.dteEnd.Value).Date.AddHours(Convert.ToDateTime("2009-01-05 23:59:00").Hour).AddMinutes(Convert.ToDateTime("2009-01-05 23:59:00").Minute);
            }
        }
        /// <summary>
        /// Set by the caller before NewSchedule(bizType, drwBiz), which reads it as the actor id
        /// for the new row.
        /// </summary>
        public string activor = string.Empty;

		#endregion
    }
}
