namespace PrivoVik.Shipping.Client
{
    partial class FrmNewBox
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewBox));
            this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnAddSku = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cLableMustInputMark3 = new PrivoVik.Client.Controls.CLableMustInputMark();
            this.luePackingType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.spnPackages = new DevExpress.XtraEditors.SpinEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.spnvolume = new DevExpress.XtraEditors.SpinEdit();
            this.lkpcontainertype = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label123 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtContainerno = new DevExpress.XtraEditors.TextEdit();
            this.spnwidth = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spnheight = new DevExpress.XtraEditors.SpinEdit();
            this.txtboxno = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.spnlength = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnDelSku = new System.Windows.Forms.Button();
            this.btnSelectSku = new System.Windows.Forms.Button();
            this.grdSku = new DevExpress.XtraGrid.GridControl();
            this.grvSku = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colskuindex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemSpinEdit1 = new PrivoVik.Client.Controls.CRepositoryItemSpinEdit();
            this.colwidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colheight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collength_uom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistLengthtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmaterials_en = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_name_cn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsku_name_en = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeights = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colLengthWigthUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeightUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.spnlengthtotal = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.spncai = new DevExpress.XtraEditors.SpinEdit();
            this.spnGrossWeight = new DevExpress.XtraEditors.SpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.spnquantity = new DevExpress.XtraEditors.SpinEdit();
            this.spnsumvolume = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.spnarea = new DevExpress.XtraEditors.SpinEdit();
            this.spnNetWeight = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luePackingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPackages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnvolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpcontainertype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnwidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnheight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtboxno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnlength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnlengthtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spncai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnGrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnquantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnsumvolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNetWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cToolStrip1
            // 
            this.cToolStrip1.IsStyleControl = false;
            this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnUnselectAll,
            this.toolStripSeparator1,
            this.btnQuery,
            this.btnAddSku,
            this.btnDel,
            this.btnSave,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnClose});
            this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.cToolStrip1.Name = "cToolStrip1";
            this.cToolStrip1.Size = new System.Drawing.Size(874, 25);
            this.cToolStrip1.TabIndex = 30;
            this.cToolStrip1.Text = "cToolStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::PrivoVik.Shipping.Client.Properties.Resources.全选;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(49, 22);
            this.btnSelectAll.Text = "全选";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Image = global::PrivoVik.Shipping.Client.Properties.Resources.全不选;
            this.btnUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(61, 22);
            this.btnUnselectAll.Text = "全不选";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::PrivoVik.Shipping.Client.Properties.Resources.查找;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(49, 22);
            this.btnQuery.Text = "查询";
            this.btnQuery.Visible = false;
            // 
            // btnAddSku
            // 
            this.btnAddSku.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSku.Image")));
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(73, 22);
            this.btnAddSku.Text = "添加产品";
            // 
            // btnDel
            // 
            this.btnDel.Image = global::PrivoVik.Shipping.Client.Properties.Resources.Delete;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(73, 22);
            this.btnDel.Text = "删除产品";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.Shipping.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 22);
            this.btnSave.Text = "保存";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.Shipping.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(49, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.Shipping.Client.Properties.Resources.关闭;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 22);
            this.btnClose.Text = "关闭";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cLableMustInputMark3);
            this.groupBox1.Controls.Add(this.luePackingType);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.spnPackages);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.spnvolume);
            this.groupBox1.Controls.Add(this.lkpcontainertype);
            this.groupBox1.Controls.Add(this.label123);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtContainerno);
            this.groupBox1.Controls.Add(this.spnwidth);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.spnheight);
            this.groupBox1.Controls.Add(this.txtboxno);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.spnlength);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(874, 78);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            // 
            // cLableMustInputMark3
            // 
            this.cLableMustInputMark3.Location = new System.Drawing.Point(731, 19);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 294;
            // 
            // luePackingType
            // 
            this.luePackingType.CodeTableName = "bs_codedict_packing_type";
            this.luePackingType.EditValue = "";
            this.luePackingType.KeyValue = "";
            this.luePackingType.LastSelectRows = null;
            this.luePackingType.Location = new System.Drawing.Point(757, 14);
            this.luePackingType.Name = "luePackingType";
            this.luePackingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luePackingType.Properties.CodeTableName = "bs_codedict_packing_type";
            this.luePackingType.ReadOnly = false;
            this.luePackingType.RemoteFilters = null;
            this.luePackingType.Size = new System.Drawing.Size(110, 21);
            this.luePackingType.TabIndex = 292;
            this.luePackingType.TextValue = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(681, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 293;
            this.label16.Text = "装箱方式";
            // 
            // spnPackages
            // 
            this.spnPackages.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPackages.Location = new System.Drawing.Point(757, 44);
            this.spnPackages.Name = "spnPackages";
            this.spnPackages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnPackages.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnPackages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnPackages.Properties.EditFormat.FormatString = "0.###";
            this.spnPackages.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnPackages.Size = new System.Drawing.Size(110, 21);
            this.spnPackages.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(683, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 291;
            this.label15.Text = "件   数";
            // 
            // spnvolume
            // 
            this.spnvolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnvolume.Location = new System.Drawing.Point(563, 42);
            this.spnvolume.Name = "spnvolume";
            this.spnvolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnvolume.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnvolume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnvolume.Properties.EditFormat.FormatString = "0.###";
            this.spnvolume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnvolume.Properties.ReadOnly = true;
            this.spnvolume.Size = new System.Drawing.Size(111, 21);
            this.spnvolume.TabIndex = 6;
            // 
            // lkpcontainertype
            // 
            this.lkpcontainertype.CodeTableName = "bs_codedict_container_type";
            this.lkpcontainertype.EditValue = "";
            this.lkpcontainertype.KeyValue = "";
            this.lkpcontainertype.LastSelectRows = null;
            this.lkpcontainertype.Location = new System.Drawing.Point(563, 14);
            this.lkpcontainertype.Name = "lkpcontainertype";
            this.lkpcontainertype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpcontainertype.Properties.CodeTableName = "bs_codedict_container_type";
            this.lkpcontainertype.ReadOnly = false;
            this.lkpcontainertype.RemoteFilters = null;
            this.lkpcontainertype.Size = new System.Drawing.Size(110, 21);
            this.lkpcontainertype.TabIndex = 2;
            this.lkpcontainertype.TextValue = "";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(494, 18);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(53, 12);
            this.label123.TabIndex = 287;
            this.label123.Text = "货柜类型";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(222, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "货柜号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(494, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "箱体积(M3)";
            // 
            // txtContainerno
            // 
            this.txtContainerno.Location = new System.Drawing.Point(276, 15);
            this.txtContainerno.Name = "txtContainerno";
            this.txtContainerno.Properties.MaxLength = 20;
            this.txtContainerno.Size = new System.Drawing.Size(206, 21);
            this.txtContainerno.TabIndex = 1;
            // 
            // spnwidth
            // 
            this.spnwidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnwidth.Location = new System.Drawing.Point(244, 43);
            this.spnwidth.Name = "spnwidth";
            this.spnwidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnwidth.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnwidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnwidth.Properties.EditFormat.FormatString = "0.###";
            this.spnwidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnwidth.Size = new System.Drawing.Size(97, 21);
            this.spnwidth.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(360, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "高";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "箱    号";
            // 
            // spnheight
            // 
            this.spnheight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnheight.Location = new System.Drawing.Point(387, 43);
            this.spnheight.Name = "spnheight";
            this.spnheight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnheight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnheight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnheight.Properties.EditFormat.FormatString = "0.###";
            this.spnheight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnheight.Size = new System.Drawing.Size(95, 21);
            this.spnheight.TabIndex = 5;
            // 
            // txtboxno
            // 
            this.txtboxno.Location = new System.Drawing.Point(77, 15);
            this.txtboxno.Name = "txtboxno";
            this.txtboxno.Properties.MaxLength = 10;
            this.txtboxno.Size = new System.Drawing.Size(131, 21);
            this.txtboxno.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "宽";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "箱尺寸(MM)";
            // 
            // spnlength
            // 
            this.spnlength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnlength.Location = new System.Drawing.Point(123, 43);
            this.spnlength.Name = "spnlength";
            this.spnlength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnlength.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnlength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnlength.Properties.EditFormat.FormatString = "0.###";
            this.spnlength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnlength.Size = new System.Drawing.Size(85, 21);
            this.spnlength.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "长";
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(638, 220);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 19;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(704, 220);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Visible = false;
            // 
            // btnDelSku
            // 
            this.btnDelSku.Location = new System.Drawing.Point(644, 220);
            this.btnDelSku.Name = "btnDelSku";
            this.btnDelSku.Size = new System.Drawing.Size(75, 23);
            this.btnDelSku.TabIndex = 17;
            this.btnDelSku.Text = "移除产品";
            this.btnDelSku.UseVisualStyleBackColor = true;
            this.btnDelSku.Visible = false;
            // 
            // btnSelectSku
            // 
            this.btnSelectSku.Location = new System.Drawing.Point(638, 211);
            this.btnSelectSku.Name = "btnSelectSku";
            this.btnSelectSku.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSku.TabIndex = 16;
            this.btnSelectSku.Text = "选择产品";
            this.btnSelectSku.UseVisualStyleBackColor = true;
            this.btnSelectSku.Visible = false;
            // 
            // grdSku
            // 
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(0, 103);
            this.grdSku.MainView = this.grvSku;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cRepositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1});
            this.grdSku.Size = new System.Drawing.Size(874, 295);
            this.grdSku.TabIndex = 32;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSku});
            // 
            // grvSku
            // 
            this.grvSku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colskuindex,
            this.collength,
            this.colwidth,
            this.colheight,
            this.collength_uom,
            this.colmaterials,
            this.colquantity,
            this.collistLengthtotal,
            this.colarea,
            this.colVolume,
            this.colcai,
            this.colmaterials_en,
            this.colsku_name_cn,
            this.colsku_name_en,
            this.colNetWeight,
            this.colGrossWeight,
            this.colLengths,
            this.colWidths,
            this.colHeights,
            this.colQuantityUom,
            this.colLengthWigthUom,
            this.colHeightUom});
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "1";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 36;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colskuindex
            // 
            this.colskuindex.Caption = "序号";
            this.colskuindex.FieldName = "sku_index";
            this.colskuindex.Name = "colskuindex";
            this.colskuindex.OptionsColumn.ReadOnly = true;
            this.colskuindex.Width = 50;
            // 
            // collength
            // 
            this.collength.Caption = "长度";
            this.collength.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.collength.FieldName = "length";
            this.collength.Name = "collength";
            this.collength.OptionsColumn.ReadOnly = true;
            this.collength.Visible = true;
            this.collength.VisibleIndex = 5;
            // 
            // cRepositoryItemSpinEdit1
            // 
            this.cRepositoryItemSpinEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cRepositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
            this.cRepositoryItemSpinEdit1.AutoHeight = false;
            this.cRepositoryItemSpinEdit1.Digits = 0;
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cRepositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cRepositoryItemSpinEdit1.Name = "cRepositoryItemSpinEdit1";
            // 
            // colwidth
            // 
            this.colwidth.Caption = "宽度";
            this.colwidth.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colwidth.FieldName = "width";
            this.colwidth.Name = "colwidth";
            this.colwidth.OptionsColumn.ReadOnly = true;
            this.colwidth.Visible = true;
            this.colwidth.VisibleIndex = 6;
            // 
            // colheight
            // 
            this.colheight.Caption = "厚度";
            this.colheight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colheight.FieldName = "height";
            this.colheight.Name = "colheight";
            this.colheight.OptionsColumn.ReadOnly = true;
            this.colheight.Visible = true;
            this.colheight.VisibleIndex = 7;
            // 
            // collength_uom
            // 
            this.collength_uom.Caption = "尺寸单位";
            this.collength_uom.FieldName = "length_uom";
            this.collength_uom.Name = "collength_uom";
            this.collength_uom.OptionsColumn.ReadOnly = true;
            this.collength_uom.Width = 65;
            // 
            // colmaterials
            // 
            this.colmaterials.Caption = "石种";
            this.colmaterials.FieldName = "materials";
            this.colmaterials.Name = "colmaterials";
            this.colmaterials.OptionsColumn.ReadOnly = true;
            this.colmaterials.Visible = true;
            this.colmaterials.VisibleIndex = 3;
            // 
            // colquantity
            // 
            this.colquantity.Caption = "装箱数量";
            this.colquantity.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colquantity.FieldName = "quantity";
            this.colquantity.Name = "colquantity";
            this.colquantity.Visible = true;
            this.colquantity.VisibleIndex = 8;
            // 
            // collistLengthtotal
            // 
            this.collistLengthtotal.Caption = "米数";
            this.collistLengthtotal.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.collistLengthtotal.FieldName = "Length_total";
            this.collistLengthtotal.Name = "collistLengthtotal";
            this.collistLengthtotal.Visible = true;
            this.collistLengthtotal.VisibleIndex = 10;
            // 
            // colarea
            // 
            this.colarea.Caption = "面积";
            this.colarea.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colarea.FieldName = "area";
            this.colarea.Name = "colarea";
            this.colarea.Visible = true;
            this.colarea.VisibleIndex = 9;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "体积";
            this.colVolume.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 11;
            // 
            // colcai
            // 
            this.colcai.Caption = "才数";
            this.colcai.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colcai.FieldName = "cai";
            this.colcai.Name = "colcai";
            this.colcai.Visible = true;
            this.colcai.VisibleIndex = 12;
            // 
            // colmaterials_en
            // 
            this.colmaterials_en.Caption = "客户石种";
            this.colmaterials_en.FieldName = "materials_en";
            this.colmaterials_en.Name = "colmaterials_en";
            this.colmaterials_en.OptionsColumn.ReadOnly = true;
            this.colmaterials_en.Visible = true;
            this.colmaterials_en.VisibleIndex = 4;
            // 
            // colsku_name_cn
            // 
            this.colsku_name_cn.Caption = "中文品名";
            this.colsku_name_cn.FieldName = "sku_name_cn";
            this.colsku_name_cn.Name = "colsku_name_cn";
            this.colsku_name_cn.OptionsColumn.ReadOnly = true;
            this.colsku_name_cn.Visible = true;
            this.colsku_name_cn.VisibleIndex = 1;
            // 
            // colsku_name_en
            // 
            this.colsku_name_en.Caption = "英文品名";
            this.colsku_name_en.FieldName = "sku_name_en";
            this.colsku_name_en.Name = "colsku_name_en";
            this.colsku_name_en.OptionsColumn.ReadOnly = true;
            this.colsku_name_en.Visible = true;
            this.colsku_name_en.VisibleIndex = 2;
            // 
            // colNetWeight
            // 
            this.colNetWeight.Caption = "净重";
            this.colNetWeight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colNetWeight.FieldName = "net_weight";
            this.colNetWeight.Name = "colNetWeight";
            this.colNetWeight.Visible = true;
            this.colNetWeight.VisibleIndex = 13;
            // 
            // colGrossWeight
            // 
            this.colGrossWeight.Caption = "毛重";
            this.colGrossWeight.ColumnEdit = this.cRepositoryItemSpinEdit1;
            this.colGrossWeight.FieldName = "gross_weight";
            this.colGrossWeight.Name = "colGrossWeight";
            this.colGrossWeight.Visible = true;
            this.colGrossWeight.VisibleIndex = 14;
            // 
            // colLengths
            // 
            this.colLengths.Caption = "长度(MM)";
            this.colLengths.FieldName = "lengths";
            this.colLengths.Name = "colLengths";
            this.colLengths.OptionsColumn.ReadOnly = true;
            // 
            // colWidths
            // 
            this.colWidths.Caption = "宽度(MM)";
            this.colWidths.FieldName = "widths";
            this.colWidths.Name = "colWidths";
            this.colWidths.OptionsColumn.ReadOnly = true;
            // 
            // colHeights
            // 
            this.colHeights.Caption = "厚度(MM)";
            this.colHeights.FieldName = "heights";
            this.colHeights.Name = "colHeights";
            this.colHeights.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityUom
            // 
            this.colQuantityUom.Caption = "装箱单位";
            this.colQuantityUom.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.colQuantityUom.FieldName = "quantity_uom";
            this.colQuantityUom.Name = "colQuantityUom";
            this.colQuantityUom.Visible = true;
            this.colQuantityUom.VisibleIndex = 15;
            // 
            // cRepositoryItemLookUpEdit1
            // 
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_unit";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            // 
            // colLengthWigthUom
            // 
            this.colLengthWigthUom.Caption = "长宽单位";
            this.colLengthWigthUom.FieldName = "length_width_uom";
            this.colLengthWigthUom.Name = "colLengthWigthUom";
            this.colLengthWigthUom.OptionsColumn.ReadOnly = true;
            // 
            // colHeightUom
            // 
            this.colHeightUom.Caption = "厚度单位";
            this.colHeightUom.FieldName = "height_uom";
            this.colHeightUom.Name = "colHeightUom";
            this.colHeightUom.OptionsColumn.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.spnlengthtotal);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.spncai);
            this.groupBox2.Controls.Add(this.spnGrossWeight);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.spnquantity);
            this.groupBox2.Controls.Add(this.spnsumvolume);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.spnarea);
            this.groupBox2.Controls.Add(this.spnNetWeight);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 398);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(874, 70);
            this.groupBox2.TabIndex = 293;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "装箱汇总";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 12);
            this.label13.TabIndex = 312;
            this.label13.Text = "装箱米数(M)";
            // 
            // spnlengthtotal
            // 
            this.spnlengthtotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnlengthtotal.Location = new System.Drawing.Point(79, 20);
            this.spnlengthtotal.Name = "spnlengthtotal";
            this.spnlengthtotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnlengthtotal.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnlengthtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnlengthtotal.Properties.EditFormat.FormatString = "0.###";
            this.spnlengthtotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnlengthtotal.Properties.ReadOnly = true;
            this.spnlengthtotal.Size = new System.Drawing.Size(117, 21);
            this.spnlengthtotal.TabIndex = 302;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 311;
            this.label12.Text = "装箱才数";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(424, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 313;
            this.label14.Text = "装箱毛重(KG)";
            // 
            // spncai
            // 
            this.spncai.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spncai.Location = new System.Drawing.Point(78, 45);
            this.spncai.Name = "spncai";
            this.spncai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spncai.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spncai.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spncai.Properties.EditFormat.FormatString = "0.###";
            this.spncai.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spncai.Properties.ReadOnly = true;
            this.spncai.Size = new System.Drawing.Size(118, 21);
            this.spncai.TabIndex = 305;
            // 
            // spnGrossWeight
            // 
            this.spnGrossWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnGrossWeight.Location = new System.Drawing.Point(507, 46);
            this.spnGrossWeight.Name = "spnGrossWeight";
            this.spnGrossWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnGrossWeight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnGrossWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnGrossWeight.Properties.EditFormat.FormatString = "0.###";
            this.spnGrossWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnGrossWeight.Size = new System.Drawing.Size(109, 21);
            this.spnGrossWeight.TabIndex = 307;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(423, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 310;
            this.label11.Text = "装箱体积(M3)";
            // 
            // spnquantity
            // 
            this.spnquantity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnquantity.Location = new System.Drawing.Point(694, 46);
            this.spnquantity.Name = "spnquantity";
            this.spnquantity.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.spnquantity.Properties.Appearance.Options.UseBackColor = true;
            this.spnquantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnquantity.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnquantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnquantity.Properties.EditFormat.FormatString = "0.###";
            this.spnquantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnquantity.Properties.ReadOnly = true;
            this.spnquantity.Size = new System.Drawing.Size(110, 21);
            this.spnquantity.TabIndex = 13;
            // 
            // spnsumvolume
            // 
            this.spnsumvolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnsumvolume.Location = new System.Drawing.Point(506, 20);
            this.spnsumvolume.Name = "spnsumvolume";
            this.spnsumvolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnsumvolume.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnsumvolume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnsumvolume.Properties.EditFormat.FormatString = "0.###";
            this.spnsumvolume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnsumvolume.Properties.ReadOnly = true;
            this.spnsumvolume.Size = new System.Drawing.Size(110, 21);
            this.spnsumvolume.TabIndex = 304;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(632, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "每件装量";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 309;
            this.label7.Text = "装箱面积(M2)";
            // 
            // spnarea
            // 
            this.spnarea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnarea.Location = new System.Drawing.Point(293, 20);
            this.spnarea.Name = "spnarea";
            this.spnarea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnarea.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnarea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnarea.Properties.EditFormat.FormatString = "0.###";
            this.spnarea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnarea.Properties.ReadOnly = true;
            this.spnarea.Size = new System.Drawing.Size(113, 21);
            this.spnarea.TabIndex = 303;
            // 
            // spnNetWeight
            // 
            this.spnNetWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnNetWeight.Location = new System.Drawing.Point(293, 46);
            this.spnNetWeight.Name = "spnNetWeight";
            this.spnNetWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.spnNetWeight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnNetWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnNetWeight.Properties.EditFormat.FormatString = "0.###";
            this.spnNetWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnNetWeight.Size = new System.Drawing.Size(113, 21);
            this.spnNetWeight.TabIndex = 306;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(208, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 308;
            this.label6.Text = "装箱净重(KG)";
            // 
            // FrmNewBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 468);
            this.Controls.Add(this.grdSku);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cToolStrip1);
            this.Controls.Add(this.btnSelectSku);
            this.Controls.Add(this.btnDelSku);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancle);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmNewBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "FrmNewBox";
            this.Text = "箱号编辑";
            this.cToolStrip1.ResumeLayout(false);
            this.cToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luePackingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPackages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnvolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpcontainertype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnwidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnheight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtboxno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnlength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnlengthtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spncai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnquantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnsumvolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnNetWeight.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripButton btnAddSku;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SpinEdit spnvolume;
        private PrivoVik.Client.Controls.CLookUpEdit lkpcontainertype;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtContainerno;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDelSku;
        private System.Windows.Forms.Button btnSelectSku;
        private DevExpress.XtraEditors.SpinEdit spnwidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit spnheight;
        private DevExpress.XtraEditors.TextEdit txtboxno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SpinEdit spnlength;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl grdSku;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colskuindex;
        private DevExpress.XtraGrid.Columns.GridColumn collength;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colwidth;
        private DevExpress.XtraGrid.Columns.GridColumn colheight;
        private DevExpress.XtraGrid.Columns.GridColumn colmaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colquantity;
        private DevExpress.XtraGrid.Columns.GridColumn collistLengthtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colarea;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colcai;
        private DevExpress.XtraGrid.Columns.GridColumn colmaterials_en;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_name_cn;
        private DevExpress.XtraGrid.Columns.GridColumn colsku_name_en;
        private DevExpress.XtraGrid.Columns.GridColumn collength_uom;
        private System.Windows.Forms.ToolStripButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn colNetWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossWeight;
        private DevExpress.XtraEditors.SpinEdit spnPackages;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SpinEdit spnlengthtotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SpinEdit spncai;
        private DevExpress.XtraEditors.SpinEdit spnGrossWeight;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit spnquantity;
        private DevExpress.XtraEditors.SpinEdit spnsumvolume;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit spnarea;
        private DevExpress.XtraEditors.SpinEdit spnNetWeight;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn colLengths;
        private DevExpress.XtraGrid.Columns.GridColumn colWidths;
        private DevExpress.XtraGrid.Columns.GridColumn colHeights;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityUom;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthWigthUom;
        private DevExpress.XtraGrid.Columns.GridColumn colHeightUom;
        private PrivoVik.Client.Controls.CLookUpEdit luePackingType;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark3;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
    }
}
