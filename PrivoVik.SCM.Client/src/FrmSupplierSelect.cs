/*
 * Provides a supplier lookup dialog that searches suppliers page by page and returns the chosen
 * supplier to the caller. The filter controls are packed into a parameter string, which is
 * extended with a deleted flag and paging values and sent to the server object's SearchSuppliers.
 * The first returned table fills the grid, and the first cell of the second table sets the pager's
 * record count. The last filter is kept so that pager clicks can rerun it for another page. A
 * double-click or OK copies cust_id, cust_name, fax and tel from the focused row into public
 * members, and the caller reads those after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.CRM.Common;

namespace PrivoVik.SCM.Client
{
    /// <summary>
    /// 供应商查找窗口
    /// </summary>
    public class FrmSupplierSelect : frmFilterBase
    {
        private System.ComponentModel.Container components = null;
        private GroupBox groupBox1;
        private Label label3;
        private Button btnSearch;
        private Button btnReset;
        private CTextEdit txtLinkMan;
        private Label lblOffice;
        private CTextEdit txtMaterials;
        private Label label5;
        private Label label2;
        private CTextEdit txtFax;
        private Label label1;
        private CTextEdit txtTel;
        private CLookUpEdit lueProductType;   //主营类别
        private Label label25;
        private CTextEdit txtCustEzName;
        private Label label6;
        private CTextEdit txtCustName;
        private CLookUpEdit lueCustGroup;
        private Label label4;
        private CPageController pgcSCM;
        private GridControl grdLinkman;
        private GridView grvLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkmanName;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChief;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private GridView gridView2;
        private Button btnOk;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private Label label7;
        private CLookUpEdit luecztype;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        /// <summary>
        /// Holds the server object after bizQpOperator creates it on first use, so later searches
        /// reuse the same instance.
        /// </summary>
        private IBizSupplierOperator m_bizQpOperator;
        /// <summary>
        /// Created in InitEvent for grdLinkman and grvLinkman; its GridDblClick event selects the
        /// focused supplier.
        /// </summary>
        private CGridDBClick dbGridclick;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Holds the criteria from the last search without the paging terms. The pager handlers
        /// replay this value, so changing pages keeps the last searched criteria even if the fields
        /// were edited afterwards.
        /// </summary>
        private string _filter = "";
        /// <summary>
        /// supplierid and suppliername are results read by the caller; they stay "" until a row is
        /// selected.
        /// </summary>
        public string supplierid = "";
        public string suppliername = "";
        private string suppliertel = "";
        private string supplierfax = "";
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.luecztype = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtCustEzName = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCustName = new PrivoVik.Client.Controls.CTextEdit();
            this.lueCustGroup = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.lueProductType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtLinkMan = new PrivoVik.Client.Controls.CTextEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.pgcSCM = new PrivoVik.Client.Controls.CPageController();
            this.grdLinkman = new DevExpress.XtraGrid.GridControl();
            this.grvLinkman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinkmanName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit3 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luecztype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEzName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.luecztype);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Controls.Add(this.txtCustEzName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCustName);
            this.groupBox1.Controls.Add(this.lueCustGroup);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtFax);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.lueProductType);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.txtLinkMan);
            this.groupBox1.Controls.Add(this.lblOffice);
            this.groupBox1.Controls.Add(this.txtMaterials);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(982, 95);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "过滤条件";
            // 
            // luecztype
            // 
            this.luecztype.CodeTableName = "Cz_Type";
            this.luecztype.EditValue = "";
            this.luecztype.KeyValue = "";
            this.luecztype.LastSelectRows = null;
            this.luecztype.Location = new System.Drawing.Point(379, 16);
            this.luecztype.MultiSelect = true;
            this.luecztype.Name = "luecztype";
            this.luecztype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luecztype.Properties.CodeTableName = "Cz_Type";
            this.luecztype.Properties.MultiSelect = true;
            this.luecztype.ReadOnly = false;
            this.luecztype.RemoteFilters = null;
            this.luecztype.Size = new System.Drawing.Size(212, 21);
            this.luecztype.TabIndex = 97;
            this.luecztype.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 96;
            this.label7.Text = "材质类别";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(842, 68);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(66, 23);
            this.btnOk.TabIndex = 95;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // txtCustEzName
            // 
            this.txtCustEzName.Location = new System.Drawing.Point(311, 41);
            this.txtCustEzName.Name = "txtCustEzName";
            this.txtCustEzName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustEzName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustEzName.Properties.MaxLength = 50;
            this.txtCustEzName.Properties.RegexExpress = null;
            this.txtCustEzName.RegexExpress = null;
            this.txtCustEzName.Size = new System.Drawing.Size(129, 21);
            this.txtCustEzName.TabIndex = 94;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 93;
            this.label6.Text = "供应商简称";
            // 
            // txtCustName
            // 
            this.txtCustName.Location = new System.Drawing.Point(98, 41);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustName.Properties.MaxLength = 50;
            this.txtCustName.Properties.RegexExpress = null;
            this.txtCustName.RegexExpress = null;
            this.txtCustName.Size = new System.Drawing.Size(125, 21);
            this.txtCustName.TabIndex = 92;
            // 
            // lueCustGroup
            // 
            this.lueCustGroup.CodeTableName = "scm_group";
            this.lueCustGroup.EditValue = "";
            this.lueCustGroup.KeyValue = "";
            this.lueCustGroup.LastSelectRows = null;
            this.lueCustGroup.Location = new System.Drawing.Point(779, 41);
            this.lueCustGroup.MultiSelect = true;
            this.lueCustGroup.Name = "lueCustGroup";
            this.lueCustGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCustGroup.Properties.CodeTableName = "scm_group";
            this.lueCustGroup.Properties.MultiSelect = true;
            this.lueCustGroup.ReadOnly = false;
            this.lueCustGroup.RemoteFilters = null;
            this.lueCustGroup.Size = new System.Drawing.Size(129, 21);
            this.lueCustGroup.TabIndex = 90;
            this.lueCustGroup.TextValue = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(714, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 91;
            this.label4.Text = "供应商组";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 89;
            this.label2.Text = "传真";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(98, 65);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.MaxLength = 50;
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            this.txtFax.Size = new System.Drawing.Size(125, 21);
            this.txtFax.TabIndex = 88;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "电话";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(311, 65);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.MaxLength = 50;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            this.txtTel.Size = new System.Drawing.Size(129, 21);
            this.txtTel.TabIndex = 86;
            // 
            // lueProductType
            // 
            this.lueProductType.CodeTableName = "Product_Type";
            this.lueProductType.EditValue = "";
            this.lueProductType.KeyValue = "";
            this.lueProductType.LastSelectRows = null;
            this.lueProductType.Location = new System.Drawing.Point(98, 16);
            this.lueProductType.MultiSelect = true;
            this.lueProductType.Name = "lueProductType";
            this.lueProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueProductType.Properties.CodeTableName = "Product_Type";
            this.lueProductType.Properties.MultiSelect = true;
            this.lueProductType.ReadOnly = false;
            this.lueProductType.RemoteFilters = null;
            this.lueProductType.Size = new System.Drawing.Size(213, 21);
            this.lueProductType.TabIndex = 85;
            this.lueProductType.TextValue = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(33, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 84;
            this.label25.Text = "主营类别";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(490, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "主联系人";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(676, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查找";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(759, 68);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(66, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Location = new System.Drawing.Point(566, 41);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkMan.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkMan.Properties.MaxLength = 50;
            this.txtLinkMan.Properties.RegexExpress = null;
            this.txtLinkMan.RegexExpress = null;
            this.txtLinkMan.Size = new System.Drawing.Size(125, 21);
            this.txtLinkMan.TabIndex = 5;
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(33, 46);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(65, 12);
            this.lblOffice.TabIndex = 61;
            this.lblOffice.Text = "供应商名称";
            // 
            // txtMaterials
            // 
            this.txtMaterials.Location = new System.Drawing.Point(676, 16);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaterials.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaterials.Properties.MaxLength = 100;
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new System.Drawing.Size(232, 21);
            this.txtMaterials.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(610, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 52;
            this.label5.Text = "主营石种";
            // 
            // pgcSCM
            // 
            this.pgcSCM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcSCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcSCM.Location = new System.Drawing.Point(0, 95);
            this.pgcSCM.Margin = new System.Windows.Forms.Padding(1);
            this.pgcSCM.Name = "pgcSCM";
            this.pgcSCM.PageIndex = 0;
            this.pgcSCM.PageSize = 30;
            this.pgcSCM.RecordCount = 0;
            this.pgcSCM.SearchButtonVisible = false;
            this.pgcSCM.SearchEditVisiable = false;
            this.pgcSCM.SearchVisible = false;
            this.pgcSCM.Size = new System.Drawing.Size(982, 25);
            this.pgcSCM.TabIndex = 6;
            // 
            // grdLinkman
            // 
            this.grdLinkman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinkman.EmbeddedNavigator.Name = "";
            this.grdLinkman.FormsUseDefaultLookAndFeel = false;
            this.grdLinkman.Location = new System.Drawing.Point(0, 120);
            this.grdLinkman.MainView = this.grvLinkman;
            this.grdLinkman.Name = "grdLinkman";
            this.grdLinkman.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemLookUpEdit2,
            this.cRepositoryItemLookUpEdit3});
            this.grdLinkman.Size = new System.Drawing.Size(982, 387);
            this.grdLinkman.TabIndex = 12;
            this.grdLinkman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLinkman,
            this.gridView2});
            // 
            // grvLinkman
            // 
            this.grvLinkman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinkmanName,
            this.colLinkman,
            this.colIsChief,
            this.colEmail,
            this.colMobile,
            this.colPosition,
            this.gridColumn1,
            this.colFax,
            this.colSex});
            this.grvLinkman.GridControl = this.grdLinkman;
            this.grvLinkman.Name = "grvLinkman";
            this.grvLinkman.OptionsLayout.LayoutVersion = "2";
            this.grvLinkman.OptionsNavigation.AutoFocusNewRow = true;
            this.grvLinkman.OptionsView.ColumnAutoWidth = false;
            this.grvLinkman.OptionsView.ShowGroupPanel = false;
            // 
            // colLinkmanName
            // 
            this.colLinkmanName.Caption = "供应商名称";
            this.colLinkmanName.FieldName = "cust_name";
            this.colLinkmanName.Name = "colLinkmanName";
            this.colLinkmanName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLinkmanName.OptionsColumn.ReadOnly = true;
            this.colLinkmanName.OptionsFilter.AllowFilter = false;
            this.colLinkmanName.Visible = true;
            this.colLinkmanName.VisibleIndex = 0;
            this.colLinkmanName.Width = 169;
            // 
            // colLinkman
            // 
            this.colLinkman.Caption = "供应商简称";
            this.colLinkman.FieldName = "cust_alias";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colLinkman.OptionsColumn.ReadOnly = true;
            this.colLinkman.OptionsFilter.AllowFilter = false;
            this.colLinkman.Visible = true;
            this.colLinkman.VisibleIndex = 1;
            this.colLinkman.Width = 122;
            // 
            // colIsChief
            // 
            this.colIsChief.Caption = "主联系人";
            this.colIsChief.FieldName = "linkman_name";
            this.colIsChief.Name = "colIsChief";
            this.colIsChief.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIsChief.OptionsColumn.ReadOnly = true;
            this.colIsChief.OptionsFilter.AllowFilter = false;
            this.colIsChief.Visible = true;
            this.colIsChief.VisibleIndex = 2;
            this.colIsChief.Width = 109;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "电话";
            this.colEmail.FieldName = "tel";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.OptionsFilter.AllowFilter = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 3;
            this.colEmail.Width = 104;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "传真";
            this.colMobile.FieldName = "fax";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 4;
            this.colMobile.Width = 104;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "主营类别";
            this.colPosition.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colPosition.FieldName = "product_type";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPosition.OptionsColumn.ReadOnly = true;
            this.colPosition.OptionsFilter.AllowFilter = false;
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 5;
            this.colPosition.Width = 135;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "Product_Type";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "材质类别";
            this.gridColumn1.ColumnEdit = this.cRepositoryItemLookUpEdit2;
            this.gridColumn1.FieldName = "cz_type";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 111;
            // 
            // cRepositoryItemLookUpEdit2
            // 
            this.cRepositoryItemLookUpEdit2.AutoHeight = false;
            this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit2.CodeTableName = "Cz_type";
            this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
            // 
            // colFax
            // 
            this.colFax.Caption = "主营产品";
            this.colFax.FieldName = "supply_product";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.OptionsFilter.AllowFilter = false;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 7;
            this.colFax.Width = 140;
            // 
            // colSex
            // 
            this.colSex.Caption = "供应商组";
            this.colSex.ColumnEdit = this.cRepositoryItemLookUpEdit3;
            this.colSex.FieldName = "supplier_group";
            this.colSex.Name = "colSex";
            this.colSex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSex.OptionsColumn.ReadOnly = true;
            this.colSex.OptionsFilter.AllowFilter = false;
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 8;
            // 
            // cRepositoryItemLookUpEdit3
            // 
            this.cRepositoryItemLookUpEdit3.AutoHeight = false;
            this.cRepositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit3.CodeTableName = "scm_group";
            this.cRepositoryItemLookUpEdit3.Name = "cRepositoryItemLookUpEdit3";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdLinkman;
            this.gridView2.Name = "gridView2";
            // 
            // FrmSupplierSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 507);
            this.Controls.Add(this.grdLinkman);
            this.Controls.Add(this.pgcSCM);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSupplierSelect";
            this.ShowIcon = false;
            this.Text = "供应商查找";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luecztype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustEzName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmSupplierSelect()
        {
            // InitializeComponent must run first, because InitEvent and the grid styling use the
            // controls it creates.
            InitializeComponent();

            this.InitEvent();
            SetGridStyle(grdLinkman, true);
            CGridLayoutManager.SetGridStyle(grdLinkman);


        }

        #region "----------参数字符串属性----------"
        /// <summary>
        /// Builds the criteria from the controls' current contents each time it is read. Lookup
        /// edits contribute their KeyValue and text boxes their Text, each under a fixed lowercase
        /// key.
        /// </summary>
        public string ParamString
        {
            get
            {
                CParamString ps = new CParamString();
                ps.CreateSingleValueFilter("producttype", lueProductType.KeyValue);
                ps.CreateSingleValueFilter("materials", txtMaterials.Text);
                ps.CreateSingleValueFilter("custname", txtCustName.Text);
                ps.CreateSingleValueFilter("custezname", txtCustEzName.Text);
                ps.CreateSingleValueFilter("linkman", txtLinkMan.Text);
                ps.CreateSingleValueFilter("custgroup", lueCustGroup.KeyValue);
                ps.CreateSingleValueFilter("fax", txtFax.Text);
                ps.CreateSingleValueFilter("tel", txtTel.Text);
                ps.CreateSingleValueFilter("cztype", luecztype.KeyValue);
                
                
                return ps.ParamString;

            }
        }
        #endregion
        #region "----------服务器端对象----------"
        /// <summary>
        /// Created by type name through CApp.CreateObject and cast to IBizSupplierOperator, then
        /// cached in m_bizQpOperator.
        /// </summary>
        private IBizSupplierOperator bizQpOperator
        {
            get
            {
                if (this.m_bizQpOperator == null)
                    this.m_bizQpOperator = (PrivoVik.CRM.Common.IBizSupplierOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizSupplierOperator");
                return this.m_bizQpOperator;
            }
        }
        #endregion
        #region "----------初始化事件----------"
        /// <summary>
        /// Wires the buttons, the grid double-click wrapper and the pager's search and page events.
        /// </summary>
        private void InitEvent()
        {
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.dbGridclick = new CGridDBClick(this.grdLinkman, this.grvLinkman);
            this.dbGridclick.GridDblClick += new DGridDblClick(this.dbGridclick_GridDblClick);
            pgcSCM.SearchClick += new PageSearchDelegate(pgcSCM_SearchClick);
            pgcSCM.PageClick += new PageClickDelegate(pgcSCM_PageClick);
        }
        #endregion
        #region "----------方法----------"
        //双击选中当前供应商并关闭窗口
        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Reads the row under FocusedRowHandle. If that lookup throws, the empty catch
                // leaves the form open, and any field already assigned keeps its new value.
                this.supplierid = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["cust_id"].ToString();
                this.suppliername = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["cust_name"].ToString();
                this.SupplierFax = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["fax"].ToString();
                this.SupplierTel = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["tel"].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch { }
        }
        /// <summary>
        /// 根据filter，显示表头数据
        /// </summary>
        /// <param name="filter"></param>
        public void InitFilter(string filter)
        {
            // Clearing first means criteria missing from the new filter do not keep earlier
            // values; a null or empty filter leaves every field blank.
            this.ClearFilter();
            if (filter == null || filter == "")
            {
                return;
            }
            // Each criterion is applied only when its key is present in the parsed arguments.
            Hashtable args = CUtil.ParseFormArgs(filter);

            if (args.Count > 0)
            {

                if (args.Contains("ProductType"))
                    lueProductType.KeyValue = args["ProductType"].ToString();

                if (args.Contains("materials"))
                    txtMaterials.Text = args["materials"].ToString();


                if (args.Contains("CustName"))
                    txtCustName.Text = args["CustName"].ToString();

                if (args.Contains("CustEzName"))
                    txtCustEzName.Text = args["CustEzName"].ToString();

                if (args.Contains("LinkMan"))
                    txtLinkMan.Text = args["LinkMan"].ToString();

                if (args.Contains("CustGroup"))
                    lueCustGroup.KeyValue = args["CustGroup"].ToString();

                if (args.Contains("Fax"))
                    txtFax.EditValue = args["Fax"].ToString();

                if (args.Contains("Tel"))
                    txtTel.Text = args["Tel"].ToString();
                if (args.Contains("czType"))
                    luecztype.KeyValue = args["cztype"].ToString();
            }

        }
        /// <summary>
        /// 清空过滤条件
        /// </summary>
        private void ClearFilter()
        {

            // Lookups are reset with a null KeyValue and text boxes with an empty string.
            lueCustGroup.KeyValue = null;
            txtTel.Text = "";
            txtMaterials.Text = "";
            txtFax.Text = "";
            txtLinkMan.Text = "";
            txtCustName.Text = "";
            txtCustEzName.Text = "";
            lueProductType.KeyValue = null;
            luecztype.KeyValue = null;
        }
        //查找供应商信息
        private void _SearchData(string filter)
        {
            // A null filter is treated as "", so the separator check below works.
            if (filter == null)
                filter = "";

            // The filter is stored before the paging terms are appended, so a replayed search adds
            // them only once.
            _filter = filter;
            // Example: filter "" with PageIndex 2 and PageSize 30 gives
            // "deleted|F;pageindex|2;pagesize|30;", while a non-empty filter gets a ";" before
            // "deleted|F".
            filter += (filter == "" ? "" : ";") + "deleted|F;pageindex|" + pgcSCM.PageIndex.ToString() + ";pagesize|" + pgcSCM.PageSize + ";";
            DataSet ds = bizQpOperator.SearchSuppliers(filter);
            // A null DataSet leaves the grid and the pager unchanged.
            if (ds != null)
            {
                this.grdLinkman.DataSource = ds.Tables[0];
                try
                {
                    // Takes the total count from the first cell of the second table; if that table
                    // or cell is missing, or the value cannot be converted, the pager keeps its
                    // previous count.
                    pgcSCM.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                }
                catch { }
            }
            // Applied after every search, whatever the result.
            this.grvLinkman.OptionsView.RowAutoHeight = true;
        }
        //查找
        private void btnSearch_Click(System.Object sender, System.EventArgs e)
        {
            // Starts a fresh search from the current field values on the first page.
            SearchData();
        }
        //重置
        private void btnReset_Click(System.Object sender, System.EventArgs e)
        {
            // Clears the input fields only; the grid contents and the stored _filter stay as they
            // are.
            this.ClearFilter();
        }
        #endregion

        #region"----------属性----------"

        /// <summary>
        /// Set from the selected row's tel column when a supplier is chosen; "" until then.
        /// </summary>
        public string SupplierTel
        {
            set
            {
                this.suppliertel = value;
            }
            get
            {
                return this.suppliertel;
            }
        }
        /// <summary>
        /// Set from the selected row's fax column when a supplier is chosen; "" until then.
        /// </summary>
        public string SupplierFax
        {
            set
            {
                this.supplierfax = value;
            }
            get
            {
                return this.supplierfax;
            }
        }
        #endregion
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // btnOk's DialogResult is OK, so it is reset to None when no row can be returned,
                // which keeps the dialog open. The returned fields then keep their earlier values.
                if (this.grvLinkman.RowCount < 1)
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // The row is read only after RowCount has been checked, so an empty grid never
                // reaches these lookups.
                this.supplierid = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["cust_id"].ToString();
                this.suppliername = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["cust_name"].ToString();
                this.SupplierFax = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["fax"].ToString();
                this.SupplierTel = this.grvLinkman.GetDataRow(this.grvLinkman.FocusedRowHandle)["tel"].ToString();
            }
            catch
            {
                // A failure while reading the focused row also cancels the OK result, so the
                // dialog stays open.
                this.DialogResult = DialogResult.None;
            }
        }
        #region "----------查找记录----------"
        private void SearchData()
        {
            // Setting PageIndex to 1 makes a new set of criteria begin at the first page instead
            // of the page last viewed.
            pgcSCM.PageIndex = 1;
            this._SearchData(ParamString);
        }
        private void pgcSCM_SearchClick()
        {
            // Reruns the stored criteria, not the current field values, using whatever page index
            // the pager holds.
            _SearchData(this._filter);
        }
        private void pgcSCM_PageClick(int pageIndex)
        {
            // The page number comes from pgcSCM.PageIndex, which _SearchData reads directly; the
            // stored criteria are reused unchanged.
            _SearchData(this._filter);
        }
        #endregion
    }
}
