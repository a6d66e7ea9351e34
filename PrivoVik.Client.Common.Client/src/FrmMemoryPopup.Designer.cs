namespace PrivoVik.Client.Common.Client
{
	partial class FrmMemoryPopup
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemoryPopup));
			this.grdList = new DevExpress.XtraGrid.GridControl();
			this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.MemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdx = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtSearch = new PrivoVik.Client.Controls.CTextEdit();
			this.btnSearch = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tlpMemory = new PrivoVik.Client.Controls.CToolStrip();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
			this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnConfirm = new System.Windows.Forms.ToolStripButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnMax = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MemEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
			this.tlpMemory.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdList
			// 
			this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grdList.EmbeddedNavigator.Name = "";
			this.grdList.FormsUseDefaultLookAndFeel = false;
			this.grdList.Location = new System.Drawing.Point(-4, 27);
			this.grdList.MainView = this.grvList;
			this.grdList.Name = "grdList";
			this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemMemoEdit1,
				this.repositoryItemSpinEdit1,
				this.chkSelected,
				this.MemEdit});
			this.grdList.Size = new System.Drawing.Size(470, 300);
			this.grdList.TabIndex = 0;
			this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grvList});
			// 
			// grvList
			// 
			this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colContent,
				this.colRemark,
				this.colIdx,
				this.colSelected});
			this.grvList.GridControl = this.grdList;
			this.grvList.Name = "grvList";
			this.grvList.OptionsNavigation.AutoFocusNewRow = true;
			this.grvList.OptionsView.RowAutoHeight = true;
			this.grvList.OptionsView.ShowGroupPanel = false;
			// 
			// colContent
			// 
			this.colContent.Caption = "内容";
			this.colContent.ColumnEdit = this.MemEdit;
			this.colContent.FieldName = "mem_content";
			this.colContent.Name = "colContent";
			this.colContent.Visible = true;
			this.colContent.VisibleIndex = 1;
			this.colContent.Width = 205;
			// 
			// MemEdit
			// 
			this.MemEdit.AutoHeight = false;
			this.MemEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.MemEdit.Name = "MemEdit";
			this.MemEdit.ShowIcon = false;
			// 
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.ColumnEdit = this.MemEdit;
			this.colRemark.FieldName = "mem_remark";
			this.colRemark.Name = "colRemark";
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 2;
			this.colRemark.Width = 135;
			// 
			// colIdx
			// 
			this.colIdx.Caption = "排序";
			this.colIdx.ColumnEdit = this.repositoryItemSpinEdit1;
			this.colIdx.FieldName = "idx";
			this.colIdx.Name = "colIdx";
			this.colIdx.Visible = true;
			this.colIdx.VisibleIndex = 3;
			this.colIdx.Width = 47;
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEdit1.IsFloatValue = false;
			this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			// 
			// colSelected
			// 
			this.colSelected.Caption = "选择";
			this.colSelected.ColumnEdit = this.chkSelected;
			this.colSelected.FieldName = "Selected";
			this.colSelected.Name = "colSelected";
			this.colSelected.Visible = true;
			this.colSelected.VisibleIndex = 0;
			// 
			// chkSelected
			// 
			this.chkSelected.AutoHeight = false;
			this.chkSelected.Name = "chkSelected";
			this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.AcceptsTab = true;
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.Close1;
			this.btnClose.Location = new System.Drawing.Point(429, 1);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(25, 23);
			this.btnClose.TabIndex = 6;
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(51, 3);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtSearch.Properties.Appearance.Options.UseBackColor = true;
			this.txtSearch.Properties.RegexExpress = null;
			this.txtSearch.RegexExpress = null;
			this.txtSearch.Size = new System.Drawing.Size(123, 21);
			this.txtSearch.TabIndex = 7;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(180, 1);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(48, 23);
			this.btnSearch.TabIndex = 8;
			this.btnSearch.Text = "过滤";
			this.btnSearch.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 9;
			this.label1.Text = "包含有";
			// 
			// tlpMemory
			// 
			this.tlpMemory.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tlpMemory.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlpMemory.IsStyleControl = true;
			this.tlpMemory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnEdit,
				this.btnAdd,
				this.btnDelete,
				this.btnSave,
				this.toolStripSeparator1,
				this.btnSelectAll,
				this.btnUnSelect,
				this.toolStripSeparator4,
				this.btnConfirm,
				this.btnRefresh});
			this.tlpMemory.Location = new System.Drawing.Point(0, 330);
			this.tlpMemory.Name = "tlpMemory";
			this.tlpMemory.Size = new System.Drawing.Size(466, 25);
			this.tlpMemory.TabIndex = 19;
			this.tlpMemory.Text = "cToolStrip1";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(33, 22);
			this.btnEdit.Tag = "btnEdit";
			this.btnEdit.Text = "编辑";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnAdd
			// 
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(33, 22);
			this.btnAdd.Tag = "btnAdd";
			this.btnAdd.Text = "新增";
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnDelete
			// 
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(33, 22);
			this.btnDelete.Tag = "btnDelete";
			this.btnDelete.Text = "删除";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnSave
			// 
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(33, 22);
			this.btnSave.Tag = "btnSave";
			this.btnSave.Text = "保存";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(33, 22);
			this.btnSelectAll.Tag = "btnSelectAll";
			this.btnSelectAll.Text = "全选";
			this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnUnSelect
			// 
			this.btnUnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnUnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnUnSelect.Image")));
			this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnSelect.Name = "btnUnSelect";
			this.btnUnSelect.Size = new System.Drawing.Size(45, 22);
			this.btnUnSelect.Tag = "btnUnSelect";
			this.btnUnSelect.Text = "全不选";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// btnConfirm
			// 
			this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(33, 22);
			this.btnConfirm.Tag = "btnConfirm";
			this.btnConfirm.Text = "确定";
			this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnRefresh
			// 
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(33, 22);
			this.btnRefresh.Tag = "btnRefresh";
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnMax
			// 
			this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMax.BackColor = System.Drawing.SystemColors.Control;
			this.btnMax.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnMax.Image = global::PrivoVik.Client.Common.Client.Properties.Resources.min;
			this.btnMax.Location = new System.Drawing.Point(402, 0);
			this.btnMax.Name = "btnMax";
			this.btnMax.Size = new System.Drawing.Size(24, 23);
			this.btnMax.TabIndex = 20;
			this.btnMax.UseVisualStyleBackColor = false;
			// 
			// FrmMemoryPopup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(466, 355);
			this.Controls.Add(this.btnMax);
			this.Controls.Add(this.tlpMemory);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grdList);
			this.MaximizeBox = true;
			this.Name = "FrmMemoryPopup";
			this.Tag = "FrmMemoryPopup";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmMemoryPopup_MouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMemoryPopup_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMemoryPopup_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MemEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
			this.tlpMemory.ResumeLayout(false);
			this.tlpMemory.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraGrid.GridControl grdList;
		private DevExpress.XtraGrid.Views.Grid.GridView grvList;
		private DevExpress.XtraGrid.Columns.GridColumn colContent;
		private DevExpress.XtraGrid.Columns.GridColumn colRemark;
		private DevExpress.XtraGrid.Columns.GridColumn colIdx;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private System.Windows.Forms.Button btnClose;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private PrivoVik.Client.Controls.CTextEdit txtSearch;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn colSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit MemEdit;
		private PrivoVik.Client.Controls.CToolStrip tlpMemory;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnSelectAll;
		private System.Windows.Forms.ToolStripButton btnUnSelect;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btnConfirm;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.Button btnMax;
	}
}
