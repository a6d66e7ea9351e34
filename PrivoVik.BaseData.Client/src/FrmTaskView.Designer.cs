namespace PrivoVik.BaseData.Client
{
    partial class FrmTaskView
    {

        #region Fields (3) 

        private System.ComponentModel.IContainer components;
        private PrivoVik.Client.Controls.CToolStrip tlpOperator;
        private System.Windows.Forms.ToolStripButton btnModify;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnStart;
        private System.Windows.Forms.ToolStripButton btnComplete;
        private System.Windows.Forms.ToolStripButton btnCloseTask;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.Label lblTitle;
        private PrivoVik.Client.Controls.CTextEdit txtTitle;
        private System.Windows.Forms.GroupBox gpbTask;
        private PrivoVik.Client.Controls.CMemoEdit txtContent;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.GroupBox gpbOther;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CLookUpEdit luePrincipal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CLookUpEdit lueActor;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CMemoEdit txtDealResult;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CLookUpEdit lueGrand;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CLookUpEdit lueStatus;
        private PrivoVik.Client.Controls.CDateEdit dtePlanComplete;
        private PrivoVik.Client.Controls.CDateEdit dtePlanStart;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private PrivoVik.Client.Controls.CDateEdit dteActualComplete;
        private PrivoVik.Client.Controls.CDateEdit dteActualStart;

        #endregion Fields 

        #region Methods (1) 

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (m_frmTaskEdit != null) m_frmTaskEdit.Dispose();
                if (m_frmTaskStart != null) m_frmTaskStart.Dispose();
                if (m_frmTaskComplete != null) m_frmTaskComplete.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods 

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaskView));
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new PrivoVik.Client.Controls.CTextEdit();
            this.gpbTask = new System.Windows.Forms.GroupBox();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.dtePlanComplete = new PrivoVik.Client.Controls.CDateEdit();
            this.dtePlanStart = new PrivoVik.Client.Controls.CDateEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.lueStatus = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent = new PrivoVik.Client.Controls.CMemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lueActor = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.luePrincipal = new PrivoVik.Client.Controls.CLookUpEdit();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.dteActualComplete = new PrivoVik.Client.Controls.CDateEdit();
            this.dteActualStart = new PrivoVik.Client.Controls.CDateEdit();
            this.txtDealResult = new PrivoVik.Client.Controls.CMemoEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tlpOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnModify = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnStart = new System.Windows.Forms.ToolStripButton();
            this.btnComplete = new System.Windows.Forms.ToolStripButton();
            this.btnCloseTask = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.gpbTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrincipal.Properties)).BeginInit();
            this.gpbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).BeginInit();
            this.tlpOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AccessibleDescription = null;
            this.lblTitle.AccessibleName = null;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Font = null;
            this.lblTitle.Name = "lblTitle";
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
            this.txtTitle.Properties.ReadOnly = true;
            this.txtTitle.Properties.RegexExpress = null;
            this.txtTitle.RegexExpress = null;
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
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.FMTSHORTDATE;
            this.dteInput.IsNull = true;
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.AccessibleDescription = null;
            this.dteInput.Properties.AccessibleName = null;
            this.dteInput.Properties.AutoHeight = ((bool)(resources.GetObject("dteInput.Properties.AutoHeight")));
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInput.Properties.Buttons"))), resources.GetString("dteInput.Properties.Buttons1"), ((int)(resources.GetObject("dteInput.Properties.Buttons2"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons3"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons4"))), ((bool)(resources.GetObject("dteInput.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteInput.Properties.Buttons6"))), null)});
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
            this.dtePlanComplete.Format = PrivoVik.Client.Controls.EDateTimeFormat.FMTSHORTDATE;
            this.dtePlanComplete.IsNull = true;
            this.dtePlanComplete.Name = "dtePlanComplete";
            this.dtePlanComplete.Properties.AccessibleDescription = null;
            this.dtePlanComplete.Properties.AccessibleName = null;
            this.dtePlanComplete.Properties.AutoHeight = ((bool)(resources.GetObject("dtePlanComplete.Properties.AutoHeight")));
            this.dtePlanComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanComplete.Properties.Buttons"))), resources.GetString("dtePlanComplete.Properties.Buttons1"), ((int)(resources.GetObject("dtePlanComplete.Properties.Buttons2"))), ((bool)(resources.GetObject("dtePlanComplete.Properties.Buttons3"))), ((bool)(resources.GetObject("dtePlanComplete.Properties.Buttons4"))), ((bool)(resources.GetObject("dtePlanComplete.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dtePlanComplete.Properties.Buttons6"))), null)});
            this.dtePlanComplete.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtePlanComplete.Properties.Mask.AutoComplete")));
            this.dtePlanComplete.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.BeepOnError")));
            this.dtePlanComplete.Properties.Mask.EditMask = resources.GetString("dtePlanComplete.Properties.Mask.EditMask");
            this.dtePlanComplete.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.IgnoreMaskBlank")));
            this.dtePlanComplete.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtePlanComplete.Properties.Mask.MaskType")));
            this.dtePlanComplete.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtePlanComplete.Properties.Mask.PlaceHolder")));
            this.dtePlanComplete.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.SaveLiteral")));
            this.dtePlanComplete.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.ShowPlaceHolders")));
            this.dtePlanComplete.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtePlanComplete.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtePlanComplete.Properties.ReadOnly = true;
            this.dtePlanComplete.ReadOnly = true;
            this.dtePlanComplete.Value = null;
            // 
            // dtePlanStart
            // 
            resources.ApplyResources(this.dtePlanStart, "dtePlanStart");
            this.dtePlanStart.BackgroundImage = null;
            this.dtePlanStart.CustomFormat = "MM/dd/yy";
            this.dtePlanStart.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dtePlanStart.Format = PrivoVik.Client.Controls.EDateTimeFormat.FMTSHORTDATE;
            this.dtePlanStart.IsNull = true;
            this.dtePlanStart.Name = "dtePlanStart";
            this.dtePlanStart.Properties.AccessibleDescription = null;
            this.dtePlanStart.Properties.AccessibleName = null;
            this.dtePlanStart.Properties.AutoHeight = ((bool)(resources.GetObject("dtePlanStart.Properties.AutoHeight")));
            this.dtePlanStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtePlanStart.Properties.Buttons"))), resources.GetString("dtePlanStart.Properties.Buttons1"), ((int)(resources.GetObject("dtePlanStart.Properties.Buttons2"))), ((bool)(resources.GetObject("dtePlanStart.Properties.Buttons3"))), ((bool)(resources.GetObject("dtePlanStart.Properties.Buttons4"))), ((bool)(resources.GetObject("dtePlanStart.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dtePlanStart.Properties.Buttons6"))), null)});
            this.dtePlanStart.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dtePlanStart.Properties.Mask.AutoComplete")));
            this.dtePlanStart.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.BeepOnError")));
            this.dtePlanStart.Properties.Mask.EditMask = resources.GetString("dtePlanStart.Properties.Mask.EditMask");
            this.dtePlanStart.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.IgnoreMaskBlank")));
            this.dtePlanStart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dtePlanStart.Properties.Mask.MaskType")));
            this.dtePlanStart.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dtePlanStart.Properties.Mask.PlaceHolder")));
            this.dtePlanStart.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.SaveLiteral")));
            this.dtePlanStart.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.ShowPlaceHolders")));
            this.dtePlanStart.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dtePlanStart.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dtePlanStart.Properties.ReadOnly = true;
            this.dtePlanStart.ReadOnly = true;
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueStatus.Properties.Buttons"))), resources.GetString("lueStatus.Properties.Buttons1"), ((int)(resources.GetObject("lueStatus.Properties.Buttons2"))), ((bool)(resources.GetObject("lueStatus.Properties.Buttons3"))), ((bool)(resources.GetObject("lueStatus.Properties.Buttons4"))), ((bool)(resources.GetObject("lueStatus.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueStatus.Properties.Buttons6"))), null)});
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
            this.lueStatus.Properties.ReadOnly = true;
            this.lueStatus.ReadOnly = true;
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueGrand.Properties.Buttons"))), resources.GetString("lueGrand.Properties.Buttons1"), ((int)(resources.GetObject("lueGrand.Properties.Buttons2"))), ((bool)(resources.GetObject("lueGrand.Properties.Buttons3"))), ((bool)(resources.GetObject("lueGrand.Properties.Buttons4"))), ((bool)(resources.GetObject("lueGrand.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueGrand.Properties.Buttons6"))), null)});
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
            this.lueGrand.Properties.ReadOnly = true;
            this.lueGrand.ReadOnly = true;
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueInputUser.Properties.Buttons"))), resources.GetString("lueInputUser.Properties.Buttons1"), ((int)(resources.GetObject("lueInputUser.Properties.Buttons2"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons3"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons4"))), ((bool)(resources.GetObject("lueInputUser.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueInputUser.Properties.Buttons6"))), null)});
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
            this.txtContent.Properties.ReadOnly = true;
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
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueActor.Properties.Buttons"))), resources.GetString("lueActor.Properties.Buttons1"), ((int)(resources.GetObject("lueActor.Properties.Buttons2"))), ((bool)(resources.GetObject("lueActor.Properties.Buttons3"))), ((bool)(resources.GetObject("lueActor.Properties.Buttons4"))), ((bool)(resources.GetObject("lueActor.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueActor.Properties.Buttons6"))), null)});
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
            this.lueActor.Properties.ReadOnly = true;
            this.lueActor.ReadOnly = true;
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luePrincipal.Properties.Buttons"))), resources.GetString("luePrincipal.Properties.Buttons1"), ((int)(resources.GetObject("luePrincipal.Properties.Buttons2"))), ((bool)(resources.GetObject("luePrincipal.Properties.Buttons3"))), ((bool)(resources.GetObject("luePrincipal.Properties.Buttons4"))), ((bool)(resources.GetObject("luePrincipal.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("luePrincipal.Properties.Buttons6"))), null)});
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
            this.luePrincipal.Properties.ReadOnly = true;
            this.luePrincipal.ReadOnly = true;
            this.luePrincipal.RemoteFilters = null;
            this.luePrincipal.TextValue = "";
            // 
            // gpbOther
            // 
            this.gpbOther.AccessibleDescription = null;
            this.gpbOther.AccessibleName = null;
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.BackgroundImage = null;
            this.gpbOther.Controls.Add(this.dteActualComplete);
            this.gpbOther.Controls.Add(this.dteActualStart);
            this.gpbOther.Controls.Add(this.txtDealResult);
            this.gpbOther.Controls.Add(this.label9);
            this.gpbOther.Controls.Add(this.label7);
            this.gpbOther.Controls.Add(this.label8);
            this.gpbOther.Font = null;
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // dteActualComplete
            // 
            resources.ApplyResources(this.dteActualComplete, "dteActualComplete");
            this.dteActualComplete.BackgroundImage = null;
            this.dteActualComplete.CustomFormat = "MM/dd/yy";
            this.dteActualComplete.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dteActualComplete.Format = PrivoVik.Client.Controls.EDateTimeFormat.FMTSHORTDATE;
            this.dteActualComplete.IsNull = true;
            this.dteActualComplete.Name = "dteActualComplete";
            this.dteActualComplete.Properties.AccessibleDescription = null;
            this.dteActualComplete.Properties.AccessibleName = null;
            this.dteActualComplete.Properties.AutoHeight = ((bool)(resources.GetObject("dteActualComplete.Properties.AutoHeight")));
            this.dteActualComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualComplete.Properties.Buttons"))), resources.GetString("dteActualComplete.Properties.Buttons1"), ((int)(resources.GetObject("dteActualComplete.Properties.Buttons2"))), ((bool)(resources.GetObject("dteActualComplete.Properties.Buttons3"))), ((bool)(resources.GetObject("dteActualComplete.Properties.Buttons4"))), ((bool)(resources.GetObject("dteActualComplete.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteActualComplete.Properties.Buttons6"))), null)});
            this.dteActualComplete.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteActualComplete.Properties.Mask.AutoComplete")));
            this.dteActualComplete.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.BeepOnError")));
            this.dteActualComplete.Properties.Mask.EditMask = resources.GetString("dteActualComplete.Properties.Mask.EditMask");
            this.dteActualComplete.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.IgnoreMaskBlank")));
            this.dteActualComplete.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteActualComplete.Properties.Mask.MaskType")));
            this.dteActualComplete.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteActualComplete.Properties.Mask.PlaceHolder")));
            this.dteActualComplete.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.SaveLiteral")));
            this.dteActualComplete.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.ShowPlaceHolders")));
            this.dteActualComplete.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteActualComplete.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dteActualComplete.Properties.ReadOnly = true;
            this.dteActualComplete.ReadOnly = true;
            this.dteActualComplete.Value = null;
            // 
            // dteActualStart
            // 
            resources.ApplyResources(this.dteActualStart, "dteActualStart");
            this.dteActualStart.BackgroundImage = null;
            this.dteActualStart.CustomFormat = "MM/dd/yy";
            this.dteActualStart.DateValue = new System.DateTime(2008, 1, 2, 0, 0, 0, 0);
            this.dteActualStart.Format = PrivoVik.Client.Controls.EDateTimeFormat.FMTSHORTDATE;
            this.dteActualStart.IsNull = true;
            this.dteActualStart.Name = "dteActualStart";
            this.dteActualStart.Properties.AccessibleDescription = null;
            this.dteActualStart.Properties.AccessibleName = null;
            this.dteActualStart.Properties.AutoHeight = ((bool)(resources.GetObject("dteActualStart.Properties.AutoHeight")));
            this.dteActualStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteActualStart.Properties.Buttons"))), resources.GetString("dteActualStart.Properties.Buttons1"), ((int)(resources.GetObject("dteActualStart.Properties.Buttons2"))), ((bool)(resources.GetObject("dteActualStart.Properties.Buttons3"))), ((bool)(resources.GetObject("dteActualStart.Properties.Buttons4"))), ((bool)(resources.GetObject("dteActualStart.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("dteActualStart.Properties.Buttons6"))), null)});
            this.dteActualStart.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dteActualStart.Properties.Mask.AutoComplete")));
            this.dteActualStart.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dteActualStart.Properties.Mask.BeepOnError")));
            this.dteActualStart.Properties.Mask.EditMask = resources.GetString("dteActualStart.Properties.Mask.EditMask");
            this.dteActualStart.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dteActualStart.Properties.Mask.IgnoreMaskBlank")));
            this.dteActualStart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dteActualStart.Properties.Mask.MaskType")));
            this.dteActualStart.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dteActualStart.Properties.Mask.PlaceHolder")));
            this.dteActualStart.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dteActualStart.Properties.Mask.SaveLiteral")));
            this.dteActualStart.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dteActualStart.Properties.Mask.ShowPlaceHolders")));
            this.dteActualStart.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dteActualStart.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dteActualStart.Properties.ReadOnly = true;
            this.dteActualStart.ReadOnly = true;
            this.dteActualStart.Value = null;
            // 
            // txtDealResult
            // 
            resources.ApplyResources(this.txtDealResult, "txtDealResult");
            this.txtDealResult.BackgroundImage = null;
            this.txtDealResult.EditValue = null;
            this.txtDealResult.Name = "txtDealResult";
            this.txtDealResult.Properties.AccessibleDescription = null;
            this.txtDealResult.Properties.AccessibleName = null;
            this.txtDealResult.Properties.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // tlpOperator
            // 
            this.tlpOperator.AccessibleDescription = null;
            this.tlpOperator.AccessibleName = null;
            resources.ApplyResources(this.tlpOperator, "tlpOperator");
            this.tlpOperator.BackgroundImage = null;
            this.tlpOperator.Font = null;
            this.tlpOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpOperator.IsStyleControl = true;
            this.tlpOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnModify,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnStart,
            this.btnComplete,
            this.btnCloseTask,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnClose});
            this.tlpOperator.Name = "tlpOperator";
            // 
            // btnModify
            // 
            this.btnModify.AccessibleDescription = null;
            this.btnModify.AccessibleName = null;
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.BackgroundImage = null;
            this.btnModify.Image = global::PrivoVik.BaseData.Client.Properties.Resources.编辑;
            this.btnModify.Name = "btnModify";
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = null;
            this.btnDelete.AccessibleName = null;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackgroundImage = null;
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.Name = "btnDelete";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnStart
            // 
            this.btnStart.AccessibleDescription = null;
            this.btnStart.AccessibleName = null;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.BackgroundImage = null;
            this.btnStart.Name = "btnStart";
            // 
            // btnComplete
            // 
            this.btnComplete.AccessibleDescription = null;
            this.btnComplete.AccessibleName = null;
            resources.ApplyResources(this.btnComplete, "btnComplete");
            this.btnComplete.BackgroundImage = null;
            this.btnComplete.Name = "btnComplete";
            // 
            // btnCloseTask
            // 
            this.btnCloseTask.AccessibleDescription = null;
            this.btnCloseTask.AccessibleName = null;
            resources.ApplyResources(this.btnCloseTask, "btnCloseTask");
            this.btnCloseTask.BackgroundImage = null;
            this.btnCloseTask.Name = "btnCloseTask";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Name = "btnCancel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.Name = "btnClose";
            // 
            // FrmTaskView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.gpbOther);
            this.Controls.Add(this.gpbTask);
            this.Controls.Add(this.tlpOperator);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.Name = "FrmTaskView";
            this.Load += new System.EventHandler(this.FrmTaskView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.gpbTask.ResumeLayout(false);
            this.gpbTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePlanStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePrincipal.Properties)).EndInit();
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteActualStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealResult.Properties)).EndInit();
            this.tlpOperator.ResumeLayout(false);
            this.tlpOperator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
