/*
 * Edits company records through a server business object and a typed dataset, with a tree of
 * companies on the left and bound editors on the right. Init loads rows with Select, merges them
 * into the dataset and binds its table to one BindingSource that feeds both the tree and the
 * editors. Moving the current row reloads the logo and seal pictures from that row's key columns.
 * Saving commits the edits, checks required fields, stores any changed picture and writes its key
 * into the row, then sends only the changed rows to the server. CanClose settles pending changes
 * by saving, discarding or cancelling, and refresh and delete both go through it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace PrivoVik.BaseData.Client
{
    public class FrmCompanyInfo : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Only the controls are built here; loading and binding wait for Init.
        /// </summary>
        public FrmCompanyInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on first access from a fully qualified server type name and then reused for the
        /// life of the form.
        /// </summary>
        private IBizBase m_bizCompany;
        private IBizBase bizCompany
        {
            get
            {
                if (m_bizCompany == null)
                {
                    m_bizCompany = (IBizBase) CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo");
                }
                return m_bizCompany;
            }
        }

        /// <summary>
        /// The same dataset instance is kept for the life of the form. GetCompanyInfo clears and
        /// merges into it rather than replacing it, so the binding made in SetDataBinding stays
        /// attached to the same table.
        /// </summary>
        private CDsBsCompanyInfo m_dsCompany;
        private CDsBsCompanyInfo dsCompany
        {
            get
            {
                if(m_dsCompany==null)
                {
                    m_dsCompany = new CDsBsCompanyInfo();
                }
                return m_dsCompany;
            }
        }

        /// <summary>
        /// 初始化布局相关的参数及方法
        /// </summary>
        /// <param name="args"></param>
        public override void Init(string args)
        {
            // Order matters: handlers are attached first, then data is loaded, and only then
            // bound, so the table already has at least one row when the tree is built.
            base.Init(args);
            InitEvent();
            GetCompanyInfo();
            SetDataBinding();
        }

        //初始化事件
        void InitEvent()
        {
            //保存事件
            btnSave.Click += new EventHandler(btnSave_Click);
            //取消
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //刷新
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            //关闭
            btnClose.Click+=new EventHandler(btnClose_Click);
            //公司网站
            lblWebsite.Click += new EventHandler(lblWebsite_Click);
            // 添加新行
            btnNew.Click += new EventHandler(btnNew_Click);
            //删除
            btnDeleted.Click += new EventHandler(btnDeleted_Click);
            //bingdingsource 索引器改变
            dtsCompany.CurrentChanged += new EventHandler(dtsCompany_CurrentChanged);
        }

        //结束编辑
        void EndEdit()
        {
            // Selecting the tab control moves focus off the active editor, so its value is
            // validated and pushed into the row before EndEdit commits the row. Without this the
            // field being typed in could be left out of HasChanges and the save.
            tbcCompany.Select();
            dtsCompany.EndEdit();
        }

        //设置绑定
        void SetDataBinding()
        {
            // The designer's type-based DataSource is replaced here by the loaded table.
            dtsCompany.DataSource = dsCompany.InnerTable;
            // The tree reads the same BindingSource, using the company_id, parentid and
            // company_name columns set in InitializeComponent.
            trvCompany.DataSource = dtsCompany;
            trvCompany.Focus();
            trvCompany.BuildTree();
           ShowPicture();
        }
        /// <summary>
        /// 显示图片
        /// </summary>
        private void ShowPicture()
        {
            // Current is null when the table is empty; the pictures are then left as they were.
            DataRowView currentRowView = dtsCompany.Current as DataRowView;
            if (currentRowView == null)
            {
                return;
            }
            // A DBNull key becomes an empty string through ToString. The row and the column name
            // go to ShowPicture together with the key.
            picLogo.KeyId = currentRowView["logo"].ToString();
            picLogo.ShowPicture(picLogo.KeyId,currentRowView.Row,"logo");
            sealpic.KeyId = currentRowView["electronic_seal"].ToString();
            sealpic.ShowPicture(sealpic.KeyId, currentRowView.Row,"electronic_seal");
        }

        /// <summary>
        /// 获取公司资料
        /// </summary>
        void GetCompanyInfo()
        {
           // An empty filter is passed. If the result is null, the dataset keeps its current
           // content.
           DataSet ds = bizCompany.Select("");
           if (ds != null)
           {
               dsCompany.Clear();
               dsCompany.Merge(ds);
           }

           //如果未取到第一行公司资料,则新增一行
           if (dsCompany.InnerTable.Rows.Count < 1)
           {
               DataRow newRow = dsCompany.InnerTable.NewRow();
               newRow["company_id"] = CUtil.NewId();
               newRow.EndEdit();
               dsCompany.InnerTable.Rows.Add(newRow);
           }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        void SaveData()
        {
            //结束编辑
            dtsCompany.EndEdit();
            // _SaveData commits the edits again and does the validation; the success message
            // appears only when it returns true.
            if (_SaveData())
            {
                //提示成功
                CMsgUtil.ShowMessage("保存成功");

            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        bool _SaveData()
        {
            //结束编辑
            EndEdit();
            //验证输入数据
            if (!CheckInfo())
            {
                // Nothing is stored when validation fails, including changed pictures.
                return false;
            }
            //保存图片
            if (this.picLogo.HasChanged)
            {
                // Pictures are stored before the dataset so their keys are already in the current
                // row when GetChanges collects the update. Each stage has its own exception scope,
                // and a failure stops all later stages.
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    picLogo.SavePicture(picLogo.KeyId);
                    picLogo.SaveData();
                    DataRowView currentRowView = dtsCompany.Current as DataRowView;
                    currentRowView.Row["logo"] = picLogo.KeyId;
                    CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                    return false;
                }
            }
            //保存电子印章
            if (sealpic.HasChanged)
            {
                // Same steps as the logo, writing the key into electronic_seal.
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    sealpic.SavePicture(sealpic.KeyId);
                    sealpic.SaveData();
                    DataRowView currentRowView = dtsCompany.Current as DataRowView;
                    currentRowView.Row["electronic_seal"] = sealpic.KeyId;
                    CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception ex)
                {
                    CExceptionUtil.ShowError(exceptionId, ex);
                    return false;
                }
            }
            //保存数据
            if (dsCompany.HasChanges())
            {
                int exceptionId = CExceptionUtil.BeginException();
                try
                {
                    // Only changed rows are sent. AcceptChanges runs only after Update returns, so
                    // when Update throws, the rows stay pending and can be saved again.
                    bizCompany.Update(dsCompany.GetChanges());
                    dsCompany.AcceptChanges();
                    //刷新
                    CCompanyInfoUtil.CompanyInfo.Refresh();
                    CExceptionUtil.EndException(exceptionId);
                }
                catch (Exception ex)
                {
                   CExceptionUtil.ShowError(exceptionId,ex);
                   return false;
                }

                //重建树
                trvCompany.ReBuildTree();
            }
           // This also returns true when there was nothing to save.
           return true;
        }

        /// <summary>
        /// 检查基本信息的完整值和正确性
        /// </summary>
        /// <returns></returns>
        bool CheckInfo()
        {
            // With no rows there is nothing bound to check, so validation passes.
            if (dsCompany.InnerTable.Rows.Count < 1)
            {
                return true;
            }
            // The check reads the editors' text, not the row. Every empty required field adds one
            // line, so all problems are shown together; for example, an empty name and an empty
            // email give two lines, one error box and false. The other fields are optional.
            string info = "";
            if(txtCompanyName.Text=="")
            {
                info += "公司名称不能为空\r\n";
            }
            if (txtCompanyNameEn.Text == "")
            {
                info += "公司英文名称不能为空\r\n";
            }
            if (txtAddress.Text == "")
            {
                info += "公司地址不能为空\r\n";
            }
            if (txtAddressEn.Text == "")
            {
                info += "公司英文地址不能为空\r\n";
            }
            if (txtTel.Text == "")
            {
                info += "公司电话不能为空\r\n";
            }
            if (txtEmail.Text == "")
            {
                info += "公司电子邮箱不能为空\r\n";
            }
            if (info != "")
            {
                CMsgUtil.ShowError(info);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 对关闭该界面的判断
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Edits are committed first, so a value still in the focused editor counts as a
            // change.
            EndEdit();
            if (dsCompany.HasChanges())
            {
                // Yes returns the result of the save, so the form stays open when saving fails. No
                // discards every pending change, including added rows and rows marked deleted.
                // Cancel returns false.
                DialogResult dr = CMsgUtil.ShowQuestion("数据已修改，是否保存？", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Yes)
                {
                    //保存
                    return _SaveData();
                }
                else if (dr == DialogResult.No)
                {
                    dsCompany.RejectChanges();
                    return true;
                }
                return false;
            }
            // With nothing pending, the decision is left to the base form.
            return base.CanClose();
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            // RejectChanges removes rows added since the last AcceptChanges. If that empties the
            // table (for example when only the blank row from GetCompanyInfo existed), a new blank
            // row is loaded again.
            dsCompany.RejectChanges();
            if (dsCompany.InnerTable.Rows.Count < 1)
            {
                GetCompanyInfo();
            }
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads only after pending changes have been saved, discarded, or the refresh has
            // been cancelled.
            if (CanClose())
            {
                GetCompanyInfo();
            }
        }
        void btnNew_Click(object sender, EventArgs e)
        {
            // The row is added through the binding source so that the editors and the tree see it.
            this.dtsCompany.AddNew();
            this.dtsCompany.Position = this.dtsCompany.Count - 1; // Mono's AddNew leaves the position on the old row
            DataRowView view = dtsCompany.Current as DataRowView;
            // Each new row gets a fresh key, just like the blank row made in GetCompanyInfo.
            view["company_id"] = CUtil.NewId();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void btnDeleted_Click(object sender, EventArgs e)
        {
            // The row is only marked deleted; _SaveData then sends the deletion along with any
            // other pending changes. After that the data is reloaded once CanClose agrees.
            DataRowView view = dtsCompany.Current as DataRowView;
            view.Delete();
            _SaveData();
            picLogo.ClearPic();
            if (CanClose())
            {
                GetCompanyInfo();
            }
           
        }
        /// <summary>
        /// An empty address does nothing. Any exception from Process.Start, such as an address that
        /// cannot be opened, ends in the error message.
        /// </summary>
        void lblWebsite_Click(object sender, EventArgs e)
        {
            if (txtWebsite.Text == "")
            {
                return;
            }
            try
            {
                System.Diagnostics.Process.Start(txtWebsite.Text);
            }
            catch
            {
                CMsgUtil.ShowError("网址不正确！");
            }
        }
        /// <summary>
        /// Keeps both pictures in step with the row the tree or the editors have moved to.
        /// </summary>
        void dtsCompany_CurrentChanged(object sender, EventArgs e)
        {
           ShowPicture();
        }

        /// <summary>
        /// components owns the BindingSource, so the binding source is disposed here too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each text, memo and lookup editor binds EditValue to one column of
        /// dtsCompany with formatting enabled and gets a maximum length. The two picture controls
        /// are not bound; their keys are handled in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvCompany = new PrivoVik.Client.Controls.XTreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbcCompany = new DevExpress.XtraTab.XtraTabControl();
            this.tbpBase = new DevExpress.XtraTab.XtraTabPage();
            this.grbInfo = new System.Windows.Forms.GroupBox();
            this.txtCompanyInfo = new PrivoVik.Client.Controls.CMemoEdit();
            this.dtsCompany = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.LinkLabel();
            this.txtWebsite = new PrivoVik.Client.Controls.CTextEdit();
            this.txtAddressEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new PrivoVik.Client.Controls.CTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtZip = new PrivoVik.Client.Controls.CTextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFax = new PrivoVik.Client.Controls.CTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.tbpOther = new DevExpress.XtraTab.XtraTabPage();
            this.grbAttachInfo = new System.Windows.Forms.GroupBox();
            this.lueCompanySize = new PrivoVik.Client.Controls.CLookUpEdit();
            this.txtRemark = new PrivoVik.Client.Controls.CMemoEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtFormaRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEdiCode = new PrivoVik.Client.Controls.CTextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCodingCertificate = new PrivoVik.Client.Controls.CTextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtExportersCode = new PrivoVik.Client.Controls.CTextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCustomRecord = new PrivoVik.Client.Controls.CTextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTaxRegistration = new PrivoVik.Client.Controls.CTextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBankAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBankOpenUserName = new PrivoVik.Client.Controls.CTextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtForeignBank = new PrivoVik.Client.Controls.CMemoEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBank = new PrivoVik.Client.Controls.CTextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCorporate = new PrivoVik.Client.Controls.CTextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEnterpriseCode = new PrivoVik.Client.Controls.CTextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.gpbHeader = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.sealpic = new PrivoVik.Client.Common.Client.CPictureControl();
            this.picLogo = new PrivoVik.Client.Common.Client.CPictureControl();
            this.txtCompanyAlias = new PrivoVik.Client.Controls.CTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCompanyNameEn = new PrivoVik.Client.Controls.CTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCompanyName = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpCompany = new PrivoVik.Client.Controls.CToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnDeleted = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcCompany)).BeginInit();
            this.tbcCompany.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.grbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            this.tbpOther.SuspendLayout();
            this.grbAttachInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormaRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdiCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodingCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportersCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankOpenUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeignBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseCode.Properties)).BeginInit();
            this.gpbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyNameEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            this.tlpCompany.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(916, 473);
            this.panel1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvCompany);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.gpbHeader);
            this.splitContainer1.Size = new System.Drawing.Size(916, 473);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 3;
            // 
            // trvCompany
            // 
            this.trvCompany.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
            this.trvCompany.ClassField = "company_id";
            this.trvCompany.DataMember = null;
            this.trvCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvCompany.DragByUserCode = true;
            this.trvCompany.Font = new System.Drawing.Font("宋体", 10F);
            this.trvCompany.HideSelection = false;
            this.trvCompany.IsStyleControl = true;
            this.trvCompany.Location = new System.Drawing.Point(0, 0);
            this.trvCompany.Name = "xTreeView1";
            this.trvCompany.ParentField = "parentid";
            this.trvCompany.Size = new System.Drawing.Size(200, 473);
            this.trvCompany.Sorted = true;
            this.trvCompany.TabIndex = 3;
            this.trvCompany.TextField = "company_name";
            this.trvCompany.TopNodeText = null;
            this.trvCompany.ValueField = "company_id";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbcCompany);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 162);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(712, 311);
            this.panel2.TabIndex = 6;
            // 
            // tbcCompany
            // 
            this.tbcCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcCompany.Location = new System.Drawing.Point(0, 0);
            this.tbcCompany.Name = "tbcCompany";
            this.tbcCompany.SelectedTabPage = this.tbpBase;
            this.tbcCompany.Size = new System.Drawing.Size(712, 311);
            this.tbcCompany.TabIndex = 5;
            this.tbcCompany.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpBase,
            this.tbpOther});
            this.tbcCompany.Text = "xtraTabControl1";
            // 
            // tbpBase
            // 
            this.tbpBase.Controls.Add(this.grbInfo);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(703, 279);
            this.tbpBase.Text = "基本信息";
            // 
            // grbInfo
            // 
            this.grbInfo.Controls.Add(this.txtCompanyInfo);
            this.grbInfo.Controls.Add(this.label8);
            this.grbInfo.Controls.Add(this.lblWebsite);
            this.grbInfo.Controls.Add(this.txtWebsite);
            this.grbInfo.Controls.Add(this.txtAddressEn);
            this.grbInfo.Controls.Add(this.label9);
            this.grbInfo.Controls.Add(this.txtAddress);
            this.grbInfo.Controls.Add(this.label10);
            this.grbInfo.Controls.Add(this.txtZip);
            this.grbInfo.Controls.Add(this.label6);
            this.grbInfo.Controls.Add(this.txtEmail);
            this.grbInfo.Controls.Add(this.label7);
            this.grbInfo.Controls.Add(this.txtFax);
            this.grbInfo.Controls.Add(this.label5);
            this.grbInfo.Controls.Add(this.txtTel);
            this.grbInfo.Controls.Add(this.label4);
            this.grbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbInfo.Location = new System.Drawing.Point(0, 0);
            this.grbInfo.Name = "grbInfo";
            this.grbInfo.Size = new System.Drawing.Size(703, 279);
            this.grbInfo.TabIndex = 0;
            this.grbInfo.TabStop = false;
            // 
            // txtCompanyInfo
            // 
            this.txtCompanyInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "company_info", true));
            this.txtCompanyInfo.Location = new System.Drawing.Point(79, 149);
            this.txtCompanyInfo.Name = "txtCompanyInfo";
            this.txtCompanyInfo.Properties.MaxLength = 4000;
            this.txtCompanyInfo.Size = new System.Drawing.Size(417, 104);
            this.txtCompanyInfo.TabIndex = 30;
            // 
            // dtsCompany
            // 
            this.dtsCompany.DataMember = "bs_company_info";
            this.dtsCompany.DataSource = typeof(PrivoVik.BaseData.Common.CDsBsCompanyInfo);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "公司介绍";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(10, 124);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(53, 12);
            this.lblWebsite.TabIndex = 36;
            this.lblWebsite.TabStop = true;
            this.lblWebsite.Text = "公司网站";
            // 
            // txtWebsite
            // 
            this.txtWebsite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "website", true));
            this.txtWebsite.Location = new System.Drawing.Point(79, 121);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Properties.MaxLength = 200;
            this.txtWebsite.Properties.RegexExpress = null;
            this.txtWebsite.RegexExpress = null;
            this.txtWebsite.Size = new System.Drawing.Size(417, 21);
            this.txtWebsite.TabIndex = 29;
            // 
            // txtAddressEn
            // 
            this.txtAddressEn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "address_en", true));
            this.txtAddressEn.Location = new System.Drawing.Point(79, 94);
            this.txtAddressEn.Name = "txtAddressEn";
            this.txtAddressEn.Properties.MaxLength = 400;
            this.txtAddressEn.Properties.RegexExpress = null;
            this.txtAddressEn.RegexExpress = null;
            this.txtAddressEn.Size = new System.Drawing.Size(417, 21);
            this.txtAddressEn.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 35;
            this.label9.Text = "英文地址";
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "address", true));
            this.txtAddress.Location = new System.Drawing.Point(79, 67);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.MaxLength = 400;
            this.txtAddress.Properties.RegexExpress = null;
            this.txtAddress.RegexExpress = null;
            this.txtAddress.Size = new System.Drawing.Size(417, 21);
            this.txtAddress.TabIndex = 26;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 34;
            this.label10.Text = "公司地址";
            // 
            // txtZip
            // 
            this.txtZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "zip", true));
            this.txtZip.Location = new System.Drawing.Point(330, 40);
            this.txtZip.Name = "txtZip";
            this.txtZip.Properties.MaxLength = 10;
            this.txtZip.Properties.RegexExpress = null;
            this.txtZip.RegexExpress = null;
            this.txtZip.Size = new System.Drawing.Size(166, 21);
            this.txtZip.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(255, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "邮编";
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "email", true));
            this.txtEmail.Location = new System.Drawing.Point(79, 39);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 200;
            this.txtEmail.Properties.RegexExpress = null;
            this.txtEmail.RegexExpress = null;
            this.txtEmail.Size = new System.Drawing.Size(155, 21);
            this.txtEmail.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "电子邮箱";
            // 
            // txtFax
            // 
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "fax", true));
            this.txtFax.Location = new System.Drawing.Point(330, 13);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.MaxLength = 200;
            this.txtFax.Properties.RegexExpress = null;
            this.txtFax.RegexExpress = null;
            this.txtFax.Size = new System.Drawing.Size(166, 21);
            this.txtFax.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "公司传真";
            // 
            // txtTel
            // 
            this.txtTel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "tel", true));
            this.txtTel.Location = new System.Drawing.Point(79, 12);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.MaxLength = 200;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            this.txtTel.Size = new System.Drawing.Size(155, 21);
            this.txtTel.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "公司电话";
            // 
            // tbpOther
            // 
            this.tbpOther.Controls.Add(this.grbAttachInfo);
            this.tbpOther.Name = "tbpOther";
            this.tbpOther.Size = new System.Drawing.Size(703, 279);
            this.tbpOther.Text = "附加信息";
            // 
            // grbAttachInfo
            // 
            this.grbAttachInfo.Controls.Add(this.lueCompanySize);
            this.grbAttachInfo.Controls.Add(this.txtRemark);
            this.grbAttachInfo.Controls.Add(this.label24);
            this.grbAttachInfo.Controls.Add(this.txtFormaRegistration);
            this.grbAttachInfo.Controls.Add(this.label20);
            this.grbAttachInfo.Controls.Add(this.txtEdiCode);
            this.grbAttachInfo.Controls.Add(this.label21);
            this.grbAttachInfo.Controls.Add(this.txtCodingCertificate);
            this.grbAttachInfo.Controls.Add(this.label22);
            this.grbAttachInfo.Controls.Add(this.txtExportersCode);
            this.grbAttachInfo.Controls.Add(this.label23);
            this.grbAttachInfo.Controls.Add(this.txtCustomRecord);
            this.grbAttachInfo.Controls.Add(this.label12);
            this.grbAttachInfo.Controls.Add(this.txtTaxRegistration);
            this.grbAttachInfo.Controls.Add(this.label13);
            this.grbAttachInfo.Controls.Add(this.txtBankAccount);
            this.grbAttachInfo.Controls.Add(this.label18);
            this.grbAttachInfo.Controls.Add(this.txtBankOpenUserName);
            this.grbAttachInfo.Controls.Add(this.label19);
            this.grbAttachInfo.Controls.Add(this.txtForeignBank);
            this.grbAttachInfo.Controls.Add(this.label11);
            this.grbAttachInfo.Controls.Add(this.txtBank);
            this.grbAttachInfo.Controls.Add(this.label14);
            this.grbAttachInfo.Controls.Add(this.txtCorporate);
            this.grbAttachInfo.Controls.Add(this.label15);
            this.grbAttachInfo.Controls.Add(this.label16);
            this.grbAttachInfo.Controls.Add(this.txtEnterpriseCode);
            this.grbAttachInfo.Controls.Add(this.label17);
            this.grbAttachInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbAttachInfo.Location = new System.Drawing.Point(0, 0);
            this.grbAttachInfo.Name = "grbAttachInfo";
            this.grbAttachInfo.Size = new System.Drawing.Size(703, 279);
            this.grbAttachInfo.TabIndex = 0;
            this.grbAttachInfo.TabStop = false;
            // 
            // lueCompanySize
            // 
            this.lueCompanySize.CodeTableName = "bs_codedict_CompanySize";
            this.lueCompanySize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "company_size", true));
            this.lueCompanySize.EditValue = "";
            this.lueCompanySize.KeyValue = "";
            this.lueCompanySize.LastSelectRows = null;
            this.lueCompanySize.Location = new System.Drawing.Point(334, 10);
            this.lueCompanySize.Name = "lueCompanySize";
            this.lueCompanySize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCompanySize.Properties.CodeTableName = "bs_codedict_CompanySize";
            this.lueCompanySize.ReadOnly = false;
            this.lueCompanySize.RemoteFilters = null;
            this.lueCompanySize.Size = new System.Drawing.Size(159, 21);
            this.lueCompanySize.TabIndex = 57;
            this.lueCompanySize.TextValue = "";
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "remark", true));
            this.txtRemark.Location = new System.Drawing.Point(78, 236);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 1000;
            this.txtRemark.Size = new System.Drawing.Size(415, 73);
            this.txtRemark.TabIndex = 69;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 258);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 83;
            this.label24.Text = "备注";
            // 
            // txtFormaRegistration
            // 
            this.txtFormaRegistration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "forma_registration", true));
            this.txtFormaRegistration.Location = new System.Drawing.Point(334, 144);
            this.txtFormaRegistration.Name = "txtFormaRegistration";
            this.txtFormaRegistration.Properties.MaxLength = 50;
            this.txtFormaRegistration.Properties.RegexExpress = null;
            this.txtFormaRegistration.RegexExpress = null;
            this.txtFormaRegistration.Size = new System.Drawing.Size(159, 21);
            this.txtFormaRegistration.TabIndex = 67;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(259, 148);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 82;
            this.label20.Text = "FORMA注册号";
            // 
            // txtEdiCode
            // 
            this.txtEdiCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "edi_code", true));
            this.txtEdiCode.Location = new System.Drawing.Point(78, 144);
            this.txtEdiCode.Name = "txtEdiCode";
            this.txtEdiCode.Properties.MaxLength = 50;
            this.txtEdiCode.Properties.RegexExpress = null;
            this.txtEdiCode.RegexExpress = null;
            this.txtEdiCode.Size = new System.Drawing.Size(162, 21);
            this.txtEdiCode.TabIndex = 66;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 148);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 81;
            this.label21.Text = "EDI编码";
            // 
            // txtCodingCertificate
            // 
            this.txtCodingCertificate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "coding_certificate", true));
            this.txtCodingCertificate.Location = new System.Drawing.Point(334, 117);
            this.txtCodingCertificate.Name = "txtCodingCertificate";
            this.txtCodingCertificate.Properties.MaxLength = 50;
            this.txtCodingCertificate.Properties.RegexExpress = null;
            this.txtCodingCertificate.RegexExpress = null;
            this.txtCodingCertificate.Size = new System.Drawing.Size(159, 21);
            this.txtCodingCertificate.TabIndex = 65;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(259, 121);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 80;
            this.label22.Text = "产地证编码";
            // 
            // txtExportersCode
            // 
            this.txtExportersCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "exporters_code", true));
            this.txtExportersCode.Location = new System.Drawing.Point(78, 117);
            this.txtExportersCode.Name = "txtExportersCode";
            this.txtExportersCode.Properties.MaxLength = 50;
            this.txtExportersCode.Properties.RegexExpress = null;
            this.txtExportersCode.RegexExpress = null;
            this.txtExportersCode.Size = new System.Drawing.Size(162, 21);
            this.txtExportersCode.TabIndex = 64;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 79;
            this.label23.Text = "出口商代码";
            // 
            // txtCustomRecord
            // 
            this.txtCustomRecord.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "customs_record", true));
            this.txtCustomRecord.Location = new System.Drawing.Point(334, 90);
            this.txtCustomRecord.Name = "txtCustomRecord";
            this.txtCustomRecord.Properties.MaxLength = 50;
            this.txtCustomRecord.Properties.RegexExpress = null;
            this.txtCustomRecord.RegexExpress = null;
            this.txtCustomRecord.Size = new System.Drawing.Size(159, 21);
            this.txtCustomRecord.TabIndex = 63;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(259, 94);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 78;
            this.label12.Text = "海关备案号";
            // 
            // txtTaxRegistration
            // 
            this.txtTaxRegistration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "tax_registration", true));
            this.txtTaxRegistration.Location = new System.Drawing.Point(78, 90);
            this.txtTaxRegistration.Name = "txtTaxRegistration";
            this.txtTaxRegistration.Properties.MaxLength = 50;
            this.txtTaxRegistration.Properties.RegexExpress = null;
            this.txtTaxRegistration.RegexExpress = null;
            this.txtTaxRegistration.Size = new System.Drawing.Size(162, 21);
            this.txtTaxRegistration.TabIndex = 62;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 94);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 77;
            this.label13.Text = "税务登记号";
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "bank_account", true));
            this.txtBankAccount.Location = new System.Drawing.Point(334, 63);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.MaxLength = 50;
            this.txtBankAccount.Properties.RegexExpress = null;
            this.txtBankAccount.RegexExpress = null;
            this.txtBankAccount.Size = new System.Drawing.Size(159, 21);
            this.txtBankAccount.TabIndex = 61;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(259, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 76;
            this.label18.Text = "开户帐号";
            // 
            // txtBankOpenUserName
            // 
            this.txtBankOpenUserName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "bank_username", true));
            this.txtBankOpenUserName.Location = new System.Drawing.Point(78, 63);
            this.txtBankOpenUserName.Name = "txtBankOpenUserName";
            this.txtBankOpenUserName.Properties.MaxLength = 200;
            this.txtBankOpenUserName.Properties.RegexExpress = null;
            this.txtBankOpenUserName.RegexExpress = null;
            this.txtBankOpenUserName.Size = new System.Drawing.Size(162, 21);
            this.txtBankOpenUserName.TabIndex = 60;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 75;
            this.label19.Text = "开户名";
            // 
            // txtForeignBank
            // 
            this.txtForeignBank.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "foreign_bank_account_info", true));
            this.txtForeignBank.Location = new System.Drawing.Point(78, 172);
            this.txtForeignBank.Name = "txtForeignBank";
            this.txtForeignBank.Properties.MaxLength = 2000;
            this.txtForeignBank.Size = new System.Drawing.Size(415, 59);
            this.txtForeignBank.TabIndex = 68;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 174);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 27);
            this.label11.TabIndex = 74;
            this.label11.Text = "外币开户银行信息";
            // 
            // txtBank
            // 
            this.txtBank.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "bank_name", true));
            this.txtBank.Location = new System.Drawing.Point(334, 36);
            this.txtBank.Name = "txtBank";
            this.txtBank.Properties.MaxLength = 200;
            this.txtBank.Properties.RegexExpress = null;
            this.txtBank.RegexExpress = null;
            this.txtBank.Size = new System.Drawing.Size(159, 21);
            this.txtBank.TabIndex = 59;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(259, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 73;
            this.label14.Text = "开户银行";
            // 
            // txtCorporate
            // 
            this.txtCorporate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "corporate", true));
            this.txtCorporate.Location = new System.Drawing.Point(78, 36);
            this.txtCorporate.Name = "txtCorporate";
            this.txtCorporate.Properties.MaxLength = 200;
            this.txtCorporate.Properties.RegexExpress = null;
            this.txtCorporate.RegexExpress = null;
            this.txtCorporate.Size = new System.Drawing.Size(162, 21);
            this.txtCorporate.TabIndex = 58;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 72;
            this.label15.Text = "法人";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(259, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 71;
            this.label16.Text = "员工规模";
            // 
            // txtEnterpriseCode
            // 
            this.txtEnterpriseCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "enterprise_code", true));
            this.txtEnterpriseCode.Location = new System.Drawing.Point(78, 9);
            this.txtEnterpriseCode.Name = "txtEnterpriseCode";
            this.txtEnterpriseCode.Properties.MaxLength = 50;
            this.txtEnterpriseCode.Properties.RegexExpress = null;
            this.txtEnterpriseCode.RegexExpress = null;
            this.txtEnterpriseCode.Size = new System.Drawing.Size(162, 21);
            this.txtEnterpriseCode.TabIndex = 56;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 70;
            this.label17.Text = "企业代码";
            // 
            // gpbHeader
            // 
            this.gpbHeader.Controls.Add(this.label26);
            this.gpbHeader.Controls.Add(this.label25);
            this.gpbHeader.Controls.Add(this.sealpic);
            this.gpbHeader.Controls.Add(this.picLogo);
            this.gpbHeader.Controls.Add(this.txtCompanyAlias);
            this.gpbHeader.Controls.Add(this.label3);
            this.gpbHeader.Controls.Add(this.txtCompanyNameEn);
            this.gpbHeader.Controls.Add(this.label2);
            this.gpbHeader.Controls.Add(this.txtCompanyName);
            this.gpbHeader.Controls.Add(this.label1);
            this.gpbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbHeader.Location = new System.Drawing.Point(0, 0);
            this.gpbHeader.Name = "gpbHeader";
            this.gpbHeader.Size = new System.Drawing.Size(712, 162);
            this.gpbHeader.TabIndex = 5;
            this.gpbHeader.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(594, 136);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 30;
            this.label26.Text = "电子印章";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(412, 136);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "公司Logo";
            // 
            // sealpic
            // 
            this.sealpic.FileName = null;
            this.sealpic.KeyId = null;
            this.sealpic.Location = new System.Drawing.Point(540, 13);
            this.sealpic.MaxDataLength = 2097152;
            this.sealpic.Name = "sealpic";
            this.sealpic.ReadOnly = false;
            this.sealpic.Size = new System.Drawing.Size(160, 120);
            this.sealpic.TabIndex = 6;
            // 
            // picLogo
            // 
            this.picLogo.FileName = null;
            this.picLogo.KeyId = null;
            this.picLogo.Location = new System.Drawing.Point(359, 13);
            this.picLogo.MaxDataLength = 2097152;
            this.picLogo.Name = "picLogo";
            this.picLogo.ReadOnly = false;
            this.picLogo.Size = new System.Drawing.Size(160, 120);
            this.picLogo.TabIndex = 5;
            // 
            // txtCompanyAlias
            // 
            this.txtCompanyAlias.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "company_alias", true));
            this.txtCompanyAlias.Location = new System.Drawing.Point(81, 101);
            this.txtCompanyAlias.Name = "txtCompanyAlias";
            this.txtCompanyAlias.Properties.MaxLength = 200;
            this.txtCompanyAlias.Properties.RegexExpress = null;
            this.txtCompanyAlias.RegexExpress = null;
            this.txtCompanyAlias.Size = new System.Drawing.Size(250, 21);
            this.txtCompanyAlias.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "公司简称";
            // 
            // txtCompanyNameEn
            // 
            this.txtCompanyNameEn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "company_name_en", true));
            this.txtCompanyNameEn.Location = new System.Drawing.Point(81, 65);
            this.txtCompanyNameEn.Name = "txtCompanyNameEn";
            this.txtCompanyNameEn.Properties.MaxLength = 400;
            this.txtCompanyNameEn.Properties.RegexExpress = null;
            this.txtCompanyNameEn.RegexExpress = null;
            this.txtCompanyNameEn.Size = new System.Drawing.Size(250, 21);
            this.txtCompanyNameEn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "英文名称";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dtsCompany, "company_name", true));
            this.txtCompanyName.Location = new System.Drawing.Point(81, 28);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.MaxLength = 400;
            this.txtCompanyName.Properties.RegexExpress = null;
            this.txtCompanyName.RegexExpress = null;
            this.txtCompanyName.Size = new System.Drawing.Size(250, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "公司名称";
            // 
            // tlpCompany
            // 
            this.tlpCompany.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpCompany.IsStyleControl = true;
            this.tlpCompany.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDeleted,
            this.btnSave,
            this.btnCancel,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnClose});
            this.tlpCompany.Location = new System.Drawing.Point(0, 0);
            this.tlpCompany.Name = "tlpCompany";
            this.tlpCompany.Size = new System.Drawing.Size(916, 43);
            this.tlpCompany.TabIndex = 3;
            this.tlpCompany.Text = "cToolStrip1";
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
            // btnDeleted
            // 
            this.btnDeleted.Image = global::PrivoVik.BaseData.Client.Properties.Resources.删除;
            this.btnDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleted.Name = "btnDeleted";
            this.btnDeleted.Size = new System.Drawing.Size(33, 40);
            this.btnDeleted.Tag = "btnDeleted";
            this.btnDeleted.Text = "删除";
            this.btnDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PrivoVik.BaseData.Client.Properties.Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::PrivoVik.BaseData.Client.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 40);
            this.btnCancel.Text = "取消";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // FrmCompanyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 516);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpCompany);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmCompanyInfo";
            this.Text = "公司信息";
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcCompany)).EndInit();
            this.tbcCompany.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.grbInfo.ResumeLayout(false);
            this.grbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            this.tbpOther.ResumeLayout(false);
            this.grbAttachInfo.ResumeLayout(false);
            this.grbAttachInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanySize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormaRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdiCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodingCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportersCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankOpenUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeignBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterpriseCode.Properties)).EndInit();
            this.gpbHeader.ResumeLayout(false);
            this.gpbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyNameEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            this.tlpCompany.ResumeLayout(false);
            this.tlpCompany.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container that owns the BindingSource, so it is disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private PrivoVik.Client.Controls.CToolStrip tlpCompany;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDeleted;
        /// <summary>
        /// The single binding source shared by the tree and the editors. Its Current row is the row
        /// that picture keys are read from and written to.
        /// </summary>
        private System.Windows.Forms.BindingSource dtsCompany;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PrivoVik.Client.Controls.XTreeView trvCompany;
        private System.Windows.Forms.GroupBox gpbHeader;
        private PrivoVik.Client.Controls.CTextEdit txtCompanyAlias;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CTextEdit txtCompanyNameEn;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CTextEdit txtCompanyName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabControl tbcCompany;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.GroupBox grbInfo;
        private PrivoVik.Client.Controls.CMemoEdit txtCompanyInfo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel lblWebsite;
        private PrivoVik.Client.Controls.CTextEdit txtWebsite;
        private PrivoVik.Client.Controls.CTextEdit txtAddressEn;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CTextEdit txtAddress;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CTextEdit txtZip;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CTextEdit txtEmail;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CTextEdit txtFax;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CTextEdit txtTel;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTab.XtraTabPage tbpOther;
        private System.Windows.Forms.GroupBox grbAttachInfo;
        private PrivoVik.Client.Controls.CLookUpEdit lueCompanySize;
        private PrivoVik.Client.Controls.CMemoEdit txtRemark;
        private System.Windows.Forms.Label label24;
        private PrivoVik.Client.Controls.CTextEdit txtFormaRegistration;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CTextEdit txtEdiCode;
        private System.Windows.Forms.Label label21;
        private PrivoVik.Client.Controls.CTextEdit txtCodingCertificate;
        private System.Windows.Forms.Label label22;
        private PrivoVik.Client.Controls.CTextEdit txtExportersCode;
        private System.Windows.Forms.Label label23;
        private PrivoVik.Client.Controls.CTextEdit txtCustomRecord;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CTextEdit txtTaxRegistration;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CTextEdit txtBankAccount;
        private System.Windows.Forms.Label label18;
        private PrivoVik.Client.Controls.CTextEdit txtBankOpenUserName;
        private System.Windows.Forms.Label label19;
        private PrivoVik.Client.Controls.CMemoEdit txtForeignBank;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CTextEdit txtBank;
        private System.Windows.Forms.Label label14;
        private PrivoVik.Client.Controls.CTextEdit txtCorporate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CTextEdit txtEnterpriseCode;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Not data-bound; the logo column is read in ShowPicture and written in _SaveData.
        /// </summary>
        private PrivoVik.Client.Common.Client.CPictureControl picLogo;
        /// <summary>
        /// Not data-bound; the electronic_seal column is read in ShowPicture and written in
        /// _SaveData.
        /// </summary>
        private PrivoVik.Client.Common.Client.CPictureControl sealpic;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
    }
}
