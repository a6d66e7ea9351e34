namespace PrivoVik.Product.Client
{
    partial class FrmSkuEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSkuEdit));
            this.toolbar = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNavigate = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtskumodelcn = new PrivoVik.Client.Controls.CTextEdit();
            this.dtsSku = new System.Windows.Forms.BindingSource(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtMaterialsEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txotherspc = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSizeUom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtdensity = new PrivoVik.Client.Controls.CTextEdit();
            this.lbldensity = new System.Windows.Forms.Label();
            this.txtheight = new PrivoVik.Client.Controls.CTextEdit();
            this.txtwidth = new PrivoVik.Client.Controls.CTextEdit();
            this.txtlength = new PrivoVik.Client.Controls.CTextEdit();
            this.txtMaterials = new PrivoVik.Client.Controls.CTextEdit();
            this.lblmaterials = new System.Windows.Forms.Label();
            this.txtskuname = new PrivoVik.Client.Controls.CTextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtskucode = new PrivoVik.Client.Controls.CTextEdit();
            this.txtskunameen = new PrivoVik.Client.Controls.CTextEdit();
            this.txtskumodel = new PrivoVik.Client.Controls.CTextEdit();
            this.txtorigin = new PrivoVik.Client.Controls.CTextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txtsupplyname = new PrivoVik.Client.Controls.CLookUpEdit();
            this.btnSkuKind = new DevExpress.XtraEditors.ButtonEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtcustomno = new DevExpress.XtraEditors.ButtonEdit();
            this.lueGroup = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblskumodel = new System.Windows.Forms.Label();
            this.txtmainuom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtskutypecd = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtlengthuom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.spnmaxsupply = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cTextEdit1 = new PrivoVik.Client.Controls.CTextEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.txtpackmainpro = new DevExpress.XtraEditors.SpinEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtgrossweight = new DevExpress.XtraEditors.SpinEdit();
            this.txtarea = new DevExpress.XtraEditors.SpinEdit();
            this.txtnetweight = new DevExpress.XtraEditors.SpinEdit();
            this.txtvolume = new DevExpress.XtraEditors.SpinEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.ctxvolumeuom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtareauom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtpackageuom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtweightuom = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdskuattri = new DevExpress.XtraGrid.GridControl();
            this.mnuSkuAttri = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddAttri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelAttri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGetAttri = new System.Windows.Forms.ToolStripMenuItem();
            this.dtsSkuAttri = new System.Windows.Forms.BindingSource(this.components);
            this.grvskuattri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colattri_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colattri_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colattri_value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colorderby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ctl_Attachment = new PrivoVik.Client.Common.Client.ctlAttachment();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdSkuList = new DevExpress.XtraGrid.GridControl();
            this.grvSkuList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcustid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colcolmunname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpcolname = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colusescheme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colscheme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnschemename = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.coluserdefined = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnAddExpres = new System.Windows.Forms.ToolStripButton();
            this.btnDelExpres = new System.Windows.Forms.ToolStripButton();
            this.txtdescribe = new DevExpress.XtraEditors.MemoEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtdeliveterm = new DevExpress.XtraEditors.SpinEdit();
            this.spnminorder = new DevExpress.XtraEditors.SpinEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpbQuotePrice = new System.Windows.Forms.GroupBox();
            this.dteOfferDate = new PrivoVik.Client.Controls.CDateEdit();
            this.txtchgrate = new DevExpress.XtraEditors.SpinEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtforeignfob = new DevExpress.XtraEditors.SpinEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.lueCurrency = new PrivoVik.Client.Controls.CLookUpEdit();
            this.gpbLocalPrice = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtfob = new DevExpress.XtraEditors.SpinEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cLookUpEdit1 = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtcostprice = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cPictureControl1 = new PrivoVik.Client.Common.Client.CPictureControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtsSkuPic = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtModifyUser = new PrivoVik.Client.Controls.CTextEdit();
            this.txtInputUser = new PrivoVik.Client.Controls.CTextEdit();
            this.dteModify = new PrivoVik.Client.Controls.CDateEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.dteInput = new PrivoVik.Client.Controls.CDateEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.toolbar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodelcn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialsEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txotherspc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeUom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdensity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtheight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskuname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskucode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskunameen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtorigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsupplyname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSkuKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcustomno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmainuom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskutypecd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlengthuom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnmaxsupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackmainpro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrossweight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnetweight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxvolumeuom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtareauom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageuom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtweightuom.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdskuattri)).BeginInit();
            this.mnuSkuAttri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuAttri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvskuattri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEdit)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpcolname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnschemename)).BeginInit();
            this.cToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescribe.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeliveterm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnminorder.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpbQuotePrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteOfferDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchgrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtforeignfob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            this.gpbLocalPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcostprice.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuPic)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolbar.IsStyleControl = true;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnCopy,
            this.btnDelete,
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator2,
            this.btnPrevious,
            this.btnNext,
            this.toolStripSeparator3,
            this.btnNavigate,
            this.toolStripSeparator4,
            this.btnClose});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(837, 43);
            this.toolbar.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PrivoVik.Product.Client.Properties.Resources.新增;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 40);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::PrivoVik.Product.Client.Properties.Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 40);
            this.btnEdit.Text = "编辑";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Image = global::PrivoVik.Product.Client.Properties.Resources.Previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(45, 40);
            this.btnPrevious.Text = "上一条";
            this.btnPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::PrivoVik.Product.Client.Properties.Resources.Next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(45, 40);
            this.btnNext.Text = "下一条";
            this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnNavigate
            // 
            this.btnNavigate.Image = global::PrivoVik.Product.Client.Properties.Resources.跳转至;
            this.btnNavigate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNavigate.Name = "btnNavigate";
            this.btnNavigate.Size = new System.Drawing.Size(66, 40);
            this.btnNavigate.Text = "业务关联";
            this.btnNavigate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtskumodelcn);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtMaterialsEn);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txotherspc);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSizeUom);
            this.groupBox1.Controls.Add(this.txtdensity);
            this.groupBox1.Controls.Add(this.lbldensity);
            this.groupBox1.Controls.Add(this.txtheight);
            this.groupBox1.Controls.Add(this.txtwidth);
            this.groupBox1.Controls.Add(this.txtlength);
            this.groupBox1.Controls.Add(this.txtMaterials);
            this.groupBox1.Controls.Add(this.lblmaterials);
            this.groupBox1.Controls.Add(this.txtskuname);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtskucode);
            this.groupBox1.Controls.Add(this.txtskunameen);
            this.groupBox1.Controls.Add(this.txtskumodel);
            this.groupBox1.Controls.Add(this.txtorigin);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtsupplyname);
            this.groupBox1.Controls.Add(this.btnSkuKind);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtcustomno);
            this.groupBox1.Controls.Add(this.lueGroup);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lblskumodel);
            this.groupBox1.Controls.Add(this.txtmainuom);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtskutypecd);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 182);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // txtskumodelcn
            // 
            this.txtskumodelcn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "sku_model_cn", true));
            this.txtskumodelcn.Location = new System.Drawing.Point(106, 87);
            this.txtskumodelcn.Name = "txtskumodelcn";
            this.txtskumodelcn.Properties.RegexExpress = null;
            this.txtskumodelcn.RegexExpress = null;
            this.txtskumodelcn.Size = new System.Drawing.Size(261, 21);
            this.txtskumodelcn.TabIndex = 12;
            // 
            // dtsSku
            // 
            this.dtsSku.DataMember = "bs_sku";
            this.dtsSku.DataSource = typeof(PrivoVik.Product.Common.CDsBsSku);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 63;
            this.label9.Text = "加工方式(英文)";
            // 
            // txtMaterialsEn
            // 
            this.txtMaterialsEn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "materials_en", true));
            this.txtMaterialsEn.Location = new System.Drawing.Point(257, 15);
            this.txtMaterialsEn.Name = "txtMaterialsEn";
            this.txtMaterialsEn.Properties.RegexExpress = null;
            this.txtMaterialsEn.RegexExpress = null;
            this.txtMaterialsEn.Size = new System.Drawing.Size(110, 21);
            this.txtMaterialsEn.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(202, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 61;
            this.label8.Text = "客户石种";
            // 
            // txotherspc
            // 
            this.txotherspc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "other_spec", true));
            this.txotherspc.Location = new System.Drawing.Point(445, 87);
            this.txotherspc.Name = "txotherspc";
            this.txotherspc.Properties.RegexExpress = null;
            this.txotherspc.RegexExpress = null;
            this.txotherspc.Size = new System.Drawing.Size(110, 21);
            this.txotherspc.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(376, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 58;
            this.label4.Text = "异型规格";
            // 
            // txtSizeUom
            // 
            this.txtSizeUom.CodeTableName = "bs_codedict_Size_Uom";
            this.txtSizeUom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "length_uom", true));
            this.txtSizeUom.EditValue = "";
            this.txtSizeUom.KeyValue = "";
            this.txtSizeUom.LastSelectRows = null;
            this.txtSizeUom.Location = new System.Drawing.Point(309, 63);
            this.txtSizeUom.Name = "txtSizeUom";
            this.txtSizeUom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSizeUom.Properties.CodeTableName = "bs_codedict_Size_Uom";
            this.txtSizeUom.ReadOnly = false;
            this.txtSizeUom.RemoteFilters = null;
            this.txtSizeUom.Size = new System.Drawing.Size(58, 21);
            this.txtSizeUom.TabIndex = 10;
            this.txtSizeUom.TextValue = "";
            // 
            // txtdensity
            // 
            this.txtdensity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "density", true));
            this.txtdensity.Location = new System.Drawing.Point(445, 159);
            this.txtdensity.Name = "txtdensity";
            this.txtdensity.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtdensity.Properties.Appearance.Options.UseBackColor = true;
            this.txtdensity.Properties.RegexExpress = null;
            this.txtdensity.RegexExpress = null;
            this.txtdensity.Size = new System.Drawing.Size(110, 21);
            this.txtdensity.TabIndex = 20;
            // 
            // lbldensity
            // 
            this.lbldensity.AutoSize = true;
            this.lbldensity.Location = new System.Drawing.Point(377, 163);
            this.lbldensity.Name = "lbldensity";
            this.lbldensity.Size = new System.Drawing.Size(41, 12);
            this.lbldensity.TabIndex = 55;
            this.lbldensity.Text = "密  度";
            // 
            // txtheight
            // 
            this.txtheight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "height", true));
            this.txtheight.Location = new System.Drawing.Point(231, 63);
            this.txtheight.Name = "txtheight";
            this.txtheight.Properties.RegexExpress = null;
            this.txtheight.RegexExpress = null;
            this.txtheight.Size = new System.Drawing.Size(71, 21);
            this.txtheight.TabIndex = 9;
            // 
            // txtwidth
            // 
            this.txtwidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "width", true));
            this.txtwidth.Location = new System.Drawing.Point(154, 63);
            this.txtwidth.Name = "txtwidth";
            this.txtwidth.Properties.RegexExpress = null;
            this.txtwidth.RegexExpress = null;
            this.txtwidth.Size = new System.Drawing.Size(71, 21);
            this.txtwidth.TabIndex = 8;
            // 
            // txtlength
            // 
            this.txtlength.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "length", true));
            this.txtlength.Location = new System.Drawing.Point(77, 63);
            this.txtlength.Name = "txtlength";
            this.txtlength.Properties.RegexExpress = null;
            this.txtlength.RegexExpress = null;
            this.txtlength.Size = new System.Drawing.Size(71, 21);
            this.txtlength.TabIndex = 7;
            // 
            // txtMaterials
            // 
            this.txtMaterials.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "materials", true));
            this.txtMaterials.Location = new System.Drawing.Point(76, 15);
            this.txtMaterials.Name = "txtMaterials";
            this.txtMaterials.Properties.RegexExpress = null;
            this.txtMaterials.RegexExpress = null;
            this.txtMaterials.Size = new System.Drawing.Size(110, 21);
            this.txtMaterials.TabIndex = 0;
            // 
            // lblmaterials
            // 
            this.lblmaterials.AutoSize = true;
            this.lblmaterials.Location = new System.Drawing.Point(11, 19);
            this.lblmaterials.Name = "lblmaterials";
            this.lblmaterials.Size = new System.Drawing.Size(41, 12);
            this.lblmaterials.TabIndex = 25;
            this.lblmaterials.Text = "石  种";
            // 
            // txtskuname
            // 
            this.txtskuname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "sku_name", true));
            this.txtskuname.Location = new System.Drawing.Point(76, 39);
            this.txtskuname.Name = "txtskuname";
            this.txtskuname.Properties.RegexExpress = null;
            this.txtskuname.RegexExpress = null;
            this.txtskuname.Size = new System.Drawing.Size(110, 21);
            this.txtskuname.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 50;
            this.label17.Text = "长*宽*厚";
            // 
            // txtskucode
            // 
            this.txtskucode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "sku_code", true));
            this.txtskucode.Location = new System.Drawing.Point(76, 159);
            this.txtskucode.Name = "txtskucode";
            this.txtskucode.Properties.RegexExpress = null;
            this.txtskucode.RegexExpress = null;
            this.txtskucode.Size = new System.Drawing.Size(110, 21);
            this.txtskucode.TabIndex = 18;
            // 
            // txtskunameen
            // 
            this.txtskunameen.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "sku_name_en", true));
            this.txtskunameen.Location = new System.Drawing.Point(257, 39);
            this.txtskunameen.Name = "txtskunameen";
            this.txtskunameen.Properties.RegexExpress = null;
            this.txtskunameen.RegexExpress = null;
            this.txtskunameen.Size = new System.Drawing.Size(111, 21);
            this.txtskunameen.TabIndex = 5;
            // 
            // txtskumodel
            // 
            this.txtskumodel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "sku_model", true));
            this.txtskumodel.Location = new System.Drawing.Point(106, 111);
            this.txtskumodel.Name = "txtskumodel";
            this.txtskumodel.Properties.RegexExpress = null;
            this.txtskumodel.RegexExpress = null;
            this.txtskumodel.Size = new System.Drawing.Size(261, 21);
            this.txtskumodel.TabIndex = 14;
            // 
            // txtorigin
            // 
            this.txtorigin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "origin", true));
            this.txtorigin.Location = new System.Drawing.Point(445, 135);
            this.txtorigin.Name = "txtorigin";
            this.txtorigin.Properties.RegexExpress = null;
            this.txtorigin.RegexExpress = null;
            this.txtorigin.Size = new System.Drawing.Size(110, 21);
            this.txtorigin.TabIndex = 17;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(376, 139);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 23;
            this.label34.Text = "产  地";
            // 
            // txtsupplyname
            // 
            this.txtsupplyname.CodeTableName = "scm_info";
            this.txtsupplyname.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "supply_id", true));
            this.txtsupplyname.DataBindings.Add(new System.Windows.Forms.Binding("TextValue", this.dtsSku, "supply_name", true));
            this.txtsupplyname.EditValue = "";
            this.txtsupplyname.KeyValue = "";
            this.txtsupplyname.LastSelectRows = null;
            this.txtsupplyname.Location = new System.Drawing.Point(77, 135);
            this.txtsupplyname.Name = "txtsupplyname";
            this.txtsupplyname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtsupplyname.Properties.CodeTableName = "scm_info";
            this.txtsupplyname.ReadOnly = false;
            this.txtsupplyname.RemoteFilters = null;
            this.txtsupplyname.Size = new System.Drawing.Size(291, 21);
            this.txtsupplyname.TabIndex = 16;
            this.txtsupplyname.TextValue = "";
            // 
            // btnSkuKind
            // 
            this.btnSkuKind.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "sku_kind_cd", true));
            this.btnSkuKind.Location = new System.Drawing.Point(445, 39);
            this.btnSkuKind.Name = "btnSkuKind";
            this.btnSkuKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSkuKind.Size = new System.Drawing.Size(110, 21);
            this.btnSkuKind.TabIndex = 6;
            this.btnSkuKind.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSkuKind_ButtonClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "主要供应商";
            // 
            // txtcustomno
            // 
            this.txtcustomno.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "custom_no", true));
            this.txtcustomno.Location = new System.Drawing.Point(257, 159);
            this.txtcustomno.Name = "txtcustomno";
            this.txtcustomno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtcustomno.Size = new System.Drawing.Size(110, 21);
            this.txtcustomno.TabIndex = 19;
            this.txtcustomno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcustomno_ButtonClick);
            // 
            // lueGroup
            // 
            this.lueGroup.CodeTableName = "bs_sku_group";
            this.lueGroup.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "group_id", true));
            this.lueGroup.EditValue = "";
            this.lueGroup.KeyValue = "";
            this.lueGroup.LastSelectRows = null;
            this.lueGroup.Location = new System.Drawing.Point(445, 15);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGroup.Properties.CodeTableName = "bs_sku_group";
            this.lueGroup.ReadOnly = false;
            this.lueGroup.RemoteFilters = null;
            this.lueGroup.Size = new System.Drawing.Size(110, 21);
            this.lueGroup.TabIndex = 3;
            this.lueGroup.TextValue = "";
            this.lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueGroup_ButtonClick);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(376, 19);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 20;
            this.label32.Text = "所属产品组";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(202, 163);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "海关编码";
            // 
            // lblskumodel
            // 
            this.lblskumodel.AutoSize = true;
            this.lblskumodel.Location = new System.Drawing.Point(11, 91);
            this.lblskumodel.Name = "lblskumodel";
            this.lblskumodel.Size = new System.Drawing.Size(89, 12);
            this.lblskumodel.TabIndex = 14;
            this.lblskumodel.Text = "加工方式(中文)";
            // 
            // txtmainuom
            // 
            this.txtmainuom.CodeTableName = "bs_codedict_measureunit";
            this.txtmainuom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "main_uom", true));
            this.txtmainuom.EditValue = "";
            this.txtmainuom.KeyValue = "";
            this.txtmainuom.LastSelectRows = null;
            this.txtmainuom.Location = new System.Drawing.Point(445, 111);
            this.txtmainuom.Name = "txtmainuom";
            this.txtmainuom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtmainuom.Properties.CodeTableName = "bs_codedict_measureunit";
            this.txtmainuom.ReadOnly = false;
            this.txtmainuom.RemoteFilters = null;
            this.txtmainuom.Size = new System.Drawing.Size(110, 21);
            this.txtmainuom.TabIndex = 15;
            this.txtmainuom.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(376, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "计量单位";
            // 
            // txtskutypecd
            // 
            this.txtskutypecd.CodeTableName = "bs_codedict_skutype";
            this.txtskutypecd.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "sku_type_cd", true));
            this.txtskutypecd.EditValue = "";
            this.txtskutypecd.KeyValue = "";
            this.txtskutypecd.LastSelectRows = null;
            this.txtskutypecd.Location = new System.Drawing.Point(445, 63);
            this.txtskutypecd.Name = "txtskutypecd";
            this.txtskutypecd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtskutypecd.Properties.CodeTableName = "bs_codedict_skutype";
            this.txtskutypecd.ReadOnly = false;
            this.txtskutypecd.RemoteFilters = null;
            this.txtskutypecd.Size = new System.Drawing.Size(110, 21);
            this.txtskutypecd.TabIndex = 11;
            this.txtskutypecd.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(376, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "产品类型";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(202, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "英文品名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "行业属性";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "中文品名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "产品编码";
            // 
            // txtlengthuom
            // 
            this.txtlengthuom.CodeTableName = "bs_codedict_lengthunit";
            this.txtlengthuom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "length_uom", true));
            this.txtlengthuom.EditValue = "";
            this.txtlengthuom.KeyValue = "";
            this.txtlengthuom.LastSelectRows = null;
            this.txtlengthuom.Location = new System.Drawing.Point(8, 267);
            this.txtlengthuom.Name = "txtlengthuom";
            this.txtlengthuom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtlengthuom.Properties.CodeTableName = "bs_codedict_lengthunit";
            this.txtlengthuom.ReadOnly = false;
            this.txtlengthuom.RemoteFilters = null;
            this.txtlengthuom.Size = new System.Drawing.Size(110, 21);
            this.txtlengthuom.TabIndex = 7;
            this.txtlengthuom.TextValue = "";
            this.txtlengthuom.Visible = false;
            // 
            // spnmaxsupply
            // 
            this.spnmaxsupply.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "max_supply", true));
            this.spnmaxsupply.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnmaxsupply.Location = new System.Drawing.Point(258, 13);
            this.spnmaxsupply.Name = "spnmaxsupply";
            this.spnmaxsupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnmaxsupply.Properties.DisplayFormat.FormatString = "0.###";
            this.spnmaxsupply.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnmaxsupply.Properties.EditFormat.FormatString = "0.###";
            this.spnmaxsupply.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnmaxsupply.Size = new System.Drawing.Size(110, 21);
            this.spnmaxsupply.TabIndex = 2;
            this.spnmaxsupply.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 293);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(566, 267);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.Text = "tbcSku";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cTextEdit1);
            this.xtraTabPage1.Controls.Add(this.label37);
            this.xtraTabPage1.Controls.Add(this.txtpackmainpro);
            this.xtraTabPage1.Controls.Add(this.label31);
            this.xtraTabPage1.Controls.Add(this.txtgrossweight);
            this.xtraTabPage1.Controls.Add(this.txtarea);
            this.xtraTabPage1.Controls.Add(this.txtnetweight);
            this.xtraTabPage1.Controls.Add(this.txtvolume);
            this.xtraTabPage1.Controls.Add(this.label23);
            this.xtraTabPage1.Controls.Add(this.label22);
            this.xtraTabPage1.Controls.Add(this.label21);
            this.xtraTabPage1.Controls.Add(this.ctxvolumeuom);
            this.xtraTabPage1.Controls.Add(this.label20);
            this.xtraTabPage1.Controls.Add(this.txtareauom);
            this.xtraTabPage1.Controls.Add(this.label19);
            this.xtraTabPage1.Controls.Add(this.label18);
            this.xtraTabPage1.Controls.Add(this.txtpackageuom);
            this.xtraTabPage1.Controls.Add(this.label16);
            this.xtraTabPage1.Controls.Add(this.txtweightuom);
            this.xtraTabPage1.Controls.Add(this.label15);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(557, 235);
            this.xtraTabPage1.Text = "包装信息";
            // 
            // cTextEdit1
            // 
            this.cTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "bininfo", true));
            this.cTextEdit1.Location = new System.Drawing.Point(73, 176);
            this.cTextEdit1.Name = "cTextEdit1";
            this.cTextEdit1.Properties.MaxLength = 50;
            this.cTextEdit1.Properties.RegexExpress = null;
            this.cTextEdit1.RegexExpress = null;
            this.cTextEdit1.Size = new System.Drawing.Size(295, 21);
            this.cTextEdit1.TabIndex = 13;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 179);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 44;
            this.label37.Text = "箱量信息";
            // 
            // txtpackmainpro
            // 
            this.txtpackmainpro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "pack_main_pro", true));
            this.txtpackmainpro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtpackmainpro.Location = new System.Drawing.Point(258, 7);
            this.txtpackmainpro.Name = "txtpackmainpro";
            this.txtpackmainpro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtpackmainpro.Properties.DisplayFormat.FormatString = "0.###";
            this.txtpackmainpro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtpackmainpro.Properties.EditFormat.FormatString = "0.###";
            this.txtpackmainpro.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtpackmainpro.Size = new System.Drawing.Size(110, 21);
            this.txtpackmainpro.TabIndex = 1;
            this.txtpackmainpro.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(190, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 43;
            this.label31.Text = "每包装计量";
            // 
            // txtgrossweight
            // 
            this.txtgrossweight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "grossweight", true));
            this.txtgrossweight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtgrossweight.Location = new System.Drawing.Point(73, 107);
            this.txtgrossweight.Name = "txtgrossweight";
            this.txtgrossweight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtgrossweight.Properties.DisplayFormat.FormatString = "0.###";
            this.txtgrossweight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtgrossweight.Properties.EditFormat.FormatString = "0.###";
            this.txtgrossweight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtgrossweight.Size = new System.Drawing.Size(295, 21);
            this.txtgrossweight.TabIndex = 10;
            this.txtgrossweight.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // txtarea
            // 
            this.txtarea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "area", true));
            this.txtarea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtarea.Location = new System.Drawing.Point(259, 142);
            this.txtarea.Name = "txtarea";
            this.txtarea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtarea.Properties.DisplayFormat.FormatString = "0.###";
            this.txtarea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtarea.Properties.EditFormat.FormatString = "0.###";
            this.txtarea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtarea.Size = new System.Drawing.Size(109, 21);
            this.txtarea.TabIndex = 12;
            this.txtarea.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // txtnetweight
            // 
            this.txtnetweight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "netweight", true));
            this.txtnetweight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtnetweight.Location = new System.Drawing.Point(258, 73);
            this.txtnetweight.Name = "txtnetweight";
            this.txtnetweight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtnetweight.Properties.DisplayFormat.FormatString = "0.###";
            this.txtnetweight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtnetweight.Properties.EditFormat.FormatString = "0.###";
            this.txtnetweight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtnetweight.Size = new System.Drawing.Size(110, 21);
            this.txtnetweight.TabIndex = 9;
            this.txtnetweight.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // txtvolume
            // 
            this.txtvolume.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "volume", true));
            this.txtvolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtvolume.Location = new System.Drawing.Point(258, 40);
            this.txtvolume.Name = "txtvolume";
            this.txtvolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtvolume.Properties.DisplayFormat.FormatString = "0.######";
            this.txtvolume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtvolume.Properties.EditFormat.FormatString = "0.###";
            this.txtvolume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtvolume.Size = new System.Drawing.Size(110, 21);
            this.txtvolume.TabIndex = 3;
            this.txtvolume.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 35;
            this.label23.Text = "每包装毛重";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(190, 145);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 33;
            this.label22.Text = "每包装面积";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(190, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 31;
            this.label21.Text = "每包装净重";
            // 
            // ctxvolumeuom
            // 
            this.ctxvolumeuom.CodeTableName = "bs_codedict_volumeunit";
            this.ctxvolumeuom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "volume_uom", true));
            this.ctxvolumeuom.EditValue = "";
            this.ctxvolumeuom.KeyValue = "";
            this.ctxvolumeuom.LastSelectRows = null;
            this.ctxvolumeuom.Location = new System.Drawing.Point(73, 40);
            this.ctxvolumeuom.Name = "ctxvolumeuom";
            this.ctxvolumeuom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctxvolumeuom.Properties.CodeTableName = "bs_codedict_volumeunit";
            this.ctxvolumeuom.ReadOnly = false;
            this.ctxvolumeuom.RemoteFilters = null;
            this.ctxvolumeuom.Size = new System.Drawing.Size(110, 21);
            this.ctxvolumeuom.TabIndex = 2;
            this.ctxvolumeuom.TextValue = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 28;
            this.label20.Text = "体积单位";
            // 
            // txtareauom
            // 
            this.txtareauom.CodeTableName = "bs_codedict_areaunit";
            this.txtareauom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "area_uom", true));
            this.txtareauom.EditValue = "";
            this.txtareauom.KeyValue = "";
            this.txtareauom.LastSelectRows = null;
            this.txtareauom.Location = new System.Drawing.Point(73, 142);
            this.txtareauom.Name = "txtareauom";
            this.txtareauom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtareauom.Properties.CodeTableName = "bs_codedict_areaunit";
            this.txtareauom.ReadOnly = false;
            this.txtareauom.RemoteFilters = null;
            this.txtareauom.Size = new System.Drawing.Size(111, 21);
            this.txtareauom.TabIndex = 11;
            this.txtareauom.TextValue = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 145);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "面积单位";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(189, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "每包装体积";
            // 
            // txtpackageuom
            // 
            this.txtpackageuom.CodeTableName = "bs_codedict_packageunit";
            this.txtpackageuom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "package_uom", true));
            this.txtpackageuom.EditValue = "";
            this.txtpackageuom.KeyValue = "";
            this.txtpackageuom.LastSelectRows = null;
            this.txtpackageuom.Location = new System.Drawing.Point(73, 7);
            this.txtpackageuom.Name = "txtpackageuom";
            this.txtpackageuom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtpackageuom.Properties.CodeTableName = "bs_codedict_packageunit";
            this.txtpackageuom.ReadOnly = false;
            this.txtpackageuom.RemoteFilters = null;
            this.txtpackageuom.Size = new System.Drawing.Size(110, 21);
            this.txtpackageuom.TabIndex = 0;
            this.txtpackageuom.TextValue = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "包装单位";
            // 
            // txtweightuom
            // 
            this.txtweightuom.CodeTableName = "bs_codedict_weightunit";
            this.txtweightuom.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "weight_uom", true));
            this.txtweightuom.EditValue = "";
            this.txtweightuom.KeyValue = "";
            this.txtweightuom.LastSelectRows = null;
            this.txtweightuom.Location = new System.Drawing.Point(73, 73);
            this.txtweightuom.Name = "txtweightuom";
            this.txtweightuom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtweightuom.Properties.CodeTableName = "bs_codedict_weightunit";
            this.txtweightuom.ReadOnly = false;
            this.txtweightuom.RemoteFilters = null;
            this.txtweightuom.Size = new System.Drawing.Size(110, 21);
            this.txtweightuom.TabIndex = 8;
            this.txtweightuom.TextValue = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 16;
            this.label15.Text = "重量单位";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdskuattri);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(557, 235);
            this.xtraTabPage2.Text = "附加属性";
            // 
            // grdskuattri
            // 
            this.grdskuattri.ContextMenuStrip = this.mnuSkuAttri;
            this.grdskuattri.DataSource = this.dtsSkuAttri;
            this.grdskuattri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdskuattri.EmbeddedNavigator.Name = "";
            this.grdskuattri.FormsUseDefaultLookAndFeel = false;
            this.grdskuattri.Location = new System.Drawing.Point(0, 0);
            this.grdskuattri.MainView = this.grvskuattri;
            this.grdskuattri.Name = "grdskuattri";
            this.grdskuattri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEdit});
            this.grdskuattri.Size = new System.Drawing.Size(557, 235);
            this.grdskuattri.TabIndex = 0;
            this.grdskuattri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvskuattri});
            // 
            // mnuSkuAttri
            // 
            this.mnuSkuAttri.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddAttri,
            this.btnDelAttri,
            this.btnGetAttri});
            this.mnuSkuAttri.Name = "mnuSkuAttri";
            this.mnuSkuAttri.Size = new System.Drawing.Size(155, 70);
            // 
            // btnAddAttri
            // 
            this.btnAddAttri.Name = "btnAddAttri";
            this.btnAddAttri.Size = new System.Drawing.Size(154, 22);
            this.btnAddAttri.Text = "新增属性";
            this.btnAddAttri.Click += new System.EventHandler(this.btnAddAttri_Click);
            // 
            // btnDelAttri
            // 
            this.btnDelAttri.Name = "btnDelAttri";
            this.btnDelAttri.Size = new System.Drawing.Size(154, 22);
            this.btnDelAttri.Text = "删除属性";
            this.btnDelAttri.Click += new System.EventHandler(this.btnDelAttri_Click);
            // 
            // btnGetAttri
            // 
            this.btnGetAttri.Name = "btnGetAttri";
            this.btnGetAttri.Size = new System.Drawing.Size(154, 22);
            this.btnGetAttri.Text = "获取属性及排序";
            this.btnGetAttri.Click += new System.EventHandler(this.btnGetAttri_Click);
            // 
            // dtsSkuAttri
            // 
            this.dtsSkuAttri.DataMember = "bs_sku_attri";
            this.dtsSkuAttri.DataSource = typeof(PrivoVik.Product.Common.CDsBsSkuAttri);
            // 
            // grvskuattri
            // 
            this.grvskuattri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colattri_id,
            this.colsku_id,
            this.colattri_name,
            this.colattri_value,
            this.colorderby});
            this.grvskuattri.GridControl = this.grdskuattri;
            this.grvskuattri.Name = "grvskuattri";
            this.grvskuattri.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvskuattri.OptionsFilter.AllowFilterEditor = false;
            this.grvskuattri.OptionsFilter.AllowMRUFilterList = false;
            this.grvskuattri.OptionsMenu.EnableFooterMenu = false;
            this.grvskuattri.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvskuattri.OptionsView.ColumnAutoWidth = false;
            this.grvskuattri.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvskuattri.OptionsView.ShowGroupPanel = false;
            this.grvskuattri.OptionsView.ShowIndicator = false;
            this.grvskuattri.RowHeight = 20;
            this.grvskuattri.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colorderby, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colattri_id
            // 
            this.colattri_id.Caption = "attri_id";
            this.colattri_id.FieldName = "attri_id";
            this.colattri_id.Name = "colattri_id";
            this.colattri_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colsku_id
            // 
            this.colsku_id.Caption = "sku_id";
            this.colsku_id.FieldName = "sku_id";
            this.colsku_id.Name = "colsku_id";
            this.colsku_id.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colattri_name
            // 
            this.colattri_name.Caption = "属性名称";
            this.colattri_name.FieldName = "attri_name";
            this.colattri_name.Name = "colattri_name";
            this.colattri_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colattri_name.OptionsFilter.AllowAutoFilter = false;
            this.colattri_name.OptionsFilter.AllowFilter = false;
            this.colattri_name.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colattri_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colattri_name.Visible = true;
            this.colattri_name.VisibleIndex = 0;
            this.colattri_name.Width = 139;
            // 
            // colattri_value
            // 
            this.colattri_value.Caption = "描述";
            this.colattri_value.ColumnEdit = this.repEdit;
            this.colattri_value.FieldName = "attri_value";
            this.colattri_value.Name = "colattri_value";
            this.colattri_value.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colattri_value.OptionsFilter.AllowAutoFilter = false;
            this.colattri_value.OptionsFilter.AllowFilter = false;
            this.colattri_value.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colattri_value.Visible = true;
            this.colattri_value.VisibleIndex = 1;
            this.colattri_value.Width = 367;
            // 
            // repEdit
            // 
            this.repEdit.AutoHeight = false;
            this.repEdit.MaxLength = 50;
            this.repEdit.Name = "repEdit";
            // 
            // colorderby
            // 
            this.colorderby.Caption = "顺序";
            this.colorderby.FieldName = "orderby";
            this.colorderby.Name = "colorderby";
            this.colorderby.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ctl_Attachment);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(557, 235);
            this.xtraTabPage3.Text = "附件说明";
            // 
            // ctl_Attachment
            // 
            this.ctl_Attachment.BizType = "crm";
            this.ctl_Attachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_Attachment.Location = new System.Drawing.Point(0, 0);
            this.ctl_Attachment.MailTo = null;
            this.ctl_Attachment.Name = "ctl_Attachment";
            this.ctl_Attachment.Size = new System.Drawing.Size(557, 235);
            this.ctl_Attachment.TabIndex = 2;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grdSkuList);
            this.xtraTabPage4.Controls.Add(this.cToolStrip1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(557, 235);
            this.xtraTabPage4.Text = "报价公式";
            // 
            // grdSkuList
            // 
            this.grdSkuList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSkuList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSkuList.EmbeddedNavigator.Name = "";
            this.grdSkuList.FormsUseDefaultLookAndFeel = false;
            this.grdSkuList.Location = new System.Drawing.Point(0, 25);
            this.grdSkuList.MainView = this.grvSkuList;
            this.grdSkuList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSkuList.Name = "grdSkuList";
            this.grdSkuList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.btnschemename,
            this.cRepositoryItemLookUpEdit1,
            this.lkpcolname});
            this.grdSkuList.Size = new System.Drawing.Size(557, 210);
            this.grdSkuList.TabIndex = 7;
            this.grdSkuList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSkuList});
            // 
            // grvSkuList
            // 
            this.grvSkuList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcustid,
            this.colcolmunname,
            this.colusescheme,
            this.colscheme,
            this.coluserdefined});
            this.grvSkuList.GridControl = this.grdSkuList;
            this.grvSkuList.Name = "grvSkuList";
            this.grvSkuList.OptionsLayout.LayoutVersion = "31";
            this.grvSkuList.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSkuList.OptionsSelection.MultiSelect = true;
            this.grvSkuList.OptionsView.ColumnAutoWidth = false;
            this.grvSkuList.OptionsView.RowAutoHeight = true;
            this.grvSkuList.OptionsView.ShowFooter = true;
            this.grvSkuList.OptionsView.ShowGroupPanel = false;
            // 
            // colcustid
            // 
            this.colcustid.Caption = "客户";
            this.colcustid.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colcustid.FieldName = "cust_id";
            this.colcustid.Name = "colcustid";
            this.colcustid.Visible = true;
            this.colcustid.VisibleIndex = 0;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "crm_info";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colcolmunname
            // 
            this.colcolmunname.Caption = "计算结果列";
            this.colcolmunname.ColumnEdit = this.lkpcolname;
            this.colcolmunname.FieldName = "column_name";
            this.colcolmunname.Name = "colcolmunname";
            this.colcolmunname.Visible = true;
            this.colcolmunname.VisibleIndex = 1;
            // 
            // lkpcolname
            // 
            this.lkpcolname.AutoHeight = false;
            this.lkpcolname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpcolname.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("caption", "列名", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("colname", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lkpcolname.DisplayMember = "caption";
            this.lkpcolname.Name = "lkpcolname";
            this.lkpcolname.NullText = "";
            this.lkpcolname.ValueMember = "column_name";
            // 
            // colusescheme
            // 
            this.colusescheme.Caption = "使用报价方案";
            this.colusescheme.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colusescheme.FieldName = "use_scheme";
            this.colusescheme.Name = "colusescheme";
            this.colusescheme.OptionsColumn.ReadOnly = true;
            this.colusescheme.Visible = true;
            this.colusescheme.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "T";
            this.repositoryItemCheckEdit2.ValueUnchecked = "F";
            // 
            // colscheme
            // 
            this.colscheme.Caption = "报价方案";
            this.colscheme.ColumnEdit = this.btnschemename;
            this.colscheme.FieldName = "scheme_name";
            this.colscheme.Name = "colscheme";
            this.colscheme.Visible = true;
            this.colscheme.VisibleIndex = 3;
            // 
            // btnschemename
            // 
            this.btnschemename.AutoHeight = false;
            this.btnschemename.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnschemename.Name = "btnschemename";
            this.btnschemename.Click += new System.EventHandler(this.btnschemename_Click);
            // 
            // coluserdefined
            // 
            this.coluserdefined.Caption = "自定义公式";
            this.coluserdefined.ColumnEdit = this.btnschemename;
            this.coluserdefined.FieldName = "user_defined";
            this.coluserdefined.Name = "coluserdefined";
            this.coluserdefined.Visible = true;
            this.coluserdefined.VisibleIndex = 4;
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.IsStyleControl = false;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddExpres,
            this.btnDelExpres});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(557, 25);
            this.cToolStrip1.TabIndex = 8;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnAddExpres
            // 
            this.btnAddExpres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddExpres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddExpres.Name = "btnAddExpres";
            this.btnAddExpres.Size = new System.Drawing.Size(57, 22);
            this.btnAddExpres.Text = "增加公式";
            this.btnAddExpres.Click += new System.EventHandler(this.btnAddExpres_Click);
            // 
            // btnDelExpres
            // 
            this.btnDelExpres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDelExpres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelExpres.Name = "btnDelExpres";
            this.btnDelExpres.Size = new System.Drawing.Size(57, 22);
            this.btnDelExpres.Text = "删除公式";
            this.btnDelExpres.Click += new System.EventHandler(this.btnDelExpres_Click);
            // 
            // txtdescribe
            // 
            this.txtdescribe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "describe", true));
            this.txtdescribe.Location = new System.Drawing.Point(6, 315);
            this.txtdescribe.Name = "txtdescribe";
            this.txtdescribe.Properties.MaxLength = 2000;
            this.txtdescribe.Size = new System.Drawing.Size(258, 218);
            this.txtdescribe.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(239, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "产品图片(右键进行图片操作,大小不超过2M)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 291);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(149, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "产品描述(可存2000个字符)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtdeliveterm);
            this.groupBox3.Controls.Add(this.spnmaxsupply);
            this.groupBox3.Controls.Add(this.spnminorder);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 257);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(566, 36);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "订单控制";
            // 
            // txtdeliveterm
            // 
            this.txtdeliveterm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "deliveterm", true));
            this.txtdeliveterm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtdeliveterm.Location = new System.Drawing.Point(445, 13);
            this.txtdeliveterm.Name = "txtdeliveterm";
            this.txtdeliveterm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtdeliveterm.Properties.DisplayFormat.FormatString = "#";
            this.txtdeliveterm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtdeliveterm.Properties.EditFormat.FormatString = "#";
            this.txtdeliveterm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtdeliveterm.Properties.IsFloatValue = false;
            this.txtdeliveterm.Properties.Mask.EditMask = "N00";
            this.txtdeliveterm.Size = new System.Drawing.Size(110, 21);
            this.txtdeliveterm.TabIndex = 3;
            this.txtdeliveterm.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // spnminorder
            // 
            this.spnminorder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "min_order", true));
            this.spnminorder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnminorder.Location = new System.Drawing.Point(77, 13);
            this.spnminorder.Name = "spnminorder";
            this.spnminorder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.spnminorder.Properties.DisplayFormat.FormatString = "0.###";
            this.spnminorder.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnminorder.Properties.EditFormat.FormatString = "0.###";
            this.spnminorder.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnminorder.Size = new System.Drawing.Size(110, 21);
            this.spnminorder.TabIndex = 1;
            this.spnminorder.Validating += new System.ComponentModel.CancelEventHandler(this.SpinEditValueIsPlus_Validating);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(370, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 6;
            this.label28.Text = "发货期限(天)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(193, 17);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 3;
            this.label26.Text = "最大供货量";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "最小起订量";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.gpbQuotePrice);
            this.panel1.Controls.Add(this.gpbLocalPrice);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel1.Size = new System.Drawing.Size(566, 560);
            this.panel1.TabIndex = 0;
            // 
            // gpbQuotePrice
            // 
            this.gpbQuotePrice.Controls.Add(this.dteOfferDate);
            this.gpbQuotePrice.Controls.Add(this.txtchgrate);
            this.gpbQuotePrice.Controls.Add(this.label35);
            this.gpbQuotePrice.Controls.Add(this.label30);
            this.gpbQuotePrice.Controls.Add(this.txtforeignfob);
            this.gpbQuotePrice.Controls.Add(this.label29);
            this.gpbQuotePrice.Controls.Add(this.lueCurrency);
            this.gpbQuotePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbQuotePrice.Location = new System.Drawing.Point(0, 221);
            this.gpbQuotePrice.Name = "gpbQuotePrice";
            this.gpbQuotePrice.Size = new System.Drawing.Size(566, 36);
            this.gpbQuotePrice.TabIndex = 6;
            this.gpbQuotePrice.TabStop = false;
            this.gpbQuotePrice.Text = "外币价格信息";
            // 
            // dteOfferDate
            // 
            this.dteOfferDate.CustomFormat = "MM/dd/yy";
            this.dteOfferDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dtsSku, "offer_time", true));
            this.dteOfferDate.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteOfferDate.EditValue = "____-__-__";
            this.dteOfferDate.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteOfferDate.IsNull = true;
            this.dteOfferDate.Location = new System.Drawing.Point(445, 13);
            this.dteOfferDate.Name = "dteOfferDate";
            this.dteOfferDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOfferDate.ReadOnly = false;
            this.dteOfferDate.Size = new System.Drawing.Size(109, 21);
            this.dteOfferDate.TabIndex = 27;
            this.dteOfferDate.Value = null;
            // 
            // txtchgrate
            // 
            this.txtchgrate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "chgrate", true));
            this.txtchgrate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtchgrate.Location = new System.Drawing.Point(309, 13);
            this.txtchgrate.Name = "txtchgrate";
            this.txtchgrate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtchgrate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtchgrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtchgrate.Properties.DisplayFormat.FormatString = "0.####";
            this.txtchgrate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtchgrate.Size = new System.Drawing.Size(59, 21);
            this.txtchgrate.TabIndex = 2;
            this.txtchgrate.Validated += new System.EventHandler(this.txtchgrate_Validated);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(377, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 26;
            this.label35.Text = "牌汇时间";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(193, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 12);
            this.label30.TabIndex = 24;
            this.label30.Text = "币别/汇率";
            // 
            // txtforeignfob
            // 
            this.txtforeignfob.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "foreign_fob", true));
            this.txtforeignfob.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtforeignfob.Location = new System.Drawing.Point(77, 13);
            this.txtforeignfob.Name = "txtforeignfob";
            this.txtforeignfob.Properties.Appearance.Options.UseTextOptions = true;
            this.txtforeignfob.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtforeignfob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtforeignfob.Properties.DisplayFormat.FormatString = "0.##";
            this.txtforeignfob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtforeignfob.Properties.EditFormat.FormatString = "0.##";
            this.txtforeignfob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtforeignfob.Size = new System.Drawing.Size(110, 21);
            this.txtforeignfob.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 12);
            this.label29.TabIndex = 23;
            this.label29.Text = "FOB指导价";
            // 
            // lueCurrency
            // 
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "foreign_fob_currcd", true));
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(258, 13);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(51, 21);
            this.lueCurrency.TabIndex = 1;
            this.lueCurrency.TextValue = "";
            // 
            // gpbLocalPrice
            // 
            this.gpbLocalPrice.Controls.Add(this.label33);
            this.gpbLocalPrice.Controls.Add(this.txtfob);
            this.gpbLocalPrice.Controls.Add(this.label13);
            this.gpbLocalPrice.Controls.Add(this.cLookUpEdit1);
            this.gpbLocalPrice.Controls.Add(this.txtcostprice);
            this.gpbLocalPrice.Controls.Add(this.label12);
            this.gpbLocalPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbLocalPrice.Location = new System.Drawing.Point(0, 185);
            this.gpbLocalPrice.Name = "gpbLocalPrice";
            this.gpbLocalPrice.Size = new System.Drawing.Size(566, 36);
            this.gpbLocalPrice.TabIndex = 5;
            this.gpbLocalPrice.TabStop = false;
            this.gpbLocalPrice.Text = "原币价格信息";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(377, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 17;
            this.label33.Text = "币别";
            // 
            // txtfob
            // 
            this.txtfob.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "fob", true));
            this.txtfob.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtfob.Location = new System.Drawing.Point(258, 13);
            this.txtfob.Name = "txtfob";
            this.txtfob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtfob.Properties.DisplayFormat.FormatString = "0.##";
            this.txtfob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtfob.Properties.EditFormat.FormatString = "0.##";
            this.txtfob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtfob.Size = new System.Drawing.Size(110, 21);
            this.txtfob.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(193, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 29;
            this.label13.Text = "FOB指导价";
            // 
            // cLookUpEdit1
            // 
            this.cLookUpEdit1.CodeTableName = "bs_codedict_Currency";
            this.cLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("KeyValue", this.dtsSku, "cost_price_currcd", true));
            this.cLookUpEdit1.EditValue = "";
            this.cLookUpEdit1.KeyValue = "";
            this.cLookUpEdit1.LastSelectRows = null;
            this.cLookUpEdit1.Location = new System.Drawing.Point(445, 13);
            this.cLookUpEdit1.Name = "cLookUpEdit1";
            this.cLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.cLookUpEdit1.Properties.CodeTableName = "bs_codedict_Currency";
            this.cLookUpEdit1.Properties.ReadOnly = true;
            this.cLookUpEdit1.ReadOnly = true;
            this.cLookUpEdit1.RemoteFilters = null;
            this.cLookUpEdit1.Size = new System.Drawing.Size(108, 21);
            this.cLookUpEdit1.TabIndex = 4;
            this.cLookUpEdit1.TextValue = "";
            // 
            // txtcostprice
            // 
            this.txtcostprice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsSku, "cost_price", true));
            this.txtcostprice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcostprice.Location = new System.Drawing.Point(77, 13);
            this.txtcostprice.Name = "txtcostprice";
            this.txtcostprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtcostprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtcostprice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtcostprice.Properties.DisplayFormat.FormatString = "0.##";
            this.txtcostprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtcostprice.Properties.EditFormat.FormatString = "0.##";
            this.txtcostprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtcostprice.Size = new System.Drawing.Size(110, 21);
            this.txtcostprice.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "工厂价";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cPictureControl1);
            this.groupBox4.Controls.Add(this.txtdescribe);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtlengthuom);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(566, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(270, 560);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "描述图片";
            // 
            // cPictureControl1
            // 
            this.cPictureControl1.FileName = null;
            this.cPictureControl1.KeyId = null;
            this.cPictureControl1.Location = new System.Drawing.Point(8, 40);
            this.cPictureControl1.MaxDataLength = 2097152;
            this.cPictureControl1.Name = "cPictureControl1";
            this.cPictureControl1.ReadOnly = false;
            this.cPictureControl1.Size = new System.Drawing.Size(253, 198);
            this.cPictureControl1.TabIndex = 4;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.*";
            this.openFileDialog1.Filter = "*.*|*.*";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(837, 560);
            this.panel3.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtModifyUser);
            this.groupBox5.Controls.Add(this.txtInputUser);
            this.groupBox5.Controls.Add(this.dteModify);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.dteInput);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 603);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(837, 35);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            // 
            // txtModifyUser
            // 
            this.txtModifyUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtsSku, "modify_user_code", true));
            this.txtModifyUser.Location = new System.Drawing.Point(371, 11);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 2;
            // 
            // txtInputUser
            // 
            this.txtInputUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dtsSku, "input_user_code", true));
            this.txtInputUser.Location = new System.Drawing.Point(89, 11);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 0;
            // 
            // dteModify
            // 
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dtsSku, "modify_date", true));
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(447, 11);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(87, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(268, 17);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 12);
            this.label38.TabIndex = 39;
            this.label38.Text = "最后修改人/时间";
            // 
            // dteInput
            // 
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dtsSku, "input_date", true));
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(165, 11);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(87, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 17);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 12);
            this.label40.TabIndex = 35;
            this.label40.Text = "录入人/时间";
            // 
            // FrmSkuEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 639);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolbar);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSkuEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "FrmSkuEdit";
            this.Text = "产品详细信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSkuEdit_FormClosing);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodelcn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialsEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txotherspc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeUom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdensity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtheight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskuname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskucode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskunameen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtorigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsupplyname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSkuKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcustomno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmainuom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskutypecd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlengthuom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnmaxsupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackmainpro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrossweight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnetweight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtvolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxvolumeuom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtareauom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageuom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtweightuom.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdskuattri)).EndInit();
            this.mnuSkuAttri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuAttri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvskuattri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEdit)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpcolname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnschemename)).EndInit();
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescribe.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeliveterm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnminorder.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.gpbQuotePrice.ResumeLayout(false);
            this.gpbQuotePrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteOfferDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtchgrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtforeignfob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            this.gpbLocalPrice.ResumeLayout(false);
            this.gpbLocalPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcostprice.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtsSkuPic)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrivoVik.Client.Controls.CToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit txtskutypecd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblskumodel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private PrivoVik.Client.Controls.CLookUpEdit txtpackageuom;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CLookUpEdit txtweightuom;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private PrivoVik.Client.Controls.CLookUpEdit ctxvolumeuom;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CLookUpEdit txtareauom;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraGrid.GridControl grdskuattri;
        private DevExpress.XtraGrid.Views.Grid.GridView grvskuattri;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.BindingSource dtsSku;
        private System.Windows.Forms.BindingSource dtsSkuAttri;
        private DevExpress.XtraGrid.Columns.GridColumn colattri_id;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_id;
        private DevExpress.XtraGrid.Columns.GridColumn colattri_name;
        private DevExpress.XtraGrid.Columns.GridColumn colattri_value;
        private System.Windows.Forms.ContextMenuStrip mnuSkuAttri;
        private System.Windows.Forms.ToolStripMenuItem btnAddAttri;
        private System.Windows.Forms.ToolStripMenuItem btnDelAttri;
        private DevExpress.XtraEditors.SpinEdit txtgrossweight;
        private DevExpress.XtraEditors.SpinEdit txtarea;
        private DevExpress.XtraEditors.SpinEdit txtnetweight;
        private DevExpress.XtraEditors.SpinEdit txtvolume;
        private DevExpress.XtraEditors.SpinEdit spnmaxsupply;
        private DevExpress.XtraEditors.SpinEdit spnminorder;
        private DevExpress.XtraEditors.MemoEdit txtdescribe;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SpinEdit txtdeliveterm;
        private PrivoVik.Client.Controls.CLookUpEdit txtmainuom;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit txtsupplyname;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit txtpackmainpro;
        private System.Windows.Forms.Label label31;
        private PrivoVik.Client.Controls.CLookUpEdit lueGroup;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.ButtonEdit btnSkuKind;
        private DevExpress.XtraEditors.ButtonEdit txtcustomno;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repEdit;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label34;
        private PrivoVik.Client.Controls.CTextEdit txtskunameen;
        private PrivoVik.Client.Controls.CTextEdit txtskumodel;
        private PrivoVik.Client.Controls.CTextEdit txtskuname;
        private PrivoVik.Client.Controls.CTextEdit txtskucode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem btnGetAttri;
        private DevExpress.XtraGrid.Columns.GridColumn colorderby;
        private PrivoVik.Client.Controls.CTextEdit txtMaterials;
        private System.Windows.Forms.Label lblmaterials;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.Label label37;
        private PrivoVik.Client.Controls.CTextEdit txtorigin;
        private PrivoVik.Client.Controls.CTextEdit cTextEdit1;
        private System.Windows.Forms.ToolStripDropDownButton btnNavigate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private PrivoVik.Client.Controls.CLookUpEdit txtlengthuom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox gpbQuotePrice;
        private DevExpress.XtraEditors.SpinEdit txtchgrate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.SpinEdit txtforeignfob;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private System.Windows.Forms.GroupBox gpbLocalPrice;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.SpinEdit txtfob;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CLookUpEdit cLookUpEdit1;
        private DevExpress.XtraEditors.SpinEdit txtcostprice;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CDateEdit dteOfferDate;
        private PrivoVik.Client.Common.Client.ctlAttachment ctl_Attachment;
        private System.Windows.Forms.BindingSource dtsSkuPic;
        private PrivoVik.Client.Common.Client.CPictureControl cPictureControl1;
        private PrivoVik.Client.Controls.CTextEdit txtheight;
        private PrivoVik.Client.Controls.CTextEdit txtwidth;
        private PrivoVik.Client.Controls.CTextEdit txtlength;
        private System.Windows.Forms.GroupBox groupBox5;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label38;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lbldensity;
        private PrivoVik.Client.Controls.CTextEdit txtdensity;
        private PrivoVik.Client.Controls.CLookUpEdit txtSizeUom;
        private PrivoVik.Client.Controls.CTextEdit txotherspc;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CTextEdit txtskumodelcn;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CTextEdit txtMaterialsEn;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdSkuList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkuList;
        private DevExpress.XtraGrid.Columns.GridColumn colcustid;
        private DevExpress.XtraGrid.Columns.GridColumn colcolmunname;
        private DevExpress.XtraGrid.Columns.GridColumn colusescheme;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colscheme;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnschemename;
        private DevExpress.XtraGrid.Columns.GridColumn coluserdefined;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddExpres;
        private System.Windows.Forms.ToolStripButton btnDelExpres;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkpcolname;
    }
}
