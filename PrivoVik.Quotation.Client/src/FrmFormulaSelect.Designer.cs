namespace PrivoVik.Quotation.Client
{
    partial class FrmFormulaSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtformula = new PrivoVik.Client.Controls.CMemoEdit();
            this.cboxtypename = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listfunction = new System.Windows.Forms.ListBox();
            this.listproject = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listcolumns = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxtable = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndouble = new System.Windows.Forms.Button();
            this.btnmodel = new System.Windows.Forms.Button();
            this.btncenter = new System.Windows.Forms.Button();
            this.btnContrary = new System.Windows.Forms.Button();
            this.btnor = new System.Windows.Forms.Button();
            this.btnand = new System.Windows.Forms.Button();
            this.btnminparentheses = new System.Windows.Forms.Button();
            this.btnbig = new System.Windows.Forms.Button();
            this.btnbigandequ = new System.Windows.Forms.Button();
            this.btneqeandless = new System.Windows.Forms.Button();
            this.btnless = new System.Windows.Forms.Button();
            this.btnnotequ = new System.Windows.Forms.Button();
            this.btnequ = new System.Windows.Forms.Button();
            this.btndiv = new System.Windows.Forms.Button();
            this.btnmul = new System.Windows.Forms.Button();
            this.btnsub = new System.Windows.Forms.Button();
            this.btnadd = new System.Windows.Forms.Button();
            this.txtremark = new PrivoVik.Client.Controls.CMemoEdit();
            this.btncheck = new System.Windows.Forms.Button();
            this.btncopy = new System.Windows.Forms.Button();
            this.btnclean = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtformula.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(573, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Location = new System.Drawing.Point(482, 506);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "项目公式:";
            // 
            // txtformula
            // 
            this.txtformula.Location = new System.Drawing.Point(12, 24);
            this.txtformula.Name = "txtformula";
            this.txtformula.Properties.MaxLength = 1000;
            this.txtformula.Size = new System.Drawing.Size(599, 94);
            this.txtformula.TabIndex = 67;
            // 
            // cboxtypename
            // 
            this.cboxtypename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxtypename.FormattingEnabled = true;
            this.cboxtypename.Location = new System.Drawing.Point(14, 163);
            this.cboxtypename.Name = "cboxtypename";
            this.cboxtypename.Size = new System.Drawing.Size(121, 20);
            this.cboxtypename.TabIndex = 68;
            this.cboxtypename.SelectedIndexChanged += new System.EventHandler(this.cboxtypename_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "函数类别:";
            // 
            // listfunction
            // 
            this.listfunction.FormattingEnabled = true;
            this.listfunction.ItemHeight = 12;
            this.listfunction.Location = new System.Drawing.Point(15, 189);
            this.listfunction.Name = "listfunction";
            this.listfunction.ScrollAlwaysVisible = true;
            this.listfunction.Size = new System.Drawing.Size(120, 172);
            this.listfunction.TabIndex = 70;
            this.listfunction.Click += new System.EventHandler(this.listfunction_Click);
            // 
            // listproject
            // 
            this.listproject.FormattingEnabled = true;
            this.listproject.ItemHeight = 12;
            this.listproject.Location = new System.Drawing.Point(141, 165);
            this.listproject.Name = "listproject";
            this.listproject.ScrollAlwaysVisible = true;
            this.listproject.Size = new System.Drawing.Size(120, 196);
            this.listproject.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(139, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 72;
            this.label3.Text = "项目:";
            // 
            // listcolumns
            // 
            this.listcolumns.FormattingEnabled = true;
            this.listcolumns.ItemHeight = 12;
            this.listcolumns.Location = new System.Drawing.Point(266, 201);
            this.listcolumns.Name = "listcolumns";
            this.listcolumns.ScrollAlwaysVisible = true;
            this.listcolumns.Size = new System.Drawing.Size(120, 160);
            this.listcolumns.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(264, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 74;
            this.label4.Text = "表:";
            // 
            // cboxtable
            // 
            this.cboxtable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxtable.FormattingEnabled = true;
            this.cboxtable.Location = new System.Drawing.Point(266, 163);
            this.cboxtable.Name = "cboxtable";
            this.cboxtable.Size = new System.Drawing.Size(121, 20);
            this.cboxtable.TabIndex = 73;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(267, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 76;
            this.label5.Text = "字段:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btndouble);
            this.groupBox1.Controls.Add(this.btnmodel);
            this.groupBox1.Controls.Add(this.btncenter);
            this.groupBox1.Controls.Add(this.btnContrary);
            this.groupBox1.Controls.Add(this.btnor);
            this.groupBox1.Controls.Add(this.btnand);
            this.groupBox1.Controls.Add(this.btnminparentheses);
            this.groupBox1.Controls.Add(this.btnbig);
            this.groupBox1.Controls.Add(this.btnbigandequ);
            this.groupBox1.Controls.Add(this.btneqeandless);
            this.groupBox1.Controls.Add(this.btnless);
            this.groupBox1.Controls.Add(this.btnnotequ);
            this.groupBox1.Controls.Add(this.btnequ);
            this.groupBox1.Controls.Add(this.btndiv);
            this.groupBox1.Controls.Add(this.btnmul);
            this.groupBox1.Controls.Add(this.btnsub);
            this.groupBox1.Controls.Add(this.btnadd);
            this.groupBox1.Location = new System.Drawing.Point(398, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(251, 213);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "符号";
            // 
            // btndouble
            // 
            this.btndouble.Location = new System.Drawing.Point(6, 90);
            this.btndouble.Name = "btndouble";
            this.btndouble.Size = new System.Drawing.Size(35, 23);
            this.btndouble.TabIndex = 16;
            this.btndouble.Text = "\"\"";
            this.btndouble.UseVisualStyleBackColor = true;
            this.btndouble.Click += new System.EventHandler(this.btndouble_Click);
            // 
            // btnmodel
            // 
            this.btnmodel.Location = new System.Drawing.Point(6, 148);
            this.btnmodel.Name = "btnmodel";
            this.btnmodel.Size = new System.Drawing.Size(58, 23);
            this.btnmodel.TabIndex = 15;
            this.btnmodel.Text = "取模";
            this.btnmodel.UseVisualStyleBackColor = true;
            this.btnmodel.Click += new System.EventHandler(this.btnmodel_Click);
            // 
            // btncenter
            // 
            this.btncenter.Location = new System.Drawing.Point(206, 58);
            this.btncenter.Name = "btncenter";
            this.btncenter.Size = new System.Drawing.Size(35, 23);
            this.btncenter.TabIndex = 14;
            this.btncenter.Text = "[]";
            this.btncenter.UseVisualStyleBackColor = true;
            this.btncenter.Click += new System.EventHandler(this.btncenter_Click);
            // 
            // btnContrary
            // 
            this.btnContrary.Location = new System.Drawing.Point(134, 119);
            this.btnContrary.Name = "btnContrary";
            this.btnContrary.Size = new System.Drawing.Size(58, 23);
            this.btnContrary.TabIndex = 13;
            this.btnContrary.Text = "取反";
            this.btnContrary.UseVisualStyleBackColor = true;
            this.btnContrary.Click += new System.EventHandler(this.btnContrary_Click);
            // 
            // btnor
            // 
            this.btnor.Location = new System.Drawing.Point(70, 119);
            this.btnor.Name = "btnor";
            this.btnor.Size = new System.Drawing.Size(58, 23);
            this.btnor.TabIndex = 12;
            this.btnor.Text = "或者";
            this.btnor.UseVisualStyleBackColor = true;
            this.btnor.Click += new System.EventHandler(this.btnor_Click);
            // 
            // btnand
            // 
            this.btnand.Location = new System.Drawing.Point(6, 119);
            this.btnand.Name = "btnand";
            this.btnand.Size = new System.Drawing.Size(58, 23);
            this.btnand.TabIndex = 11;
            this.btnand.Text = "并且";
            this.btnand.UseVisualStyleBackColor = true;
            this.btnand.Click += new System.EventHandler(this.btnand_Click);
            // 
            // btnminparentheses
            // 
            this.btnminparentheses.Location = new System.Drawing.Point(166, 58);
            this.btnminparentheses.Name = "btnminparentheses";
            this.btnminparentheses.Size = new System.Drawing.Size(35, 23);
            this.btnminparentheses.TabIndex = 10;
            this.btnminparentheses.Text = "()";
            this.btnminparentheses.UseVisualStyleBackColor = true;
            this.btnminparentheses.Click += new System.EventHandler(this.btnminparentheses_Click);
            // 
            // btnbig
            // 
            this.btnbig.Location = new System.Drawing.Point(126, 58);
            this.btnbig.Name = "btnbig";
            this.btnbig.Size = new System.Drawing.Size(35, 23);
            this.btnbig.TabIndex = 9;
            this.btnbig.Text = ">";
            this.btnbig.UseVisualStyleBackColor = true;
            this.btnbig.Click += new System.EventHandler(this.btnbig_Click);
            // 
            // btnbigandequ
            // 
            this.btnbigandequ.Location = new System.Drawing.Point(86, 58);
            this.btnbigandequ.Name = "btnbigandequ";
            this.btnbigandequ.Size = new System.Drawing.Size(35, 23);
            this.btnbigandequ.TabIndex = 8;
            this.btnbigandequ.Text = ">=";
            this.btnbigandequ.UseVisualStyleBackColor = true;
            this.btnbigandequ.Click += new System.EventHandler(this.btnbigandequ_Click);
            // 
            // btneqeandless
            // 
            this.btneqeandless.Location = new System.Drawing.Point(46, 58);
            this.btneqeandless.Name = "btneqeandless";
            this.btneqeandless.Size = new System.Drawing.Size(35, 23);
            this.btneqeandless.TabIndex = 7;
            this.btneqeandless.Text = "<=";
            this.btneqeandless.UseVisualStyleBackColor = true;
            this.btneqeandless.Click += new System.EventHandler(this.button8_Click);
            // 
            // btnless
            // 
            this.btnless.Location = new System.Drawing.Point(6, 58);
            this.btnless.Name = "btnless";
            this.btnless.Size = new System.Drawing.Size(35, 23);
            this.btnless.TabIndex = 6;
            this.btnless.Text = "<";
            this.btnless.UseVisualStyleBackColor = true;
            this.btnless.Click += new System.EventHandler(this.btnless_Click);
            // 
            // btnnotequ
            // 
            this.btnnotequ.Location = new System.Drawing.Point(206, 26);
            this.btnnotequ.Name = "btnnotequ";
            this.btnnotequ.Size = new System.Drawing.Size(35, 23);
            this.btnnotequ.TabIndex = 5;
            this.btnnotequ.Text = "!=";
            this.btnnotequ.UseVisualStyleBackColor = true;
            this.btnnotequ.Click += new System.EventHandler(this.btnnotequ_Click);
            // 
            // btnequ
            // 
            this.btnequ.Location = new System.Drawing.Point(166, 26);
            this.btnequ.Name = "btnequ";
            this.btnequ.Size = new System.Drawing.Size(35, 23);
            this.btnequ.TabIndex = 4;
            this.btnequ.Text = "=";
            this.btnequ.UseVisualStyleBackColor = true;
            this.btnequ.Click += new System.EventHandler(this.btnequ_Click);
            // 
            // btndiv
            // 
            this.btndiv.Location = new System.Drawing.Point(126, 26);
            this.btndiv.Name = "btndiv";
            this.btndiv.Size = new System.Drawing.Size(35, 23);
            this.btndiv.TabIndex = 3;
            this.btndiv.Text = "/";
            this.btndiv.UseVisualStyleBackColor = true;
            this.btndiv.Click += new System.EventHandler(this.btndiv_Click);
            // 
            // btnmul
            // 
            this.btnmul.Location = new System.Drawing.Point(86, 26);
            this.btnmul.Name = "btnmul";
            this.btnmul.Size = new System.Drawing.Size(35, 23);
            this.btnmul.TabIndex = 2;
            this.btnmul.Text = "*";
            this.btnmul.UseVisualStyleBackColor = true;
            this.btnmul.Click += new System.EventHandler(this.btnmul_Click);
            // 
            // btnsub
            // 
            this.btnsub.Location = new System.Drawing.Point(46, 26);
            this.btnsub.Name = "btnsub";
            this.btnsub.Size = new System.Drawing.Size(35, 23);
            this.btnsub.TabIndex = 1;
            this.btnsub.Text = "-";
            this.btnsub.UseVisualStyleBackColor = true;
            this.btnsub.Click += new System.EventHandler(this.btnsub_Click);
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(6, 26);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(35, 23);
            this.btnadd.TabIndex = 0;
            this.btnadd.Text = "+";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(15, 377);
            this.txtremark.Name = "txtremark";
            this.txtremark.Properties.MaxLength = 1000;
            this.txtremark.Properties.ReadOnly = true;
            this.txtremark.Size = new System.Drawing.Size(637, 123);
            this.txtremark.TabIndex = 78;
            // 
            // btncheck
            // 
            this.btncheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btncheck.Location = new System.Drawing.Point(617, 26);
            this.btncheck.Name = "btncheck";
            this.btncheck.Size = new System.Drawing.Size(75, 23);
            this.btncheck.TabIndex = 79;
            this.btncheck.Text = "正确性检查";
            this.btncheck.UseVisualStyleBackColor = true;
            this.btncheck.Click += new System.EventHandler(this.btncheck_Click);
            // 
            // btncopy
            // 
            this.btncopy.Location = new System.Drawing.Point(617, 54);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(75, 23);
            this.btncopy.TabIndex = 80;
            this.btncopy.Text = "复制";
            this.btncopy.UseVisualStyleBackColor = true;
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            // 
            // btnclean
            // 
            this.btnclean.Location = new System.Drawing.Point(617, 83);
            this.btnclean.Name = "btnclean";
            this.btnclean.Size = new System.Drawing.Size(75, 23);
            this.btnclean.TabIndex = 81;
            this.btnclean.Text = "清空";
            this.btnclean.UseVisualStyleBackColor = true;
            this.btnclean.Click += new System.EventHandler(this.btnclean_Click);
            // 
            // FrmFormulaSelect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(701, 534);
            this.Controls.Add(this.btnclean);
            this.Controls.Add(this.btncopy);
            this.Controls.Add(this.btncheck);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listcolumns);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboxtable);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listproject);
            this.Controls.Add(this.listfunction);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboxtypename);
            this.Controls.Add(this.txtformula);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmFormulaSelect";
            this.Text = "公式编辑器";
            this.Shown += new System.EventHandler(this.FrmFormulaSelect_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtformula.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CMemoEdit txtformula;
        private System.Windows.Forms.ComboBox cboxtypename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox listfunction;
        private System.Windows.Forms.ListBox listproject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listcolumns;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboxtable;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Controls.CMemoEdit txtremark;
        private System.Windows.Forms.Button btneqeandless;
        private System.Windows.Forms.Button btnless;
        private System.Windows.Forms.Button btnnotequ;
        private System.Windows.Forms.Button btnequ;
        private System.Windows.Forms.Button btndiv;
        private System.Windows.Forms.Button btnmul;
        private System.Windows.Forms.Button btnsub;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.Button btnand;
        private System.Windows.Forms.Button btnminparentheses;
        private System.Windows.Forms.Button btnbig;
        private System.Windows.Forms.Button btnbigandequ;
        private System.Windows.Forms.Button btndouble;
        private System.Windows.Forms.Button btnmodel;
        private System.Windows.Forms.Button btncenter;
        private System.Windows.Forms.Button btnContrary;
        private System.Windows.Forms.Button btnor;
        private System.Windows.Forms.Button btncheck;
        private System.Windows.Forms.Button btncopy;
        private System.Windows.Forms.Button btnclean;



    }
}
