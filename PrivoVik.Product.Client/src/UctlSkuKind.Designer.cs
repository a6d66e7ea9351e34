namespace PrivoVik.Product.Client
{
    partial class UctlSkuKind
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UctlSkuKind));
            this.trvGroup = new PrivoVik.Client.Controls.XTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolbarKindGroup = new PrivoVik.Client.Controls.CToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddSGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.grdKindInfo = new DevExpress.XtraGrid.GridControl();
            this.dtsKindInfo = new System.Windows.Forms.BindingSource(this.components);
            this.grvKindInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkind_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkind_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkind_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkind_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_dropdown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coldropdownvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefault_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorderby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNum = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.toolbarKindInfo = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolbarKindGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKindInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsKindInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKindInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNum)).BeginInit();
            this.toolbarKindInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvGroup
            // 
            this.trvGroup.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.trvGroup.DataMember = null;
            this.trvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvGroup.DragByUserCode = true;
            this.trvGroup.Font = new System.Drawing.Font("宋体", 10F);
            this.trvGroup.HideSelection = false;
            this.trvGroup.ImageIndex = 0;
            this.trvGroup.ImageList = this.imageList1;
            this.trvGroup.IsStyleControl = true;
            this.trvGroup.Location = new System.Drawing.Point(0, 44);
            this.trvGroup.Name = "xTreeView1";
            this.trvGroup.SelectedImageIndex = 1;
            this.trvGroup.Size = new System.Drawing.Size(130, 476);
            this.trvGroup.TabIndex = 0;
            this.trvGroup.TopNodeText = null;
            this.trvGroup.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvGroup_BeforeExpand);
            this.trvGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvGroup_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "folder open.ico");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvGroup);
            this.splitContainer1.Panel1.Controls.Add(this.toolbarKindGroup);
            this.splitContainer1.Panel2.Controls.Add(this.grdKindInfo);
            this.splitContainer1.Panel2.Controls.Add(this.toolbarKindInfo);
            this.splitContainer1.Size = new System.Drawing.Size(725, 520);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolbarKindGroup
            // 
            this.toolbarKindGroup.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbarKindGroup.IsStyleControl = true;
            this.toolbarKindGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolbarKindGroup.Location = new System.Drawing.Point(0, 0);
            this.toolbarKindGroup.Name = "toolbarKindGroup";
            this.toolbarKindGroup.Size = new System.Drawing.Size(130, 44);
            this.toolbarKindGroup.TabIndex = 1;
            this.toolbarKindGroup.Text = "cToolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddGroup,
            this.btnAddSGroup,
            this.btnEditGroup,
            this.btnDeleteGroup});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(68, 41);
            this.toolStripDropDownButton1.Text = "分类操作";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(122, 22);
            this.btnAddGroup.Text = "新增下级";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnAddSGroup
            // 
            this.btnAddSGroup.Name = "btnAddSGroup";
            this.btnAddSGroup.Size = new System.Drawing.Size(122, 22);
            this.btnAddSGroup.Text = "新增同级";
            this.btnAddSGroup.Click += new System.EventHandler(this.btnAddSGroup_Click);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Size = new System.Drawing.Size(122, 22);
            this.btnEditGroup.Text = "编辑";
            this.btnEditGroup.Click += new System.EventHandler(this.btnEditGroup_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(122, 22);
            this.btnDeleteGroup.Text = "删除";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // grdKindInfo
            // 
            this.grdKindInfo.DataSource = this.dtsKindInfo;
            this.grdKindInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKindInfo.EmbeddedNavigator.Name = "";
            this.grdKindInfo.FormsUseDefaultLookAndFeel = false;
            this.grdKindInfo.Location = new System.Drawing.Point(0, 44);
            this.grdKindInfo.MainView = this.grvKindInfo;
            this.grdKindInfo.Name = "grdKindInfo";
            this.grdKindInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChk,
            this.repNum});
            this.grdKindInfo.Size = new System.Drawing.Size(591, 476);
            this.grdKindInfo.TabIndex = 1;
            this.grdKindInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKindInfo});
            // 
            // dtsKindInfo
            // 
            this.dtsKindInfo.DataMember = "bs_sku_kind_info";
            this.dtsKindInfo.DataSource = typeof(PrivoVik.Product.Common.CDsBsSkuKindInfo);
            // 
            // grvKindInfo
            // 
            this.grvKindInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkind_id,
            this.colkind_name,
            this.colkind_value,
            this.colkind_type,
            this.colis_dropdown,
            this.coldropdownvalue,
            this.coldefault_value,
            this.colorderby});
            this.grvKindInfo.GridControl = this.grdKindInfo;
            this.grvKindInfo.Name = "grvKindInfo";
            this.grvKindInfo.OptionsView.ColumnAutoWidth = false;
            this.grvKindInfo.OptionsView.ShowGroupPanel = false;
            this.grvKindInfo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colorderby, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvKindInfo.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grvKindInfo_ValidateRow);
            // 
            // colkind_id
            // 
            this.colkind_id.Caption = "kind_id";
            this.colkind_id.FieldName = "kind_id";
            this.colkind_id.Name = "colkind_id";
            // 
            // colkind_name
            // 
            this.colkind_name.Caption = "属性名";
            this.colkind_name.FieldName = "kind_name";
            this.colkind_name.Name = "colkind_name";
            this.colkind_name.Visible = true;
            this.colkind_name.VisibleIndex = 0;
            this.colkind_name.Width = 93;
            // 
            // colkind_value
            // 
            this.colkind_value.Caption = "属性值";
            this.colkind_value.FieldName = "kind_value";
            this.colkind_value.Name = "colkind_value";
            // 
            // colkind_type
            // 
            this.colkind_type.Caption = "kind_type";
            this.colkind_type.FieldName = "kind_type";
            this.colkind_type.Name = "colkind_type";
            // 
            // colis_dropdown
            // 
            this.colis_dropdown.Caption = "可选菜单";
            this.colis_dropdown.ColumnEdit = this.repChk;
            this.colis_dropdown.FieldName = "is_dropdown";
            this.colis_dropdown.Name = "colis_dropdown";
            this.colis_dropdown.Width = 71;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.Name = "repChk";
            this.repChk.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repChk.ValueChecked = "T";
            this.repChk.ValueUnchecked = "F";
            // 
            // coldropdownvalue
            // 
            this.coldropdownvalue.Caption = "可选值(分号隔开)";
            this.coldropdownvalue.FieldName = "dropdownvalue";
            this.coldropdownvalue.Name = "coldropdownvalue";
            this.coldropdownvalue.Width = 242;
            // 
            // coldefault_value
            // 
            this.coldefault_value.Caption = "默认值";
            this.coldefault_value.FieldName = "default_value";
            this.coldefault_value.Name = "coldefault_value";
            this.coldefault_value.Visible = true;
            this.coldefault_value.VisibleIndex = 1;
            // 
            // colorderby
            // 
            this.colorderby.Caption = "顺序";
            this.colorderby.ColumnEdit = this.repNum;
            this.colorderby.FieldName = "orderby";
            this.colorderby.Name = "colorderby";
            this.colorderby.Visible = true;
            this.colorderby.VisibleIndex = 2;
            this.colorderby.Width = 62;
            // 
            // repNum
            // 
            this.repNum.AutoHeight = false;
            this.repNum.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repNum.IsFloatValue = false;
            this.repNum.Mask.EditMask = "N00";
            this.repNum.Name = "repNum";
            // 
            // toolbarKindInfo
            // 
            this.toolbarKindInfo.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbarKindInfo.IsStyleControl = true;
            this.toolbarKindInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnClose});
            this.toolbarKindInfo.Location = new System.Drawing.Point(0, 0);
            this.toolbarKindInfo.Name = "toolbarKindInfo";
            this.toolbarKindInfo.Size = new System.Drawing.Size(591, 44);
            this.toolbarKindInfo.TabIndex = 0;
            this.toolbarKindInfo.Text = "cToolStrip2";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Product.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 41);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(35, 41);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 41);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(35, 41);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 41);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UctlSkuKind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "UctlSkuKind";
            this.Size = new System.Drawing.Size(725, 520);
            this.Load += new System.EventHandler(this.UctlSkuKind_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolbarKindGroup.ResumeLayout(false);
            this.toolbarKindGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKindInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsKindInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKindInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNum)).EndInit();
            this.toolbarKindInfo.ResumeLayout(false);
            this.toolbarKindInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PrivoVik.Client.Controls.XTreeView trvGroup;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PrivoVik.Client.Controls.CToolStrip toolbarKindGroup;
        private DevExpress.XtraGrid.GridControl grdKindInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvKindInfo;
        private PrivoVik.Client.Controls.CToolStrip toolbarKindInfo;
        private System.Windows.Forms.BindingSource dtsKindInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colkind_id;
        private DevExpress.XtraGrid.Columns.GridColumn colkind_name;
        private DevExpress.XtraGrid.Columns.GridColumn colkind_value;
        private DevExpress.XtraGrid.Columns.GridColumn colkind_type;
        private DevExpress.XtraGrid.Columns.GridColumn colis_dropdown;
        private DevExpress.XtraGrid.Columns.GridColumn coldropdownvalue;
        private DevExpress.XtraGrid.Columns.GridColumn coldefault_value;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnAddGroup;
        private System.Windows.Forms.ToolStripMenuItem btnEditGroup;
        private System.Windows.Forms.ToolStripMenuItem btnDeleteGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripMenuItem btnAddSGroup;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colorderby;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repNum;
    }
}
