/*
 * Edits the attachment permission rows of one target, either a folder or a file, inside a business
 * record, with office rows ("O") and user rows ("U") shown in two grids. ShowForm checks its
 * arguments, stores the business keys and the target, binds two filtered DataViews over the
 * caller's bs_attachment_permission table, and shows the form modally. The add and delete buttons
 * change that shared table directly, so every edit lands in the caller's DataSet, and nothing here
 * rolls edits back. Save commits pending grid edits, validates them with IsCanSave and closes with
 * OK. Closing with unsaved changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PrivoVik.Common;


namespace PrivoVik.Client.Common.Client
{
	public class FrmAttachmentPermission : System.Windows.Forms.Form
	{
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpbUser;
        private System.Windows.Forms.GroupBox gpbOffice;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.Panel pnlButtom;
        private DevExpress.XtraGrid.GridControl grdOffice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOffice;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colOffice;
        /// <summary>
        /// Lookup editor for the office column, fed from the bs_office code table; the user grid's
        /// editor uses bs_user.
        /// </summary>
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit replueOffice;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeCanView;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeCanModify;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeCanDelete;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCanView;
        /// <summary>
        /// The check editors store "T" and "F" strings rather than booleans, matching the values
        /// the add handlers and IsCanSave use.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCanModify;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCanDelete;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.Button btnAddUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkOffice;
        private System.Windows.Forms.Button btnDeleteOffice;
        private System.Windows.Forms.Button btnAddOffice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;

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
        /// Both grids bind the same field names, so they show one table shape that the two
        /// DataViews filter differently; the splitter can collapse the office group, and the user
        /// group fills the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpbUser = new System.Windows.Forms.GroupBox();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colUserCanView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserCanModify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCanDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.gpbOffice = new System.Windows.Forms.GroupBox();
            this.grdOffice = new DevExpress.XtraGrid.GridControl();
            this.grvOffice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replueOffice = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colOfficeCanView = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkOffice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colOfficeCanModify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfficeCanDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDeleteOffice = new System.Windows.Forms.Button();
            this.btnAddOffice = new System.Windows.Forms.Button();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.gpbUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            this.gpbOffice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkOffice)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(473, 28);
            this.panel1.TabIndex = 0;
            // 
            // gpbUser
            // 
            this.gpbUser.Controls.Add(this.grdUser);
            this.gpbUser.Controls.Add(this.panel3);
            this.gpbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbUser.Location = new System.Drawing.Point(242, 28);
            this.gpbUser.Name = "gpbUser";
            this.gpbUser.Size = new System.Drawing.Size(231, 266);
            this.gpbUser.TabIndex = 3;
            this.gpbUser.TabStop = false;
            this.gpbUser.Text = "用户级";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.EmbeddedNavigator.Name = "";
            this.grdUser.FormsUseDefaultLookAndFeel = false;
            this.grdUser.Location = new System.Drawing.Point(3, 17);
            this.grdUser.MainView = this.grvUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit1});
            this.grdUser.Size = new System.Drawing.Size(225, 218);
            this.grdUser.TabIndex = 0;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUser});
            // 
            // grvUser
            // 
            this.grvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUser,
            this.colUserCanView,
            this.colUserCanModify,
            this.colUserCanDelete});
            this.grvUser.GridControl = this.grdUser;
            this.grvUser.Name = "grvUser";
            this.grvUser.OptionsView.ShowGroupPanel = false;
            // 
            // colUser
            // 
            this.colUser.Caption = "用户";
            this.colUser.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colUser.FieldName = "user_or_office_id";
            this.colUser.Name = "colUser";
            this.colUser.OptionsFilter.AllowFilter = false;
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 0;
            this.colUser.Width = 94;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_user";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colUserCanView
            // 
            this.colUserCanView.Caption = "查看";
            this.colUserCanView.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colUserCanView.FieldName = "can_view";
            this.colUserCanView.Name = "colUserCanView";
            this.colUserCanView.OptionsFilter.AllowFilter = false;
            this.colUserCanView.Visible = true;
            this.colUserCanView.VisibleIndex = 1;
            this.colUserCanView.Width = 36;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // colUserCanModify
            // 
            this.colUserCanModify.Caption = "修改";
            this.colUserCanModify.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colUserCanModify.FieldName = "can_modify";
            this.colUserCanModify.Name = "colUserCanModify";
            this.colUserCanModify.OptionsFilter.AllowFilter = false;
            this.colUserCanModify.Visible = true;
            this.colUserCanModify.VisibleIndex = 2;
            this.colUserCanModify.Width = 35;
            // 
            // colUserCanDelete
            // 
            this.colUserCanDelete.Caption = "删除";
            this.colUserCanDelete.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colUserCanDelete.FieldName = "can_delete";
            this.colUserCanDelete.Name = "colUserCanDelete";
            this.colUserCanDelete.OptionsFilter.AllowFilter = false;
            this.colUserCanDelete.Visible = true;
            this.colUserCanDelete.VisibleIndex = 3;
            this.colUserCanDelete.Width = 39;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnDeleteUser);
            this.panel3.Controls.Add(this.btnAddUser);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 235);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(225, 28);
            this.panel3.TabIndex = 1;
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(128, 3);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteUser.TabIndex = 1;
            this.btnDeleteUser.Text = "删除";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(24, 2);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(75, 23);
            this.btnAddUser.TabIndex = 0;
            this.btnAddUser.Text = "添加";
            this.btnAddUser.UseVisualStyleBackColor = true;
            // 
            // gpbOffice
            // 
            this.gpbOffice.Controls.Add(this.grdOffice);
            this.gpbOffice.Controls.Add(this.panel2);
            this.gpbOffice.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpbOffice.Location = new System.Drawing.Point(0, 28);
            this.gpbOffice.Name = "gpbOffice";
            this.gpbOffice.Size = new System.Drawing.Size(238, 266);
            this.gpbOffice.TabIndex = 2;
            this.gpbOffice.TabStop = false;
            this.gpbOffice.Text = "部门级";
            // 
            // grdOffice
            // 
            this.grdOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOffice.EmbeddedNavigator.Name = "";
            this.grdOffice.FormsUseDefaultLookAndFeel = false;
            this.grdOffice.Location = new System.Drawing.Point(3, 17);
            this.grdOffice.MainView = this.grvOffice;
            this.grdOffice.Name = "grdOffice";
            this.grdOffice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.replueOffice,
            this.repchkOffice});
            this.grdOffice.Size = new System.Drawing.Size(232, 218);
            this.grdOffice.TabIndex = 0;
            this.grdOffice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOffice});
            // 
            // grvOffice
            // 
            this.grvOffice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOffice,
            this.colOfficeCanView,
            this.colOfficeCanModify,
            this.colOfficeCanDelete});
            this.grvOffice.GridControl = this.grdOffice;
            this.grvOffice.Name = "grvOffice";
            this.grvOffice.OptionsView.ShowGroupPanel = false;
            // 
            // colOffice
            // 
            this.colOffice.Caption = "部门";
            this.colOffice.ColumnEdit = this.replueOffice;
            this.colOffice.FieldName = "user_or_office_id";
            this.colOffice.Name = "colOffice";
            this.colOffice.OptionsFilter.AllowFilter = false;
            this.colOffice.Visible = true;
            this.colOffice.VisibleIndex = 0;
            this.colOffice.Width = 100;
            // 
            // replueOffice
            // 
            this.replueOffice.AutoHeight = false;
            this.replueOffice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueOffice.CodeTableName = "bs_office";
            this.replueOffice.Name = "replueOffice";
            // 
            // colOfficeCanView
            // 
            this.colOfficeCanView.Caption = "查看";
            this.colOfficeCanView.ColumnEdit = this.repchkOffice;
            this.colOfficeCanView.FieldName = "can_view";
            this.colOfficeCanView.Name = "colOfficeCanView";
            this.colOfficeCanView.OptionsFilter.AllowFilter = false;
            this.colOfficeCanView.Visible = true;
            this.colOfficeCanView.VisibleIndex = 1;
            this.colOfficeCanView.Width = 37;
            // 
            // repchkOffice
            // 
            this.repchkOffice.AutoHeight = false;
            this.repchkOffice.Name = "repchkOffice";
            this.repchkOffice.ValueChecked = "T";
            this.repchkOffice.ValueUnchecked = "F";
            // 
            // colOfficeCanModify
            // 
            this.colOfficeCanModify.Caption = "修改";
            this.colOfficeCanModify.ColumnEdit = this.repchkOffice;
            this.colOfficeCanModify.FieldName = "can_modify";
            this.colOfficeCanModify.Name = "colOfficeCanModify";
            this.colOfficeCanModify.OptionsFilter.AllowFilter = false;
            this.colOfficeCanModify.Visible = true;
            this.colOfficeCanModify.VisibleIndex = 2;
            this.colOfficeCanModify.Width = 34;
            // 
            // colOfficeCanDelete
            // 
            this.colOfficeCanDelete.Caption = "删除";
            this.colOfficeCanDelete.ColumnEdit = this.repchkOffice;
            this.colOfficeCanDelete.FieldName = "can_delete";
            this.colOfficeCanDelete.Name = "colOfficeCanDelete";
            this.colOfficeCanDelete.OptionsFilter.AllowFilter = false;
            this.colOfficeCanDelete.Visible = true;
            this.colOfficeCanDelete.VisibleIndex = 3;
            this.colOfficeCanDelete.Width = 40;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDeleteOffice);
            this.panel2.Controls.Add(this.btnAddOffice);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 235);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 28);
            this.panel2.TabIndex = 1;
            // 
            // btnDeleteOffice
            // 
            this.btnDeleteOffice.Location = new System.Drawing.Point(128, 3);
            this.btnDeleteOffice.Name = "btnDeleteOffice";
            this.btnDeleteOffice.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteOffice.TabIndex = 1;
            this.btnDeleteOffice.Text = "删除";
            this.btnDeleteOffice.UseVisualStyleBackColor = true;
            // 
            // btnAddOffice
            // 
            this.btnAddOffice.Location = new System.Drawing.Point(24, 2);
            this.btnAddOffice.Name = "btnAddOffice";
            this.btnAddOffice.Size = new System.Drawing.Size(75, 23);
            this.btnAddOffice.TabIndex = 0;
            this.btnAddOffice.Text = "添加";
            this.btnAddOffice.UseVisualStyleBackColor = true;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbOffice;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(238, 28);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 266);
            this.collapsibleSplitter1.TabIndex = 4;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnClose);
            this.pnlButtom.Controls.Add(this.btnSave);
            this.pnlButtom.Controls.Add(this.label2);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 294);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(473, 40);
            this.pnlButtom.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(403, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(58, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(339, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "注意：1.用户级权限优先于部门级权限。\r\n      2.没有任何配置时，表示不对目标做权限控制。";
            // 
            // FrmAttachmentPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 334);
            this.Controls.Add(this.gpbUser);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbOffice);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlButtom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAttachmentPermission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "相关文档权限管理";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.gpbOffice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkOffice)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// InitEvent must run after InitializeComponent because it subscribes to the buttons
        /// created there.
        /// </summary>
        public FrmAttachmentPermission()
		{
			InitializeComponent();
            InitEvent();
		}

        /// <summary>
        /// 是否需要蹦出保存提醒窗口
        /// 在点击保存后设为否
        /// </summary>
        private bool _needAlarmSave = true;

        private void InitEvent()
        {
            this.btnAddOffice.Click += new EventHandler(btnAddOffice_Click);
            this.btnDeleteOffice.Click += new EventHandler(btnDeleteOffice_Click);
            this.btnAddUser.Click += new EventHandler(btnAddUser_Click);
            this.btnDeleteUser.Click += new EventHandler(btnDeleteUser_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmAttachmentPermission_FormClosing);
        }

        /// <summary>
        /// The business keys, copied into every row the add handlers create.
        /// </summary>
        private string BizType;
        private string BizId;
        /// <summary>
        /// The caller's DataSet; rows are added and deleted in place, so the caller sees every
        /// change whatever the dialog result is.
        /// </summary>
        private System.Data.DataSet dsPms;
        /// <summary>
        /// "F" for a folder or the root, "A" for an attachment; targetId is "" for the root.
        /// </summary>
        private string targetType;
        private string targetId;

		/// <summary>
		/// Returns Cancel without showing anything when the DataSet lacks bs_attachment_permission
		/// or a business key is null or empty; otherwise it returns whatever DialogResult closes
		/// the modal form.
		/// </summary>
		public System.Windows.Forms.DialogResult ShowForm(System.Data.DataSet dsPermission, string bizType, string bizId, System.Data.DataRow drwTarget)
		{
            if (dsPermission == null || !dsPermission.Tables.Contains("bs_attachment_permission") || bizType == null || bizType == "" || bizId == null || bizId == "")
            {
                return DialogResult.Cancel;
            }

            this.BizId = bizId;
            this.BizType = bizType;

            this.dsPms = dsPermission;

            // A null target row is treated as the root folder, with an empty id.
            if (drwTarget == null)
            {
                targetId = "";
                targetType = "F";
                label1.Text = "文件夹:文档";
            }
            else if (drwTarget.Table.TableName == "bs_attachment")
            {
                targetType = "A";
                targetId = drwTarget["attachment_id"].ToString();
                label1.Text = "文件:" + drwTarget["f_name"].ToString();
            }
            else
            {
                targetId = drwTarget["folder_id"].ToString();
                targetType = "F";
                label1.Text = "文件夹:" + drwTarget["folder_name"].ToString();
            }
            //赋值
            string filterTargetId = targetId.Replace("'", "''");
            // Quotes in the id were doubled so a value such as a'b reads as a''b inside the filter
            // string; targetType needs no escaping because it is only ever "F" or "A".
            DataView dv = new DataView(this.dsPms.Tables["bs_attachment_permission"]);
            dv.RowFilter = "target_type='" + targetType + "' and target_id='" + filterTargetId + "' and user_or_office='O'";
            this.grdOffice.DataSource = dv;

            DataView dv1 = new DataView(this.dsPms.Tables["bs_attachment_permission"]);
            dv1.RowFilter = "target_type='" + targetType + "' and target_id='" + filterTargetId + "' and user_or_office='U'";
            this.grdUser.DataSource = dv1;

            // Reset so the save prompt works again if the same instance is shown more than once.
            _needAlarmSave = true;

            return this.ShowDialog();
		}
		
        #region Event Deal

        /// <summary>
        /// 编辑权限前,结束Data的编辑状态,防止数据没有存到DataSet中
        /// </summary>
        private void EndEdit()
        {
            // PostEditor pushes the open cell editor's value into the row, and DataRow.EndEdit
            // commits it, so IsCanSave and HasChanges see the latest input; a negative handle
            // means no data row has focus.
            grvUser.PostEditor();
            if (grvUser.FocusedRowHandle >= 0)
            {
                DataRow drwTemp = grvUser.GetDataRow(grvUser.FocusedRowHandle);
                drwTemp.EndEdit();
            }
            grvOffice.PostEditor();
            if (grvOffice.FocusedRowHandle >= 0)
            {
                DataRow drwTemp = grvOffice.GetDataRow(grvOffice.FocusedRowHandle);
                drwTemp.EndEdit();
            }
        }

        /// <summary>
        /// Returns true when both grids are empty, since having no rows is allowed. Otherwise it
        /// fails if any row has no user_or_office_id, or if no row in either grid has can_view "T".
        /// For example, an office row with "F" and a user row with "T" passes.
        /// </summary>
        private bool IsCanSave()
        {
            if (this.grvOffice.RowCount > 0 || this.grvUser.RowCount > 0)
            {
                bool isSetted = true;
                // Starts true and is cleared by the first row with view permission; it stays true
                // only when no row grants view.
                bool isHaveCanView = true;
                for (int i = 0; i < this.grvOffice.RowCount; i++)
                {
                    if (this.grvOffice.GetDataRow(i)["user_or_office_id"] == System.DBNull.Value)
                    {
                        isSetted = false;
                        break;
                    }
                    if (this.grvOffice.GetDataRow(i)["can_view"].ToString().ToUpper() == "T")
                    {
                        isHaveCanView = false;
                    }
                }

                for (int i = 0; i < this.grvUser.RowCount; i++)
                {
                    if (this.grvUser.GetDataRow(i)["user_or_office_id"] == System.DBNull.Value)
                    {
                        // The break leaves only this loop; the flag stays false, so the missing-id
                        // message wins over the view check.
                        isSetted = false;
                        break;
                    }
                    if (this.grvUser.GetDataRow(i)["can_view"].ToString().ToUpper() == "T")
                    {
                        isHaveCanView = false;
                    }
                }

                if (!isSetted)
                {
                    CMsgUtil.ShowMessage("部门或用户权限配置中,存在未指定的部门或用户，不能保存");
                    return false;
                }
                if (isHaveCanView)
                {
                    CMsgUtil.ShowMessage("配置的所有部门和用户都没有查看权限，会导致该文件夹或文件无人能查看，不能保存。");
                    return false;
                }
            }
            return true;
        }
        #endregion


        #region 页面事件

        #region Office相关
        private void btnAddOffice_Click(object sender, EventArgs e)
        {
            // A new row gets a fresh id, the stored keys and target, and all three permissions set
            // to "T".
            DataRow dr = this.dsPms.Tables["bs_attachment_permission"].NewRow();
            dr["permission_id"] = CUtil.NewId();
            dr["biz_id"] = this.BizId;
            dr["biz_type"] = this.BizType;
            dr["target_id"] = this.targetId;
            dr["target_type"] = this.targetType;
            dr["user_or_office"] = "O";
            dr["can_view"] = "T";
            dr["can_modify"] = "T";
            dr["can_delete"] = "T";

            // When both grids are empty, the first row is prefilled with the current session's
            // office.
            if (this.grvOffice.RowCount < 1 && this.grvUser.RowCount < 1)
            {
                dr["user_or_office_id"] = CApp.CurrentSession.OfficeID;
            }
            // The row matches the office DataView's filter, so it appears in grvOffice right away.
            this.dsPms.Tables["bs_attachment_permission"].Rows.Add(dr);
        }

        private void btnDeleteOffice_Click(object sender, EventArgs e)
        {
            if (this.grvOffice.FocusedRowHandle < 0)
            {
                return;
            }
            // Asks for confirmation only when this row is the last one across both grids.
            if (this.grvOffice.RowCount == 1 && this.grvUser.RowCount == 0)
            {
                if (CMsgUtil.ShowQuestion("删除后，部门和用户都没有相关配置，是否继续。", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            // DataRow.Delete marks the row as Deleted, or removes it if it was only added, and
            // either way the DataView drops it from the grid.
            this.grvOffice.GetDataRow(this.grvOffice.FocusedRowHandle).Delete();
        }

        #endregion

        #region User相关
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            DataRow dr = this.dsPms.Tables["bs_attachment_permission"].NewRow();
            dr["permission_id"] = CUtil.NewId();
            dr["biz_id"] = this.BizId;
            dr["biz_type"] = this.BizType;
            dr["target_id"] = this.targetId;
            dr["target_type"] = this.targetType;
            dr["user_or_office"] = "U";
            dr["can_view"] = "T";
            dr["can_modify"] = "T";
            dr["can_delete"] = "T";

            if (this.grvOffice.RowCount < 1 && this.grvUser.RowCount < 1)
            {
                // On an empty form, the first user row is prefilled with the current session's
                // user.
                dr["user_or_office_id"] = CApp.CurrentSession.UserId;
            }

            this.dsPms.Tables["bs_attachment_permission"].Rows.Add(dr);
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            if (this.grvUser.FocusedRowHandle < 0)
            {
                return;
            }
            // Same last-row confirmation as the office delete.
            if (this.grvOffice.RowCount == 0 && this.grvUser.RowCount == 1)
            {
                if (CMsgUtil.ShowQuestion("删除后，部门和用户都没有相关配置，是否继续。", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            this.grvUser.GetDataRow(this.grvUser.FocusedRowHandle).Delete();
        }
        #endregion

        #region button deal

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pending cell edits must be committed before validation, or the check would read
            // stale values.
            EndEdit();
            if (!IsCanSave())
            {
                return;
            }

            // Cleared before DialogResult is set, because setting it closes the modal form and
            // raises FormClosing, which would otherwise prompt again.
            _needAlarmSave = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing this way still goes through FormClosing, which prompts if the DataSet has
            // changes.
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// 窗口关闭前若未保存进行管理
        /// </summary>
        private void FrmAttachmentPermission_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            EndEdit();
            // HasChanges covers the whole DataSet, so changes made before the form opened also
            // trigger the prompt.
            if (this._needAlarmSave && this.dsPms.HasChanges())
            {
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改,是否保存", MessageBoxButtons.YesNoCancel);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // Choosing Yes validates like Save does; if validation fails, the form stays
                    // open.
                    if (!IsCanSave())
                    {
                        e.Cancel = true;
                        return;
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else if (dr == System.Windows.Forms.DialogResult.No)
                {
                    // Choosing No closes with Cancel, but the edits remain in dsPms.
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    // Choosing Cancel on the prompt keeps the form open.
                    e.Cancel = true;
                }
            }
        }


        #endregion

        #endregion

	}
}
