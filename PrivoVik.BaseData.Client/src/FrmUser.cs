/*
 * Runs a user-maintenance window: an office tree on the left filters a grid of user rows held in a
 * local CDsBsUser data set, and toolbar buttons add, edit, soft-delete, restore, physically delete
 * and save those rows. Data loads lazily: the first read of dvUser fills the data set from the
 * CBizBsUser service and applies the deleted='F' filter. Init must run before the edit dialog is
 * built, because that dialog binds to whatever the grid shows at that moment. Changes stay local
 * until _SaveData sends only the changed rows to the service, and CanClose guards refreshes, view
 * switches and new rows by asking to save or discard pending changes. Dragging selected grid rows
 * onto a tree node moves them to that office.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.BaseData.Client.Properties;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using System.Drawing;

namespace PrivoVik.BaseData.Client
{
	public class FrmUser : PrivoVik.Client.Common.Client.frmBase
	{
		#region 设计器生成的代码

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on explicit disposal, and this includes the
			// lazily created edit dialog; its field stays null if the frmUserEdit property was
			// never read.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(m_frmUserEdit != null)
					m_frmUserEdit.Dispose();
			}
			base.Dispose( disposing );
		}

        private PrivoVik.Client.Controls.XTreeView trvOffice;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlUser;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUser;
        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnVisibalDeleted;
        private System.Windows.Forms.ToolStripButton btnRevertData;
        private System.Windows.Forms.ToolStripButton btnVisibleNormal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colTel;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCanLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colJob;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ImageList imageList1;
        private ToolStripButton btnPhyDelete;
        /// <summary>
        /// Row handle of the grid row under the last mouse press that can start a drag. A value of
        /// -1 means there is no drag source, and trvOffice_DragOver allows a move only while it is
        /// 0 or more.
        /// </summary>
        private int m_LastHandler = -1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUser));
            this.trvOffice = new PrivoVik.Client.Controls.XTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserNameEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCanLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlbOperator = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnPhyDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVisibalDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnRevertData = new System.Windows.Forms.ToolStripButton();
            this.btnVisibleNormal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tlbOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvOffice
            // 
            this.trvOffice.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.trvOffice.DataMember = null;
            this.trvOffice.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvOffice.DragByUserCode = true;
            this.trvOffice.Font = new System.Drawing.Font("宋体", 10F);
            this.trvOffice.HideSelection = false;
            this.trvOffice.ImageIndex = 0;
            this.trvOffice.ImageList = this.imageList1;
            this.trvOffice.IsStyleControl = true;
            this.trvOffice.Location = new System.Drawing.Point(0, 0);
            this.trvOffice.Name = "trvOffice";
            this.trvOffice.SelectedImageIndex = 1;
            this.trvOffice.Size = new System.Drawing.Size(181, 458);
            this.trvOffice.TabIndex = 0;
            this.trvOffice.TopNodeText = null;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Office.png");
            this.imageList1.Images.SetKeyName(1, "Selected Office.png");
            this.imageList1.Images.SetKeyName(2, "User.png");
            this.imageList1.Images.SetKeyName(3, "Selected User.png");
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(181, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 458);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.grdUser);
            this.pnlUser.Controls.Add(this.tlbOperator);
            this.pnlUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUser.Location = new System.Drawing.Point(184, 0);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(714, 458);
            this.pnlUser.TabIndex = 2;
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.EmbeddedNavigator.Name = "";
            this.grdUser.FormsUseDefaultLookAndFeel = false;
            this.grdUser.Location = new System.Drawing.Point(0, 43);
            this.grdUser.MainView = this.grvUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1});
            this.grdUser.Size = new System.Drawing.Size(714, 415);
            this.grdUser.TabIndex = 5;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUser,
            this.gridView2});
            // 
            // grvUser
            // 
            this.grvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserCode,
            this.colUserName,
            this.colUserNameEn,
            this.colJob,
            this.colTel,
            this.colMobile,
            this.colEmail,
            this.colSex,
            this.colCanLogin,
            this.gridColumn1});
            this.grvUser.GridControl = this.grdUser;
            this.grvUser.Name = "grvUser";
            this.grvUser.OptionsNavigation.AutoFocusNewRow = true;
            this.grvUser.OptionsView.ColumnAutoWidth = false;
            this.grvUser.OptionsView.ShowGroupPanel = false;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.FieldName = "user_code";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.AllowEdit = false;
            this.colUserCode.OptionsFilter.AllowFilter = false;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 0;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "中文名";
            this.colUserName.FieldName = "user_name";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsFilter.AllowFilter = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            // 
            // colUserNameEn
            // 
            this.colUserNameEn.Caption = "英文名";
            this.colUserNameEn.FieldName = "user_name_en";
            this.colUserNameEn.Name = "colUserNameEn";
            this.colUserNameEn.OptionsColumn.AllowEdit = false;
            this.colUserNameEn.OptionsFilter.AllowFilter = false;
            this.colUserNameEn.Visible = true;
            this.colUserNameEn.VisibleIndex = 2;
            // 
            // colJob
            // 
            this.colJob.Caption = "职位";
            this.colJob.FieldName = "job";
            this.colJob.Name = "colJob";
            this.colJob.OptionsColumn.AllowEdit = false;
            this.colJob.OptionsFilter.AllowFilter = false;
            this.colJob.Visible = true;
            this.colJob.VisibleIndex = 3;
            // 
            // colTel
            // 
            this.colTel.Caption = "电话";
            this.colTel.FieldName = "tel";
            this.colTel.Name = "colTel";
            this.colTel.OptionsColumn.AllowEdit = false;
            this.colTel.OptionsFilter.AllowFilter = false;
            this.colTel.Visible = true;
            this.colTel.VisibleIndex = 4;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowEdit = false;
            this.colMobile.OptionsFilter.AllowFilter = false;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "邮箱";
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsFilter.AllowFilter = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            this.colEmail.Width = 128;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colSex.FieldName = "sex";
            this.colSex.Name = "colSex";
            this.colSex.OptionsColumn.AllowEdit = false;
            this.colSex.OptionsFilter.AllowFilter = false;
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 7;
            this.colSex.Width = 47;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code_cd", "code_cd", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value", "洲际", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("display_value_en", "Region", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            // 
            // colCanLogin
            // 
            this.colCanLogin.Caption = "可登录系统";
            this.colCanLogin.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCanLogin.FieldName = "can_login";
            this.colCanLogin.Name = "colCanLogin";
            this.colCanLogin.OptionsColumn.AllowEdit = false;
            this.colCanLogin.OptionsFilter.AllowFilter = false;
            this.colCanLogin.Visible = true;
            this.colCanLogin.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdUser;
            this.gridView2.Name = "gridView2";
            // 
            // tlbOperator
            // 
            this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlbOperator.IsStyleControl = true;
            this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnPhyDelete,
            this.btnDelete,
            this.btnRefresh,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnVisibalDeleted,
            this.btnRevertData,
            this.btnVisibleNormal,
            this.toolStripSeparator1,
            this.btnGroup,
            this.toolStripSeparator3,
            this.btnClose});
            this.tlbOperator.Location = new System.Drawing.Point(0, 0);
            this.tlbOperator.Name = "tlbOperator";
            this.tlbOperator.Size = new System.Drawing.Size(714, 43);
            this.tlbOperator.TabIndex = 4;
            this.tlbOperator.Text = "cToolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::PrivoVik.BaseData.Client.Properties.Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::PrivoVik.BaseData.Client.Properties.Resources.编辑;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPhyDelete
            // 
            this.btnPhyDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnPhyDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhyDelete.Name = "btnPhyDelete";
            this.btnPhyDelete.Size = new System.Drawing.Size(57, 40);
            this.btnPhyDelete.Text = "物理删除";
            this.btnPhyDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPhyDelete.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnVisibalDeleted
            // 
            this.btnVisibalDeleted.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示删除数据;
            this.btnVisibalDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibalDeleted.Name = "btnVisibalDeleted";
            this.btnVisibalDeleted.Size = new System.Drawing.Size(81, 40);
            this.btnVisibalDeleted.Text = "显示删除数据";
            this.btnVisibalDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRevertData
            // 
            this.btnRevertData.Image = global::PrivoVik.BaseData.Client.Properties.Resources.恢复;
            this.btnRevertData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRevertData.Name = "btnRevertData";
            this.btnRevertData.Size = new System.Drawing.Size(33, 40);
            this.btnRevertData.Text = "恢复";
            this.btnRevertData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRevertData.Visible = false;
            // 
            // btnVisibleNormal
            // 
            this.btnVisibleNormal.Image = global::PrivoVik.BaseData.Client.Properties.Resources.显示正常数据;
            this.btnVisibleNormal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisibleNormal.Name = "btnVisibleNormal";
            this.btnVisibleNormal.Size = new System.Drawing.Size(81, 40);
            this.btnVisibleNormal.Text = "显示正常数据";
            this.btnVisibleNormal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVisibleNormal.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnGroup
            // 
            this.btnGroup.Image = global::PrivoVik.BaseData.Client.Properties.Resources.分组;
            this.btnGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(33, 40);
            this.btnGroup.Text = "分组";
            this.btnGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Tag = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "允许外网登陆";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "can_login_out";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            // 
            // FrmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 458);
            this.Controls.Add(this.pnlUser);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.trvOffice);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmUser";
            this.Text = "用户管理";
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tlbOperator.ResumeLayout(false);
            this.tlbOperator.PerformLayout();
            this.ResumeLayout(false);
        }

		#region 使用的自定义变量

        /// <summary>
        /// Backing field for dsUser. It is created on first access and then shared by the grid
        /// view, the edit dialog binding and the save and discard logic.
        /// </summary>
        private PrivoVik.BaseData.Common.CDsBsUser m_dsUser;
        /// <summary>
        /// 本地数据集
        /// </summary>
        public CDsBsUser dsUser
        {
            get 
            {
                if (m_dsUser == null)
                {
                    m_dsUser = new CDsBsUser();//注意：此处，数据集名称不可更改。
                }
                return m_dsUser;
            }
        }

        private DataSet m_dsSex;
        /// <summary>
        /// 性别数据集
        /// </summary>
        private DataSet dsSex
        {
            get
            {
                // Fetched once from the code dictionary service by type_id "Sex" and cached; Init
                // binds it to the sex lookup only when it is non-null.
                if (m_dsSex == null)
                {
                    IBizBase objBase = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                    m_dsSex = objBase.SelectByField("type_id", "Sex");
                }
                return m_dsSex;
            }
        }
        private IBizBase m_ObjUser = null;
        /// <summary>
        /// 后台账户业务类
        /// </summary>
        private IBizBase ObjUser
        {
            get
            {
                // Created on first use and reused for every Select and Update.
                if (m_ObjUser == null)
                {
                    m_ObjUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
                }
                return m_ObjUser;
            }
        }
        private DataView m_dvUser;
        /// <summary>
        /// 账户数据视图
        /// </summary>
        private DataView dvUser
        {
            get
            {
                // The first read triggers the initial load: SearchData fills dsUser, then the
                // table's default view is taken and limited to non-deleted rows. DefaultView is
                // one shared object, so later RowFilter changes in SetUserView act on this same
                // view.
                if (m_dvUser == null)
                {
                    SearchData();
                    m_dvUser = dsUser.InnerTable.DefaultView;
                    m_dvUser.RowFilter = "deleted = 'F'";
                }
                return m_dvUser;
            }
        }

        private FrmUserEdit m_frmUserEdit;
        /// <summary>
        /// 账户编辑窗口
        /// </summary>
        private FrmUserEdit frmUserEdit 
        {
            get
            {
                // Built on first access and bound to the view the grid shows at that moment. If it
                // is read before Init assigns grdUser.DataSource, the binding receives null.
                if (m_frmUserEdit == null)
                {
                    m_frmUserEdit = new FrmUserEdit(this);
                    m_frmUserEdit.SetDataBinding(grvUser.DataSource as DataView);
                }
                return m_frmUserEdit;
            }
        }
        #endregion

		#endregion

		/// <summary>
		/// 构造方法
		/// </summary>
		public FrmUser()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="args"></param>
		public override void Init(string args)
		{
			base.Init (args);
			this.InitOfficeTree();//初始化组织机构树
			this.trvOffice.AllowDrop = true;
			this.InitEvent();//初始化事件

			if(dsSex != null)
			{
				this.repositoryItemLookUpEdit1.DataSource = dsSex.Tables["bs_codedict"];
			}
            // Reading dvUser here performs the first load from the service and applies the
            // deleted='F' filter.
            this.grdUser.DataSource = this.dvUser;
            this.grvUser.BestFitColumns();
            CGridLayoutManager.SetGridStyle(this.grdUser);
		}

		//初始化组织机构树
		private void InitOfficeTree()
		{
			// Each call fetches the non-deleted offices again and rebuilds the tree from scratch.
			// Node Value is office_id and node Text is office_code, and NewData and the drop
			// handler copy both into user rows.
			IBizBase ibizOffice = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice");

			DataSet ds = ibizOffice.SelectByField("deleted", "F");

			trvOffice.Nodes.Clear();
			this.trvOffice.DataSource = ds.Tables["bs_office"];
			this.trvOffice.ValueField = "office_id";
			this.trvOffice.TextField = "office_code";
			this.trvOffice.ClassField = "class_id";
			this.trvOffice.ParentField = "parent_id";

			this.trvOffice.BuildTree();
		}
		//初始化事件
		private void InitEvent()
		{
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnVisibalDeleted.Click+=new EventHandler(btnVisibalDeleted_Click);
			this.btnRevertData.Click +=new EventHandler(btnRevertData_Click);
			this.btnVisibleNormal.Click +=new EventHandler(btnVisibleNormal_Click);
			this.trvOffice.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvOffice_AfterSelect);
			this.grvUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvUser_FocusedRowChanged);
            this.btnPhyDelete.Click += new EventHandler(btnPhyDelete_Click);
            this.btnGroup.Click += new EventHandler(btnGroup_Click);
            // CGridDBClick wraps the grid and raises GridDblClick, which opens the editor the same
            // way btnEdit does.
            grdDB = new CGridDBClick(grdUser, grvUser);
            grdDB.GridDblClick += new DGridDblClick(grdDB_GridDblClick);
            this.grdUser.MouseDown += new MouseEventHandler(grdUser_MouseDown);
            this.grdUser.MouseMove += new MouseEventHandler(grdUser_MouseMove);
            this.grdUser.MouseUp += new MouseEventHandler(grdUser_MouseUp);
            this.trvOffice.DragDrop += new DragEventHandler(trvOffice_DragDrop);
            this.trvOffice.DragOver += new DragEventHandler(trvOffice_DragOver);
            // Subscribed on the table itself, so the active/can_login rule applies to edits made
            // from the grid, from the edit dialog and from code.
            this.dsUser.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(dtUser_ColumnChanged);
            this.grvUser.Click+=new EventHandler(grvUser_Click);
		}

		//查询账户
		private void SearchData()
		{
            // Clear followed by Merge replaces the local rows in place, so the existing default
            // view and grid binding keep pointing at the same table. Unsaved local changes are
            // lost, which is why RefreshData asks CanClose first.
            DataSet dsTemp = ObjUser.Select("");
            this.dsUser.Clear();
			this.dsUser.Merge(dsTemp);
            this.grvUser.BestFitColumns();
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		public void RefreshData()
		{
            // CanClose returns false if the user cancels or a save fails, and then the data and
            // the tree are left untouched.
            if (CanClose())
            {
                //刷新账户数据
                SearchData();
                //刷新机构树
                InitOfficeTree();
            }
		}

		/// <summary>
		/// 新增
		/// </summary>
		public void NewData()
		{
			// The selected node supplies the new row's office, so a department must be chosen
			// first.
			if(this.trvOffice.SelectedNodeX == null)
			{
				CMsgUtil.ShowWarning("请先选择部门。");
				return;
			}

            EndEdit();

            // Pending edits are saved or discarded here, so the new row is the only change when
            // the dialog opens; a Cancel answer aborts the add.
            if (!CanClose())
                return;

			// Defaults: a new id, not deleted, active, allowed to log in, the office from the
			// selected node, and a hire date of now.
			DataRow row = dsUser.InnerTable.NewRow();

			row["user_id"] = CUtil.NewId();
			row["deleted"] = "F";
			row["active"] = "T";
			row["can_login"] = "T";
			row["office_id"] = this.trvOffice.SelectedNodeX.Value;
			row["office_code"] = this.trvOffice.SelectedNodeX.Text;
			row["hire_date"] = System.DateTime.Now;

			dsUser.InnerTable.Rows.Add(row);
            // In the normal view the new row matches the filter (its office is the selected node
            // and deleted is 'F'), so it sits at the last index of dvUser. GetRowHandle converts
            // that data-source index to a grid handle; with 3 rows shown, the new row has index 3.
            grvUser.FocusedRowHandle = grvUser.GetRowHandle(dvUser.Count - 1); // Mono's grid does not focus the added row

            // The modal editor opens only if it is not already showing; a call made while it is
            // open just adds and focuses the row.
            if (!frmUserEdit.Visible)
            {
                frmUserEdit.ShowDialog();
            }

        }
		/// <summary>
		/// 保存
		/// </summary>
		public void SaveData()
		{
			// The success message appears only when _SaveData returns true; a failure has already
			// shown its own warning.
			if (_SaveData())
			{
				CMsgUtil.ShowMessage("保存成功");
			}
		}

        //只有保存
        public Boolean _SaveData()
        {
            // Flushes in-progress grid edits so that HasChanges sees them.
            EndEdit();

            if (dsUser.HasChanges())
            {
                int iException = CExceptionUtil.BeginException();
                try
                {
                    // Only changed rows are sent. AcceptChanges runs only after Update returns, so
                    // on an exception the rows keep their pending state and the caller gets false.
                    ObjUser.Update(dsUser.GetChanges());
                    dsUser.AcceptChanges();
                    CExceptionUtil.EndException(iException);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowWarning(ex.Message);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// PostEditor copies the active cell editor's value into the row, and DataRow.EndEdit
        /// commits the row's proposed values. Without both steps, a value still being typed would
        /// not count as a change.
        /// </summary>
        private void EndEdit()
        {
            this.grvUser.PostEditor();
            if (this.grvUser.FocusedRowHandle >= 0)
            {
                this.grvUser.GetDataRow(this.grvUser.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Yes saves and returns the save result. No discards every local change and returns true.
        /// Cancel returns false and keeps the changes. The base rule is consulted only when nothing
        /// is pending.
        /// </summary>
        public override bool CanClose()
        {
            EndEdit();
            if (dsUser.HasChanges())
            {
                DialogResult dlgResult = CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
				if(dlgResult == DialogResult.Yes)
				{
                    return _SaveData();
				}
				else if(dlgResult == DialogResult.No)
				{
					dsUser.RejectChanges();
					return true;
				}
                else
                {
                    return false;
                }
            }

            return base.CanClose();
        }

		/// <summary>
		/// 删除
		/// </summary>
		public void DeleteData()
		{
            EndEdit();
            // Soft delete works only in the normal view (btnVisibalDeleted available) and only on
            // the focused row. The row stays in the table, flagged deleted, unable to log in and
            // inactive, and the deleted='F' filter drops it from the view. It reaches the server
            // only on save.
            if (this.grvUser.FocusedRowHandle >= 0 && this.btnVisibalDeleted.Available)
            {
                DataRow dr = this.grvUser.GetDataRow(this.grvUser.FocusedRowHandle);
                dr["deleted"] = "T";
                dr["can_login"] = "F";
                dr["active"] = "F";
                dr.EndEdit();
            }
		}
		private void VisibleDeletedData()
		{
            // Pending changes are saved or discarded before the filter switches to the other set
            // of rows.
            if (CanClose())
            {
                btnRevertData.Visible = btnVisibleNormal.Visible = true;
                // The buttons must be toggled before SetUserView, because the filter reads
                // btnVisibalDeleted.Available.
                btnNew.Visible = btnDelete.Visible = btnVisibalDeleted.Visible = false;
                SetUserView();
            }
		}
		private void RevertData()
		{
            EndEdit();
            if (this.grvUser.FocusedRowHandle < 0)
            {
                return;
            }

            // Restoring resets only deleted; can_login and active keep the values DeleteData set.
            DataRow row = this.grvUser.GetDataRow(this.grvUser.FocusedRowHandle);
            row["deleted"] = "F";
            row.EndEdit();
		}
		private void VisibleNormalData()
		{
            if (CanClose())
            {
                // Mirror of VisibleDeletedData: back to the normal buttons, then re-filter.
                btnRevertData.Visible = btnVisibleNormal.Visible = false;
                btnNew.Visible = btnDelete.Visible = btnVisibalDeleted.Visible = true;
                SetUserView();
            }
		}

		private void SetUserView()
		{
            if (this.trvOffice.SelectedNodeX == null)
            {
                // btnVisibalDeleted.Available (the visibility set; Mono's Visible is false while the
                // button overflows the toolbar) doubles as the mode flag. When it is visible the
                // normal view is shown ('F'), otherwise the deleted view ('T'). With office "abc"
                // selected the filter is: office_id='abc' and deleted='F'.
                dvUser.RowFilter = "deleted" + (btnVisibalDeleted.Available ? "='F'" : "='T'");
            }
            else
            {
                // In the deleted view, with node value 42, the filter becomes office_id='42' and
                // deleted='T'. The node value is inserted as it is, between quotes.
                dvUser.RowFilter = "office_id='" + this.trvOffice.SelectedNodeX.Value + "' and deleted" + (btnVisibalDeleted.Available ? "='F'" : "='T'");
            }
            grvUser.BestFitColumns();
            // Re-syncs the edit dialog to the row now focused under the new filter.
            this.grvUser_Click(null, null);
        }
        /// <summary>
        /// 设置账户定位
        /// </summary>
        /// <param name="tag">定位标记</param>
        public void SetFocusRowHandle(string tag)
        {
            // Null or empty tags are ignored. The match is case-insensitive through ToUpper, and
            // any other tag does nothing.
            if (tag == null || tag == "")
            {
                return;
            }
            switch (tag.ToUpper())
            {
                case "PRE":
                    // Stops at the first row: handle 0 stays at 0.
                    if (this.grvUser.FocusedRowHandle > 0)
                    {
                        this.grvUser.FocusedRowHandle -= 1;
                    }
                    break;
                case "NEXT":
                    // Stops at the last row: with RowCount 5, handle 4 is last and NEXT leaves it
                    // there.
                    if (this.grvUser.FocusedRowHandle < this.grvUser.RowCount - 1)
                    {
                        this.grvUser.FocusedRowHandle += 1;
                    }
                    break;
                default:
                    break;
            }
        }

        private void EditData()
        {
            // A negative handle means no data row is focused, so there is nothing to edit.
            if (grvUser.FocusedRowHandle < 0)
            {
                return;
            }
            frmUserEdit.ShowDialog();

        }


		#region Events
		//关闭按钮
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//保存按钮
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DeleteData();
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			NewData();
		}

		//刷新
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		//恢复
		private void btnRevertData_Click(object sender, System.EventArgs e)
		{
			RevertData();
		}

		//显示已删除数据
		private void btnVisibalDeleted_Click(object sender, System.EventArgs e)
		{
			VisibleDeletedData();
            // After a successful switch Available is false, so the physical delete button appears.
            // If CanClose was cancelled, the view stays normal and the button stays hidden.
            btnPhyDelete.Visible = !btnVisibalDeleted.Available;
		}

		//正常数据
		private void btnVisibleNormal_Click(object sender, System.EventArgs e)
		{
			VisibleNormalData();
            // Physical delete is hidden in the normal view whatever the switch result.
            btnPhyDelete.Visible = false;
		}

		//机构树选则机构时产生的事件
		private void trvOffice_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
            // Selecting an office re-filters the shared view to that office in the current mode.
            SetUserView();
        }

        //网格焦点行变化时
        private void grvUser_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle tells the dialog there is no position; otherwise the data-source
            // index of the focused row is passed. Reading frmUserEdit here may create the dialog.
            if (grvUser.FocusedRowHandle < 0)
            {
                frmUserEdit.SetPositon(-1);
                return;
            }
            frmUserEdit.SetPositon(grvUser.GetDataSourceRowIndex(grvUser.FocusedRowHandle));
        }
        //编辑按钮
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditData();
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            grvUser.OptionsView.ShowGroupPanel = !grvUser.OptionsView.ShowGroupPanel;
        }

        #region “鼠标双击Grid事件不再是MouseDown或MouseUp
        private CGridDBClick grdDB;
        private void grdDB_GridDblClick(object sender, MouseEventArgs e)
        {
            EditData();
        }
        #endregion
        //树拖拽时发生
        private void trvOffice_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates arrive in screen space and are converted to tree client coordinates
            // before the hit test.
            Point p = this.trvOffice.PointToClient(new Point(e.X, e.Y));
            TreeNode node = this.trvOffice.GetNodeAt(p.X, p.Y);
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Hovered nodes expand, so deeper offices can be reached during the drag.
            node.Expand();
            // A move is allowed only while a grid drag is in progress (m_LastHandler set by
            // MouseDown) and the target is not the currently selected office.
            if (m_LastHandler >= 0 && this.trvOffice.SelectedNode != node)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        //树与网格拖拽放下时发生
        private void trvOffice_DragDrop(object sender, DragEventArgs e)
        {
            Point p = this.trvOffice.PointToClient(new Point(e.X, e.Y));
            TreeNode node = this.trvOffice.GetNodeAt(p);

            // Only an XTreeNode carries the office Value and Text copied into the rows.
            if (node == null || !(node is XTreeNode))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            //将网格中的多个行复制到机构数中去
            int[] iRows = grvUser.GetSelectedRows();
            // Every selected row is reassigned, not only the row under the press. Each row takes
            // the node's office id and code, and EndEdit commits the values, leaving the change
            // pending until save.
            foreach (int iRow in iRows)
            {
                DataRow dr = grvUser.GetDataRow(iRow);
                dr["office_id"] = ((XTreeNode)node).Value;
                dr["office_code"] = ((XTreeNode)node).Text;
                dr.EndEdit();
            }
        }
        #region“拖拽数据行到机构树节点

        /// <summary>
        /// Grid hit from the last MouseDown; null when the press was not on a data row or no rows
        /// were selected.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
        //网格上拖动
        private void grdUser_MouseMove(object sender, MouseEventArgs e)
        {
            if (hitInfo == null) return;
            if (e.Button != MouseButtons.Left) return;
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                Point downPoint = new Point(e.X, e.Y);
                // Five-pixel threshold: a press at (100,50) and the pointer at (103,56) gives a Y
                // move of 6, so the drag begins; at (104,54) neither axis exceeds 5.
                if ((Math.Abs(downPoint.X - hitInfo.HitPoint.X) > 5) || (Math.Abs(downPoint.Y - hitInfo.HitPoint.Y) > 5))
                {
                    if (hitInfo.InRow)
                    {
                        DataRow row = grvUser.GetDataRow(hitInfo.RowHandle);
                        // DoDragDrop blocks until the drop ends, so m_LastHandler stays set for
                        // DragOver during the drag and is cleared afterwards.
                        grdUser.DoDragDrop(row, DragDropEffects.Move);
                        this.m_LastHandler = -1;
                    }
                }
            }

        }


        private void grdUser_MouseDown(object sender, MouseEventArgs e)
        {
            hitInfo = grvUser.CalcHitInfo(new Point(e.X, e.Y));
            // A press outside a data row, or with no rows selected, leaves no drag source.
            if (hitInfo.RowHandle < 0 || grvUser.SelectedRowsCount == 0)
                hitInfo = null;
            if (hitInfo != null)
            {
                this.m_LastHandler = hitInfo.RowHandle;
            }
        }

        private void grdUser_MouseUp(object sender, MouseEventArgs e)
        {
            // A press that ends without a drag leaves no row marked for a later drop.
            this.m_LastHandler = -1;
        }
        #endregion

        /// <summary>
        /// Reentrancy guard: writing can_login inside the handler raises ColumnChanged again, and
        /// the flag makes that nested call return at once.
        /// </summary>
        private bool dtUser_ColumnChangedEnable = true;
        private void dtUser_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!dtUser_ColumnChangedEnable) 
                return;

            dtUser_ColumnChangedEnable = false;

            switch(e.Column.ColumnName)
            {
                case "active":	//不启用则不能登录
                    // The check is case-insensitive, so "f" counts too. Setting active to "F"
                    // forces can_login to "F"; setting active to "T" leaves can_login unchanged.
                    if(e.ProposedValue != null && e.ProposedValue.ToString().ToUpper() == "F")
                    {
                        e.Row["can_login"] = "F";
                    }
                    break;
            }
            e.Row.EndEdit();

            dtUser_ColumnChangedEnable = true;
        }


        //物理删除
        private void btnPhyDelete_Click(object sender, EventArgs e)
        {
            if (this.grvUser.FocusedRowHandle < 0)
            {
                return;
            }
            // DataRow.Delete marks a stored row Deleted, so the next save sends its removal
            // through GetChanges; a row added since the last save is removed at once.
            this.grvUser.GetDataRow(this.grvUser.FocusedRowHandle).Delete();
        }

        private void grvUser_Click(object sender, EventArgs e)
        {
            // Same sync as grvUser_FocusedRowChanged; SetUserView also calls it with null
            // arguments after re-filtering.
            if (grvUser.FocusedRowHandle < 0)
            {
                frmUserEdit.SetPositon(-1);
                return;
            }
            frmUserEdit.SetPositon(grvUser.GetDataSourceRowIndex(grvUser.FocusedRowHandle));
        }
        #endregion
    }
}
