namespace PrivoVik.Finance.Client
{
    partial class FrmSelectService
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
            this.components = new System.ComponentModel.Container();
            this.dtsCus = new System.Windows.Forms.BindingSource(this.components);
            this.resCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repCollect = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdCus = new DevExpress.XtraGrid.GridControl();
            this.grvCus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.collinkman_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_alias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colappellation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colposition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colskype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspeak_language = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colyahoo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collinkman_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_userid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replueCustGroup = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.pclCus = new PrivoVik.Client.Controls.CPageController();
            ((System.ComponentModel.ISupportInitialize)(this.dtsCus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueCustGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtsCus
            // 
            this.dtsCus.DataMember = "crm_linkman";
            // 
            // resCheckEdit
            // 
            this.resCheckEdit.Name = "resCheckEdit";
            this.resCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.resCheckEdit.ValueChecked = "T";
            this.resCheckEdit.ValueUnchecked = "F";
            // 
            // repCollect
            // 
            this.repCollect.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.resCheckEdit});
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(177, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(294, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 332);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(534, 29);
            this.panelControl1.TabIndex = 7;
            // 
            // grdCus
            // 
            this.grdCus.DataSource = this.dtsCus;
            this.grdCus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCus.EmbeddedNavigator.Name = "";
            this.grdCus.ExternalRepository = this.repCollect;
            this.grdCus.FormsUseDefaultLookAndFeel = false;
            this.grdCus.Location = new System.Drawing.Point(0, 24);
            this.grdCus.MainView = this.grvCus;
            this.grdCus.Name = "grdCus";
            this.grdCus.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.replueCustGroup,
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoExEdit1});
            this.grdCus.Size = new System.Drawing.Size(534, 308);
            this.grdCus.TabIndex = 9;
            this.grdCus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCus});
            this.grdCus.DoubleClick += new System.EventHandler(this.grdCus_DoubleClick);
            // 
            // grvCus
            // 
            this.grvCus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.collinkman_id,
            this.colcust_id,
            this.colcust_name,
            this.collinkman_name,
            this.collinkman_alias,
            this.colsex,
            this.colappellation,
            this.colposition,
            this.coltel,
            this.colmobile,
            this.colfax,
            this.colbirthday,
            this.colmsn,
            this.colskype,
            this.coladdress,
            this.colremark,
            this.coldeleted,
            this.colinterest,
            this.colspeak_language,
            this.colyahoo,
            this.collinkman_type,
            this.colcreate_userid});
            this.grvCus.GridControl = this.grdCus;
            this.grvCus.Name = "grvCus";
            this.grvCus.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvCus.OptionsFilter.AllowFilterEditor = false;
            this.grvCus.OptionsFilter.AllowMRUFilterList = false;
            this.grvCus.OptionsMenu.EnableColumnMenu = false;
            this.grvCus.OptionsMenu.EnableFooterMenu = false;
            this.grvCus.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvCus.OptionsView.ColumnAutoWidth = false;
            this.grvCus.OptionsView.ShowGroupPanel = false;
            // 
            // collinkman_id
            // 
            this.collinkman_id.Caption = "linkman_id";
            this.collinkman_id.FieldName = "linkman_id";
            this.collinkman_id.Name = "collinkman_id";
            this.collinkman_id.OptionsColumn.AllowEdit = false;
            // 
            // colcust_id
            // 
            this.colcust_id.Caption = "cust_id";
            this.colcust_id.FieldName = "cust_id";
            this.colcust_id.Name = "colcust_id";
            this.colcust_id.OptionsColumn.AllowEdit = false;
            // 
            // colcust_name
            // 
            this.colcust_name.Caption = "客户名称";
            this.colcust_name.FieldName = "cust_name";
            this.colcust_name.Name = "colcust_name";
            this.colcust_name.OptionsColumn.AllowEdit = false;
            this.colcust_name.Visible = true;
            this.colcust_name.VisibleIndex = 0;
            this.colcust_name.Width = 120;
            // 
            // collinkman_name
            // 
            this.collinkman_name.Caption = "联系人";
            this.collinkman_name.FieldName = "linkman_name";
            this.collinkman_name.Name = "collinkman_name";
            this.collinkman_name.OptionsColumn.AllowEdit = false;
            this.collinkman_name.Visible = true;
            this.collinkman_name.VisibleIndex = 1;
            // 
            // collinkman_alias
            // 
            this.collinkman_alias.Caption = "linkman_alias";
            this.collinkman_alias.FieldName = "linkman_alias";
            this.collinkman_alias.Name = "collinkman_alias";
            this.collinkman_alias.OptionsColumn.AllowEdit = false;
            // 
            // colsex
            // 
            this.colsex.Caption = "sex";
            this.colsex.FieldName = "sex";
            this.colsex.Name = "colsex";
            this.colsex.OptionsColumn.AllowEdit = false;
            // 
            // colappellation
            // 
            this.colappellation.Caption = "appellation";
            this.colappellation.FieldName = "appellation";
            this.colappellation.Name = "colappellation";
            this.colappellation.OptionsColumn.AllowEdit = false;
            // 
            // colposition
            // 
            this.colposition.Caption = "position";
            this.colposition.FieldName = "position";
            this.colposition.Name = "colposition";
            this.colposition.OptionsColumn.AllowEdit = false;
            // 
            // coltel
            // 
            this.coltel.Caption = "电话";
            this.coltel.FieldName = "tel";
            this.coltel.Name = "coltel";
            this.coltel.OptionsColumn.AllowEdit = false;
            this.coltel.Visible = true;
            this.coltel.VisibleIndex = 2;
            this.coltel.Width = 95;
            // 
            // colmobile
            // 
            this.colmobile.Caption = "手机";
            this.colmobile.FieldName = "mobile";
            this.colmobile.Name = "colmobile";
            this.colmobile.OptionsColumn.AllowEdit = false;
            this.colmobile.Visible = true;
            this.colmobile.VisibleIndex = 3;
            this.colmobile.Width = 123;
            // 
            // colfax
            // 
            this.colfax.Caption = "传真";
            this.colfax.FieldName = "fax";
            this.colfax.Name = "colfax";
            this.colfax.OptionsColumn.AllowEdit = false;
            this.colfax.Visible = true;
            this.colfax.VisibleIndex = 4;
            this.colfax.Width = 98;
            // 
            // colbirthday
            // 
            this.colbirthday.Caption = "birthday";
            this.colbirthday.FieldName = "birthday";
            this.colbirthday.Name = "colbirthday";
            this.colbirthday.OptionsColumn.AllowEdit = false;
            // 
            // colmsn
            // 
            this.colmsn.Caption = "msn";
            this.colmsn.FieldName = "msn";
            this.colmsn.Name = "colmsn";
            this.colmsn.OptionsColumn.AllowEdit = false;
            // 
            // colskype
            // 
            this.colskype.Caption = "skype";
            this.colskype.FieldName = "skype";
            this.colskype.Name = "colskype";
            this.colskype.OptionsColumn.AllowEdit = false;
            // 
            // coladdress
            // 
            this.coladdress.Caption = "address";
            this.coladdress.FieldName = "address";
            this.coladdress.Name = "coladdress";
            this.coladdress.OptionsColumn.AllowEdit = false;
            // 
            // colremark
            // 
            this.colremark.Caption = "remark";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.OptionsColumn.AllowEdit = false;
            // 
            // coldeleted
            // 
            this.coldeleted.Caption = "deleted";
            this.coldeleted.FieldName = "deleted";
            this.coldeleted.Name = "coldeleted";
            this.coldeleted.OptionsColumn.AllowEdit = false;
            // 
            // colinterest
            // 
            this.colinterest.Caption = "interest";
            this.colinterest.FieldName = "interest";
            this.colinterest.Name = "colinterest";
            this.colinterest.OptionsColumn.AllowEdit = false;
            // 
            // colspeak_language
            // 
            this.colspeak_language.Caption = "speak_language";
            this.colspeak_language.FieldName = "speak_language";
            this.colspeak_language.Name = "colspeak_language";
            this.colspeak_language.OptionsColumn.AllowEdit = false;
            // 
            // colyahoo
            // 
            this.colyahoo.Caption = "yahoo";
            this.colyahoo.FieldName = "yahoo";
            this.colyahoo.Name = "colyahoo";
            this.colyahoo.OptionsColumn.AllowEdit = false;
            // 
            // collinkman_type
            // 
            this.collinkman_type.Caption = "linkman_type";
            this.collinkman_type.FieldName = "linkman_type";
            this.collinkman_type.Name = "collinkman_type";
            this.collinkman_type.OptionsColumn.AllowEdit = false;
            // 
            // colcreate_userid
            // 
            this.colcreate_userid.Caption = "create_userid";
            this.colcreate_userid.FieldName = "create_userid";
            this.colcreate_userid.Name = "colcreate_userid";
            this.colcreate_userid.OptionsColumn.AllowEdit = false;
            // 
            // replueCustGroup
            // 
            this.replueCustGroup.AutoHeight = false;
            this.replueCustGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.replueCustGroup.CodeTableName = "crm_group";
            this.replueCustGroup.Name = "replueCustGroup";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // pclCus
            // 
            this.pclCus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pclCus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pclCus.Location = new System.Drawing.Point(0, 0);
            this.pclCus.Margin = new System.Windows.Forms.Padding(1);
            this.pclCus.Name = "pclCus";
            this.pclCus.PageIndex = 0;
            this.pclCus.PageSize = 30;
            this.pclCus.RecordCount = 0;
            this.pclCus.SearchButtonVisible = false;
            this.pclCus.SearchEditVisiable = false;
            this.pclCus.SearchVisible = false;
            this.pclCus.Size = new System.Drawing.Size(534, 24);
            this.pclCus.TabIndex = 8;
            this.pclCus.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pclCus_PageClick);
            this.pclCus.SearchClick += new PrivoVik.Client.Controls.PageSearchDelegate(this.pclCus_SearchClick);
            // 
            // FrmSelectService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.grdCus);
            this.Controls.Add(this.pclCus);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectService";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收款人查找";
            ((System.ComponentModel.ISupportInitialize)(this.dtsCus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replueCustGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource dtsCus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit resCheckEdit;
        private DevExpress.XtraEditors.Repository.PersistentRepository repCollect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdCus;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCus;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_alias;
        private DevExpress.XtraGrid.Columns.GridColumn colsex;
        private DevExpress.XtraGrid.Columns.GridColumn colappellation;
        private DevExpress.XtraGrid.Columns.GridColumn colposition;
        private DevExpress.XtraGrid.Columns.GridColumn coltel;
        private DevExpress.XtraGrid.Columns.GridColumn colmobile;
        private DevExpress.XtraGrid.Columns.GridColumn colfax;
        private DevExpress.XtraGrid.Columns.GridColumn colbirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colmsn;
        private DevExpress.XtraGrid.Columns.GridColumn colskype;
        private DevExpress.XtraGrid.Columns.GridColumn coladdress;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn coldeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colinterest;
        private DevExpress.XtraGrid.Columns.GridColumn colspeak_language;
        private DevExpress.XtraGrid.Columns.GridColumn colyahoo;
        private DevExpress.XtraGrid.Columns.GridColumn collinkman_type;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_userid;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit replueCustGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private PrivoVik.Client.Controls.CPageController pclCus;
    }
}
