namespace PrivoVik.Product.Client
{
    partial class FrmSkuFilter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.luegroupid = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtskucode = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtskunameen = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtlength = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtskumodel = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lueSupplyid = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSkuKind = new DevExpress.XtraEditors.ButtonEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtskutypecd = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.textattri = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtskuname = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtmaterials = new DevExpress.XtraEditors.TextEdit();
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.txtheight = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtwidth = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtskumodelcn = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.luegroupid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskucode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskunameen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplyid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSkuKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskutypecd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textattri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskuname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmaterials.Properties)).BeginInit();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtheight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwidth.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodelcn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(333, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "分  组";
            // 
            // luegroupid
            // 
            this.luegroupid.CodeTableName = "bs_sku_group";
            this.luegroupid.EditValue = "";
            this.luegroupid.KeyValue = "";
            this.luegroupid.LastSelectRows = null;
            this.luegroupid.Location = new System.Drawing.Point(389, 15);
            this.luegroupid.Name = "luegroupid";
            this.luegroupid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luegroupid.Properties.CodeTableName = "bs_sku_group";
            this.luegroupid.ReadOnly = false;
            this.luegroupid.RemoteFilters = null;
            this.luegroupid.Size = new System.Drawing.Size(125, 21);
            this.luegroupid.TabIndex = 9;
            this.luegroupid.TextValue = "";
            // 
            // txtskucode
            // 
            this.txtskucode.Location = new System.Drawing.Point(389, 39);
            this.txtskucode.Name = "txtskucode";
            this.txtskucode.Size = new System.Drawing.Size(125, 21);
            this.txtskucode.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(333, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "编  码";
            // 
            // txtskunameen
            // 
            this.txtskunameen.Location = new System.Drawing.Point(61, 111);
            this.txtskunameen.Name = "txtskunameen";
            this.txtskunameen.Size = new System.Drawing.Size(261, 21);
            this.txtskunameen.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "英文品名";
            // 
            // txtlength
            // 
            this.txtlength.Location = new System.Drawing.Point(61, 39);
            this.txtlength.Name = "txtlength";
            this.txtlength.Size = new System.Drawing.Size(62, 21);
            this.txtlength.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "长";
            // 
            // txtskumodel
            // 
            this.txtskumodel.Location = new System.Drawing.Point(95, 63);
            this.txtskumodel.Name = "txtskumodel";
            this.txtskumodel.Size = new System.Drawing.Size(227, 21);
            this.txtskumodel.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "加工方式(英文)";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(120, 206);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lueSupplyid
            // 
            this.lueSupplyid.CodeTableName = "scm_info";
            this.lueSupplyid.EditValue = "";
            this.lueSupplyid.KeyValue = "";
            this.lueSupplyid.LastSelectRows = null;
            this.lueSupplyid.Location = new System.Drawing.Point(60, 135);
            this.lueSupplyid.Name = "lueSupplyid";
            this.lueSupplyid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplyid.Properties.CodeTableName = "scm_info";
            this.lueSupplyid.ReadOnly = false;
            this.lueSupplyid.RemoteFilters = null;
            this.lueSupplyid.Size = new System.Drawing.Size(261, 21);
            this.lueSupplyid.TabIndex = 8;
            this.lueSupplyid.TextValue = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "供应商";
            // 
            // btnSkuKind
            // 
            this.btnSkuKind.Location = new System.Drawing.Point(389, 63);
            this.btnSkuKind.Name = "btnSkuKind";
            this.btnSkuKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSkuKind.Size = new System.Drawing.Size(125, 21);
            this.btnSkuKind.TabIndex = 6;
            this.btnSkuKind.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSkuKind_ButtonClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(333, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "产品类目";
            // 
            // txtskutypecd
            // 
            this.txtskutypecd.CodeTableName = "bs_codedict_skutype";
            this.txtskutypecd.EditValue = "";
            this.txtskutypecd.KeyValue = "";
            this.txtskutypecd.LastSelectRows = null;
            this.txtskutypecd.Location = new System.Drawing.Point(389, 87);
            this.txtskutypecd.Name = "txtskutypecd";
            this.txtskutypecd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.txtskutypecd.Properties.CodeTableName = "bs_codedict_skutype";
            this.txtskutypecd.ReadOnly = false;
            this.txtskutypecd.RemoteFilters = null;
            this.txtskutypecd.Size = new System.Drawing.Size(125, 21);
            this.txtskutypecd.TabIndex = 7;
            this.txtskutypecd.TextValue = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(333, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "产品类型";
            // 
            // textattri
            // 
            this.textattri.Location = new System.Drawing.Point(389, 111);
            this.textattri.Name = "textattri";
            this.textattri.Size = new System.Drawing.Size(125, 21);
            this.textattri.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(333, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "附加属性";
            // 
            // txtskuname
            // 
            this.txtskuname.Location = new System.Drawing.Point(61, 15);
            this.txtskuname.Name = "txtskuname";
            this.txtskuname.Size = new System.Drawing.Size(100, 21);
            this.txtskuname.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "中文品名";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Location = new System.Drawing.Point(224, 206);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "重置";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(167, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "石  种";
            // 
            // txtmaterials
            // 
            this.txtmaterials.Location = new System.Drawing.Point(222, 15);
            this.txtmaterials.Name = "txtmaterials";
            this.txtmaterials.Size = new System.Drawing.Size(100, 21);
            this.txtmaterials.TabIndex = 10;
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.txtskumodelcn);
            this.gpbFilter.Controls.Add(this.label15);
            this.gpbFilter.Controls.Add(this.txtheight);
            this.gpbFilter.Controls.Add(this.label14);
            this.gpbFilter.Controls.Add(this.txtwidth);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.txtmaterials);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.label12);
            this.gpbFilter.Controls.Add(this.textattri);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtskutypecd);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.txtskumodel);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.txtlength);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.txtskuname);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.luegroupid);
            this.gpbFilter.Controls.Add(this.txtskucode);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.txtskunameen);
            this.gpbFilter.Controls.Add(this.btnSkuKind);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.lueSupplyid);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(523, 161);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "条件";
            // 
            // txtheight
            // 
            this.txtheight.Location = new System.Drawing.Point(260, 39);
            this.txtheight.Name = "txtheight";
            this.txtheight.Size = new System.Drawing.Size(62, 21);
            this.txtheight.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(237, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "厚";
            // 
            // txtwidth
            // 
            this.txtwidth.Location = new System.Drawing.Point(159, 39);
            this.txtwidth.Name = "txtwidth";
            this.txtwidth.Size = new System.Drawing.Size(62, 21);
            this.txtwidth.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(134, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "宽";
            // 
            // gpbIndex
            // 
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label13);
            this.gpbIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbIndex.Location = new System.Drawing.Point(0, 161);
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.Size = new System.Drawing.Size(523, 38);
            this.gpbIndex.TabIndex = 1;
            this.gpbIndex.TabStop = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.EditValue = "";
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Location = new System.Drawing.Point(162, 12);
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.Size = new System.Drawing.Size(54, 21);
            this.lueIndexType.TabIndex = 1;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_SkuIndexField";
            this.lueIndexField.EditValue = "";
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Location = new System.Drawing.Point(61, 12);
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_SkuIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.Size = new System.Drawing.Size(100, 21);
            this.lueIndexField.TabIndex = 0;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "按";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "排序";
            // 
            // txtskumodelcn
            // 
            this.txtskumodelcn.Location = new System.Drawing.Point(95, 87);
            this.txtskumodelcn.Name = "txtskumodelcn";
            this.txtskumodelcn.Size = new System.Drawing.Size(227, 21);
            this.txtskumodelcn.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "加工方式(中文)";
            // 
            // FrmSkuFilter
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(523, 236);
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.gpbFilter);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSkuFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "条件设置";
            ((System.ComponentModel.ISupportInitialize)(this.luegroupid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskucode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskunameen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplyid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSkuKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskutypecd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textattri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskuname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmaterials.Properties)).EndInit();
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtheight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwidth.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtskumodelcn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLookUpEdit luegroupid;
        private DevExpress.XtraEditors.TextEdit txtskucode;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtskunameen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtlength;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtskumodel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplyid;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ButtonEdit btnSkuKind;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CLookUpEdit txtskutypecd;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit textattri;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtskuname;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtmaterials;
        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtheight;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtwidth;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtskumodelcn;
        private System.Windows.Forms.Label label15;
    }
}
