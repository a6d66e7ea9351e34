using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using PrivoVik.Sample.Client.Properties;

namespace PrivoVik.Sample.Client
{
	public partial class FrmSendSampleEdit : frmBase
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PrivoVik.Sample.Client.FrmSendSampleEdit));
            this.panel1 = new Panel();
            this.tbcSS = new XtraTabControl();
            this.tbpBase = new XtraTabPage();
            this.gpbOther = new GroupBox();
            this.label43 = new Label();
            this.txtDeliveryPlace = new MemoEdit();
            this.dteDeliveryDate = new CDateEdit();
            this.label42 = new Label();
            this.dteSignDate = new CDateEdit();
            this.label45 = new Label();
            this.btnSoNo = new CMemoButtonEdit();
            this.lklSoNO = new LinkLabel();
            this.txtRemark = new MemoEdit();
            this.txtFeedbackInfo = new MemoEdit();
            this.label28 = new Label();
            this.label27 = new Label();
            this.txtDealInfo = new MemoEdit();
            this.label31 = new Label();
            this.groupBox1 = new GroupBox();
            this.lueSampleFactory = new CLookUpEdit();
            this.txtFactoryFax = new CTextEdit();
            this.txtFactoryZip = new CTextEdit();
            this.txtFactoryTel = new CTextEdit();
            this.txtFactoryLinkmanAddress = new CTextEdit();
            this.txtFactoryLinkmanPhone = new CTextEdit();
            this.txtFactoryLinkmanTel = new CTextEdit();
            this.txtFactoryLinkman = new CTextEdit();
            this.label40 = new Label();
            this.label39 = new Label();
            this.label38 = new Label();
            this.label37 = new Label();
            this.label36 = new Label();
            this.label35 = new Label();
            this.label34 = new Label();
            this.label26 = new Label();
            this.gpbSender = new GroupBox();
            this.lueSenderCompany = new CLookUpEdit();
            this.lueSenderOffice = new CLookUpEdit();
            this.txtSenderZip = new TextEdit();
            this.label21 = new Label();
            this.txtSenderEmail = new TextEdit();
            this.label22 = new Label();
            this.txtSenderFax = new TextEdit();
            this.label23 = new Label();
            this.txtSenderTel = new TextEdit();
            this.label24 = new Label();
            this.txtSenderAddr = new TextEdit();
            this.label25 = new Label();
            this.lueSender = new CLookUpEdit();
            this.label20 = new Label();
            this.label19 = new Label();
            this.gpbCourier = new GroupBox();
            this.cLableMustInputMark6 = new CLableMustInputMark();
            this.cLableMustInputMark5 = new CLableMustInputMark();
            this.cLableMustInputMark4 = new CLableMustInputMark();
            this.lueCurrency = new CLookUpEdit();
            this.spnAmount = new SpinEdit();
            this.label33 = new Label();
            this.lueCurrencyGuarante = new CLookUpEdit();
            this.spnGuarante = new SpinEdit();
            this.label9 = new Label();
            this.dteSendDate = new CDateEdit();
            this.lueCurrencyFreight = new CLookUpEdit();
            this.spnFreight = new SpinEdit();
            this.label8 = new Label();
            this.luePayType = new CLookUpEdit();
            this.label7 = new Label();
            this.lueSendType = new CLookUpEdit();
            this.label6 = new Label();
            this.lueArea = new CLookUpEdit();
            this.label5 = new Label();
            this.label4 = new Label();
            this.lueCourier = new CLookUpEdit();
            this.label3 = new Label();
            this.txtCourierNO = new TextEdit();
            this.label2 = new Label();
            this.gpbCust = new GroupBox();
            this.txtCustAddr = new CTextEdit();
            this.txtCustZip = new CTextEdit();
            this.txtCustFax = new CTextEdit();
            this.txtCustTel = new CTextEdit();
            this.txtCustEmail = new CTextEdit();
            this.cLableMustInputMark3 = new CLableMustInputMark();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.lueLinkman = new CLookUpEdit();
            this.label13 = new Label();
            this.lueCust = new CLookUpEdit();
            this.label14 = new Label();
            this.lueDestinationCity = new CLookUpEdit();
            this.label12 = new Label();
            this.lueDestinationCountry = new CLookUpEdit();
            this.label11 = new Label();
            this.label10 = new Label();
            this.tbpSku = new XtraTabPage();
            this.grdSku = new GridControl();
            this.grvSku = new GridView();
            this.gridColumn5 = new GridColumn();
            this.colSupplier = new GridColumn();
            this.lueSupplier = new CRepositoryItemLookUpEdit();
            this.colLinkman = new GridColumn();
            this.lkpLinkman = new CRepositoryItemLookUpEdit();
            this.colMaterials = new GridColumn();
            this.repMemMaterials = new CRepositoryItemMemoryEdit();
            this.colSkuName = new GridColumn();
            this.repMemSkuNameEn = new CRepositoryItemMemoryEdit();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.cRepositoryItemLookUpEdit1 = new CRepositoryItemLookUpEdit();
            this.colSkuSpec = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.colSkuModule = new GridColumn();
            this.repMemSkuModelEn = new CRepositoryItemMemoryEdit();
            this.colQuantity = new GridColumn();
            this.cSpinEdit1 = new CRepositoryItemSpinEdit();
            this.colMainUom = new GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.colPrice = new GridColumn();
            this.colAmount = new GridColumn();
            this.colRemark = new GridColumn();
            this.repositoryItemMemoExEdit1 = new RepositoryItemMemoExEdit();
            this.colotherspec = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.rpiBteTool = new RepositoryItemButtonEdit();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new RepositoryItemSpinEdit();
            this.tlpSkuOp = new CToolStrip();
            this.btnAddSkuBySelect = new ToolStripButton();
            this.btnAddSku = new ToolStripButton();
            this.btnImportSku = new ToolStripButton();
            this.btnCopySku = new ToolStripButton();
            this.btnDeleteSku = new ToolStripButton();
            this.tbpAttachment = new XtraTabPage();
            this.ctlAttachment1 = new ctlAttachment();
            this.tbpStatus = new XtraTabPage();
            this.ctlStatusList1 = new ctlStatusList();
            this.gpbNO = new GroupBox();
            this.cLableMustInputMark1 = new CLableMustInputMark();
            this.cLableMustInputMark2 = new CLableMustInputMark();
            this.lueQuoterOffice = new CLookUpEdit();
            this.lueQuoter = new CLookUpEdit();
            this.label41 = new Label();
            this.txtSSNo = new TextEdit();
            this.label1 = new Label();
            this.gpbOperator = new GroupBox();
            this.txtConfirmUser = new CTextEdit();
            this.txtModifyUser = new CTextEdit();
            this.txtInputUser = new CTextEdit();
            this.dteModify = new CDateEdit();
            this.label29 = new Label();
            this.dteConfirm = new CDateEdit();
            this.dteInput = new CDateEdit();
            this.chkConfrimed = new CheckEdit();
            this.label32 = new Label();
            this.label30 = new Label();
            this.tlpSample = new CToolStrip();
            this.btnNew = new ToolStripButton();
            this.btnCopy = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.btnCancle = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnConfirm = new ToolStripButton();
            this.btnUnconfirm = new ToolStripButton();
            this.BtnLock = new ToolStripButton();
            this.BtnUnlock = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnSchedule = new ToolStripButton();
            this.btnAutoSchedule = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.panel1.SuspendLayout();
            this.tbcSS.BeginInit();
            this.tbcSS.SuspendLayout();
            this.tbpBase.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.txtDeliveryPlace.Properties.BeginInit();
            this.dteDeliveryDate.Properties.BeginInit();
            this.dteSignDate.Properties.BeginInit();
            this.btnSoNo.Properties.BeginInit();
            this.txtRemark.Properties.BeginInit();
            this.txtFeedbackInfo.Properties.BeginInit();
            this.txtDealInfo.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            this.lueSampleFactory.Properties.BeginInit();
            this.txtFactoryFax.Properties.BeginInit();
            this.txtFactoryZip.Properties.BeginInit();
            this.txtFactoryTel.Properties.BeginInit();
            this.txtFactoryLinkmanAddress.Properties.BeginInit();
            this.txtFactoryLinkmanPhone.Properties.BeginInit();
            this.txtFactoryLinkmanTel.Properties.BeginInit();
            this.txtFactoryLinkman.Properties.BeginInit();
            this.gpbSender.SuspendLayout();
            this.lueSenderCompany.Properties.BeginInit();
            this.lueSenderOffice.Properties.BeginInit();
            this.txtSenderZip.Properties.BeginInit();
            this.txtSenderEmail.Properties.BeginInit();
            this.txtSenderFax.Properties.BeginInit();
            this.txtSenderTel.Properties.BeginInit();
            this.txtSenderAddr.Properties.BeginInit();
            this.lueSender.Properties.BeginInit();
            this.gpbCourier.SuspendLayout();
            this.lueCurrency.Properties.BeginInit();
            this.spnAmount.Properties.BeginInit();
            this.lueCurrencyGuarante.Properties.BeginInit();
            this.spnGuarante.Properties.BeginInit();
            this.dteSendDate.Properties.BeginInit();
            this.lueCurrencyFreight.Properties.BeginInit();
            this.spnFreight.Properties.BeginInit();
            this.luePayType.Properties.BeginInit();
            this.lueSendType.Properties.BeginInit();
            this.lueArea.Properties.BeginInit();
            this.lueCourier.Properties.BeginInit();
            this.txtCourierNO.Properties.BeginInit();
            this.gpbCust.SuspendLayout();
            this.txtCustAddr.Properties.BeginInit();
            this.txtCustZip.Properties.BeginInit();
            this.txtCustFax.Properties.BeginInit();
            this.txtCustTel.Properties.BeginInit();
            this.txtCustEmail.Properties.BeginInit();
            this.lueLinkman.Properties.BeginInit();
            this.lueCust.Properties.BeginInit();
            this.lueDestinationCity.Properties.BeginInit();
            this.lueDestinationCountry.Properties.BeginInit();
            this.tbpSku.SuspendLayout();
            this.grdSku.BeginInit();
            this.grvSku.BeginInit();
            this.lueSupplier.BeginInit();
            this.lkpLinkman.BeginInit();
            this.repMemMaterials.BeginInit();
            this.repMemSkuNameEn.BeginInit();
            this.cRepositoryItemLookUpEdit1.BeginInit();
            this.repositoryItemMemoEdit1.BeginInit();
            this.repMemSkuModelEn.BeginInit();
            this.cSpinEdit1.BeginInit();
            this.repositoryItemLookUpEdit1.BeginInit();
            this.repositoryItemMemoExEdit1.BeginInit();
            this.repositoryItemButtonEdit1.BeginInit();
            this.rpiBteTool.BeginInit();
            this.repositoryItemSpinEdit1.BeginInit();
            this.repositoryItemSpinEdit2.BeginInit();
            this.repositoryItemSpinEdit3.BeginInit();
            this.tlpSkuOp.SuspendLayout();
            this.tbpAttachment.SuspendLayout();
            this.tbpStatus.SuspendLayout();
            this.gpbNO.SuspendLayout();
            this.lueQuoterOffice.Properties.BeginInit();
            this.lueQuoter.Properties.BeginInit();
            this.txtSSNo.Properties.BeginInit();
            this.gpbOperator.SuspendLayout();
            this.txtConfirmUser.Properties.BeginInit();
            this.txtModifyUser.Properties.BeginInit();
            this.txtInputUser.Properties.BeginInit();
            this.dteModify.Properties.BeginInit();
            this.dteConfirm.Properties.BeginInit();
            this.dteInput.Properties.BeginInit();
            this.chkConfrimed.Properties.BeginInit();
            this.tlpSample.SuspendLayout();
            base.SuspendLayout();
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tbcSS);
            this.panel1.Controls.Add(this.gpbNO);
            this.panel1.Controls.Add(this.gpbOperator);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(905, 623);
            this.panel1.TabIndex = 1;
            this.tbcSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSS.Location = new System.Drawing.Point(0, 36);
            this.tbcSS.Name = "tbcSS";
            this.tbcSS.SelectedTabPage = this.tbpBase;
            this.tbcSS.Size = new System.Drawing.Size(905, 549);
            this.tbcSS.TabIndex = 8;
            this.tbcSS.TabPages.AddRange(new XtraTabPage[]
            {
                this.tbpBase,
                this.tbpSku,
                this.tbpAttachment,
                this.tbpStatus
            });
            this.tbcSS.Text = "xtraTabControl1";
            this.tbpBase.Controls.Add(this.gpbOther);
            this.tbpBase.Controls.Add(this.groupBox1);
            this.tbpBase.Controls.Add(this.gpbSender);
            this.tbpBase.Controls.Add(this.gpbCourier);
            this.tbpBase.Controls.Add(this.gpbCust);
            this.tbpBase.Name = "tbpBase";
            this.tbpBase.Size = new System.Drawing.Size(896, 517);
            this.tbpBase.Text = "寄样信息";
            this.gpbOther.Controls.Add(this.label43);
            this.gpbOther.Controls.Add(this.txtDeliveryPlace);
            this.gpbOther.Controls.Add(this.dteDeliveryDate);
            this.gpbOther.Controls.Add(this.label42);
            this.gpbOther.Controls.Add(this.dteSignDate);
            this.gpbOther.Controls.Add(this.label45);
            this.gpbOther.Controls.Add(this.btnSoNo);
            this.gpbOther.Controls.Add(this.lklSoNO);
            this.gpbOther.Controls.Add(this.txtRemark);
            this.gpbOther.Controls.Add(this.txtFeedbackInfo);
            this.gpbOther.Controls.Add(this.label28);
            this.gpbOther.Controls.Add(this.label27);
            this.gpbOther.Controls.Add(this.txtDealInfo);
            this.gpbOther.Controls.Add(this.label31);
            this.gpbOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbOther.Location = new System.Drawing.Point(0, 356);
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.Size = new System.Drawing.Size(896, 161);
            this.gpbOther.TabIndex = 15;
            this.gpbOther.TabStop = false;
            this.gpbOther.Text = "其它信息";
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(11, 44);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 123;
            this.label43.Text = "交货地点";
            this.txtDeliveryPlace.Location = new System.Drawing.Point(99, 40);
            this.txtDeliveryPlace.Name = "txtDeliveryPlace";
            this.txtDeliveryPlace.Size = new System.Drawing.Size(183, 21);
            this.txtDeliveryPlace.TabIndex = 122;
            this.dteDeliveryDate.CustomFormat = "MM/dd/yy";
            this.dteDeliveryDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteDeliveryDate.EditValue = "____-__-__";
            this.dteDeliveryDate.Format = EDateTimeFormat.Short;
            this.dteDeliveryDate.IsNull = true;
            this.dteDeliveryDate.Location = new System.Drawing.Point(677, 14);
            this.dteDeliveryDate.Name = "dteDeliveryDate";
            this.dteDeliveryDate.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.dteDeliveryDate.ReadOnly = false;
            this.dteDeliveryDate.Size = new System.Drawing.Size(184, 21);
            this.dteDeliveryDate.TabIndex = 120;
            this.dteDeliveryDate.Value = null;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(591, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 121;
            this.label42.Text = "交货日期";
            this.dteSignDate.CustomFormat = "MM/dd/yy";
            this.dteSignDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignDate.EditValue = "____-__-__";
            this.dteSignDate.Format = EDateTimeFormat.Short;
            this.dteSignDate.IsNull = true;
            this.dteSignDate.Location = new System.Drawing.Point(396, 14);
            this.dteSignDate.Name = "dteSignDate";
            this.dteSignDate.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.dteSignDate.ReadOnly = false;
            this.dteSignDate.Size = new System.Drawing.Size(184, 21);
            this.dteSignDate.TabIndex = 118;
            this.dteSignDate.Value = null;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(297, 18);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 119;
            this.label45.Text = "签约日期";
            this.btnSoNo.Location = new System.Drawing.Point(99, 14);
            this.btnSoNo.Name = "btnSoNo";
            this.btnSoNo.Properties.AutoHeight = false;
            this.btnSoNo.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.btnSoNo.Size = new System.Drawing.Size(184, 20);
            this.btnSoNo.TabIndex = 73;
            this.lklSoNO.AutoSize = true;
            this.lklSoNO.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklSoNO.LinkColor = System.Drawing.Color.Black;
            this.lklSoNO.Location = new System.Drawing.Point(11, 18);
            this.lklSoNO.Name = "lklSoNO";
            this.lklSoNO.Size = new System.Drawing.Size(65, 12);
            this.lklSoNO.TabIndex = 74;
            this.lklSoNO.TabStop = true;
            this.lklSoNO.Text = "销售订单号";
            this.txtRemark.Location = new System.Drawing.Point(99, 90);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(763, 36);
            this.txtRemark.TabIndex = 37;
            this.txtFeedbackInfo.Location = new System.Drawing.Point(396, 40);
            this.txtFeedbackInfo.Name = "txtFeedbackInfo";
            this.txtFeedbackInfo.Size = new System.Drawing.Size(466, 21);
            this.txtFeedbackInfo.TabIndex = 35;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 102);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 40;
            this.label28.Text = "备注";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(297, 44);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 38;
            this.label27.Text = "反馈信息";
            this.txtDealInfo.Location = new System.Drawing.Point(99, 65);
            this.txtDealInfo.Name = "txtDealInfo";
            this.txtDealInfo.Size = new System.Drawing.Size(763, 21);
            this.txtDealInfo.TabIndex = 36;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 69);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 39;
            this.label31.Text = "处理意见";
            this.groupBox1.Controls.Add(this.lueSampleFactory);
            this.groupBox1.Controls.Add(this.txtFactoryFax);
            this.groupBox1.Controls.Add(this.txtFactoryZip);
            this.groupBox1.Controls.Add(this.txtFactoryTel);
            this.groupBox1.Controls.Add(this.txtFactoryLinkmanAddress);
            this.groupBox1.Controls.Add(this.txtFactoryLinkmanPhone);
            this.groupBox1.Controls.Add(this.txtFactoryLinkmanTel);
            this.groupBox1.Controls.Add(this.txtFactoryLinkman);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 269);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(896, 87);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "来样信息";
            this.lueSampleFactory.CodeTableName = "crm_cust_info_supplier";
            this.lueSampleFactory.EditValue = "";
            this.lueSampleFactory.KeyValue = "";
            this.lueSampleFactory.LastSelectRows = null;
            this.lueSampleFactory.Location = new System.Drawing.Point(100, 12);
            this.lueSampleFactory.Name = "lueSampleFactory";
            this.lueSampleFactory.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueSampleFactory.Properties.CodeTableName = "crm_cust_info_supplier";
            this.lueSampleFactory.ReadOnly = false;
            this.lueSampleFactory.RemoteFilters = null;
            this.lueSampleFactory.Size = new System.Drawing.Size(183, 21);
            this.lueSampleFactory.TabIndex = 16;
            this.lueSampleFactory.TextValue = "";
            this.txtFactoryFax.Location = new System.Drawing.Point(396, 59);
            this.txtFactoryFax.Name = "txtFactoryFax";
            this.txtFactoryFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryFax.Properties.RegexExpress = null;
            this.txtFactoryFax.RegexExpress = null;
            this.txtFactoryFax.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryFax.TabIndex = 15;
            this.txtFactoryZip.Location = new System.Drawing.Point(99, 59);
            this.txtFactoryZip.Name = "txtFactoryZip";
            this.txtFactoryZip.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryZip.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryZip.Properties.RegexExpress = null;
            this.txtFactoryZip.RegexExpress = null;
            this.txtFactoryZip.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryZip.TabIndex = 14;
            this.txtFactoryTel.Location = new System.Drawing.Point(677, 36);
            this.txtFactoryTel.Name = "txtFactoryTel";
            this.txtFactoryTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryTel.Properties.RegexExpress = null;
            this.txtFactoryTel.RegexExpress = null;
            this.txtFactoryTel.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryTel.TabIndex = 13;
            this.txtFactoryLinkmanAddress.Location = new System.Drawing.Point(396, 36);
            this.txtFactoryLinkmanAddress.Name = "txtFactoryLinkmanAddress";
            this.txtFactoryLinkmanAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryLinkmanAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryLinkmanAddress.Properties.RegexExpress = null;
            this.txtFactoryLinkmanAddress.RegexExpress = null;
            this.txtFactoryLinkmanAddress.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryLinkmanAddress.TabIndex = 12;
            this.txtFactoryLinkmanPhone.Location = new System.Drawing.Point(99, 36);
            this.txtFactoryLinkmanPhone.Name = "txtFactoryLinkmanPhone";
            this.txtFactoryLinkmanPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryLinkmanPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryLinkmanPhone.Properties.RegexExpress = null;
            this.txtFactoryLinkmanPhone.RegexExpress = null;
            this.txtFactoryLinkmanPhone.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryLinkmanPhone.TabIndex = 11;
            this.txtFactoryLinkmanTel.Location = new System.Drawing.Point(677, 12);
            this.txtFactoryLinkmanTel.Name = "txtFactoryLinkmanTel";
            this.txtFactoryLinkmanTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryLinkmanTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryLinkmanTel.Properties.RegexExpress = null;
            this.txtFactoryLinkmanTel.RegexExpress = null;
            this.txtFactoryLinkmanTel.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryLinkmanTel.TabIndex = 10;
            this.txtFactoryLinkman.Location = new System.Drawing.Point(396, 12);
            this.txtFactoryLinkman.Name = "txtFactoryLinkman";
            this.txtFactoryLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFactoryLinkman.Properties.Appearance.Options.UseBackColor = true;
            this.txtFactoryLinkman.Properties.RegexExpress = null;
            this.txtFactoryLinkman.RegexExpress = null;
            this.txtFactoryLinkman.Size = new System.Drawing.Size(184, 21);
            this.txtFactoryLinkman.TabIndex = 9;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(591, 15);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "联系电话";
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(591, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 6;
            this.label39.Text = "电话";
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(297, 61);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 5;
            this.label38.Text = "传真";
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(297, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 4;
            this.label37.Text = "联系地址";
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 61);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 3;
            this.label36.Text = "邮编";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(297, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 2;
            this.label35.Text = "联系人";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(14, 39);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 1;
            this.label34.Text = "手机";
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "供应商名称";
            this.gpbSender.Controls.Add(this.lueSenderCompany);
            this.gpbSender.Controls.Add(this.lueSenderOffice);
            this.gpbSender.Controls.Add(this.txtSenderZip);
            this.gpbSender.Controls.Add(this.label21);
            this.gpbSender.Controls.Add(this.txtSenderEmail);
            this.gpbSender.Controls.Add(this.label22);
            this.gpbSender.Controls.Add(this.txtSenderFax);
            this.gpbSender.Controls.Add(this.label23);
            this.gpbSender.Controls.Add(this.txtSenderTel);
            this.gpbSender.Controls.Add(this.label24);
            this.gpbSender.Controls.Add(this.txtSenderAddr);
            this.gpbSender.Controls.Add(this.label25);
            this.gpbSender.Controls.Add(this.lueSender);
            this.gpbSender.Controls.Add(this.label20);
            this.gpbSender.Controls.Add(this.label19);
            this.gpbSender.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSender.Location = new System.Drawing.Point(0, 186);
            this.gpbSender.Name = "gpbSender";
            this.gpbSender.Size = new System.Drawing.Size(896, 83);
            this.gpbSender.TabIndex = 10;
            this.gpbSender.TabStop = false;
            this.gpbSender.Text = "发件人";
            this.lueSenderCompany.CodeTableName = "bs_company";
            this.lueSenderCompany.EditValue = "";
            this.lueSenderCompany.KeyValue = "";
            this.lueSenderCompany.LastSelectRows = null;
            this.lueSenderCompany.Location = new System.Drawing.Point(100, 9);
            this.lueSenderCompany.Name = "lueSenderCompany";
            this.lueSenderCompany.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueSenderCompany.Properties.CodeTableName = "bs_company";
            this.lueSenderCompany.ReadOnly = false;
            this.lueSenderCompany.RemoteFilters = null;
            this.lueSenderCompany.Size = new System.Drawing.Size(479, 21);
            this.lueSenderCompany.TabIndex = 38;
            this.lueSenderCompany.TextValue = "";
            this.lueSenderOffice.CodeTableName = "bs_office";
            this.lueSenderOffice.EditValue = "";
            this.lueSenderOffice.KeyValue = "";
            this.lueSenderOffice.LastSelectRows = null;
            this.lueSenderOffice.Location = new System.Drawing.Point(770, 11);
            this.lueSenderOffice.Name = "lueSenderOffice";
            this.lueSenderOffice.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, false, true, false, HorzAlignment.Center, null)
            });
            this.lueSenderOffice.Properties.CodeTableName = "bs_office";
            this.lueSenderOffice.Properties.ReadOnly = true;
            this.lueSenderOffice.ReadOnly = true;
            this.lueSenderOffice.RemoteFilters = null;
            this.lueSenderOffice.Size = new System.Drawing.Size(92, 21);
            this.lueSenderOffice.TabIndex = 2;
            this.lueSenderOffice.TabStop = false;
            this.lueSenderOffice.TextValue = "";
            this.txtSenderZip.Location = new System.Drawing.Point(99, 57);
            this.txtSenderZip.Name = "txtSenderZip";
            this.txtSenderZip.Size = new System.Drawing.Size(184, 21);
            this.txtSenderZip.TabIndex = 6;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 37;
            this.label21.Text = "邮编";
            this.txtSenderEmail.Location = new System.Drawing.Point(677, 34);
            this.txtSenderEmail.Name = "txtSenderEmail";
            this.txtSenderEmail.Size = new System.Drawing.Size(184, 21);
            this.txtSenderEmail.TabIndex = 5;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(591, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "电子邮箱";
            this.txtSenderFax.Location = new System.Drawing.Point(396, 34);
            this.txtSenderFax.Name = "txtSenderFax";
            this.txtSenderFax.Size = new System.Drawing.Size(184, 21);
            this.txtSenderFax.TabIndex = 4;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(297, 39);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 33;
            this.label23.Text = "传真";
            this.txtSenderTel.Location = new System.Drawing.Point(99, 34);
            this.txtSenderTel.Name = "txtSenderTel";
            this.txtSenderTel.Size = new System.Drawing.Size(184, 21);
            this.txtSenderTel.TabIndex = 3;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "电话";
            this.txtSenderAddr.Location = new System.Drawing.Point(397, 58);
            this.txtSenderAddr.Name = "txtSenderAddr";
            this.txtSenderAddr.Size = new System.Drawing.Size(465, 21);
            this.txtSenderAddr.TabIndex = 7;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(297, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "地址";
            this.lueSender.CodeTableName = "bs_user";
            this.lueSender.EditValue = "";
            this.lueSender.KeyValue = "";
            this.lueSender.LastSelectRows = null;
            this.lueSender.Location = new System.Drawing.Point(678, 11);
            this.lueSender.Name = "lueSender";
            this.lueSender.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueSender.Properties.CodeTableName = "bs_user";
            this.lueSender.ReadOnly = false;
            this.lueSender.RemoteFilters = null;
            this.lueSender.Size = new System.Drawing.Size(92, 21);
            this.lueSender.TabIndex = 1;
            this.lueSender.TextValue = "";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(591, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "寄样人/部门";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "公司名称";
            this.gpbCourier.Controls.Add(this.cLableMustInputMark6);
            this.gpbCourier.Controls.Add(this.cLableMustInputMark5);
            this.gpbCourier.Controls.Add(this.cLableMustInputMark4);
            this.gpbCourier.Controls.Add(this.lueCurrency);
            this.gpbCourier.Controls.Add(this.spnAmount);
            this.gpbCourier.Controls.Add(this.label33);
            this.gpbCourier.Controls.Add(this.lueCurrencyGuarante);
            this.gpbCourier.Controls.Add(this.spnGuarante);
            this.gpbCourier.Controls.Add(this.label9);
            this.gpbCourier.Controls.Add(this.dteSendDate);
            this.gpbCourier.Controls.Add(this.lueCurrencyFreight);
            this.gpbCourier.Controls.Add(this.spnFreight);
            this.gpbCourier.Controls.Add(this.label8);
            this.gpbCourier.Controls.Add(this.luePayType);
            this.gpbCourier.Controls.Add(this.label7);
            this.gpbCourier.Controls.Add(this.lueSendType);
            this.gpbCourier.Controls.Add(this.label6);
            this.gpbCourier.Controls.Add(this.lueArea);
            this.gpbCourier.Controls.Add(this.label5);
            this.gpbCourier.Controls.Add(this.label4);
            this.gpbCourier.Controls.Add(this.lueCourier);
            this.gpbCourier.Controls.Add(this.label3);
            this.gpbCourier.Controls.Add(this.txtCourierNO);
            this.gpbCourier.Controls.Add(this.label2);
            this.gpbCourier.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCourier.Location = new System.Drawing.Point(0, 105);
            this.gpbCourier.Name = "gpbCourier";
            this.gpbCourier.Size = new System.Drawing.Size(896, 81);
            this.gpbCourier.TabIndex = 8;
            this.gpbCourier.TabStop = false;
            this.gpbCourier.Text = "寄件信息";
            this.cLableMustInputMark6.Location = new System.Drawing.Point(372, 62);
            this.cLableMustInputMark6.Margin = new Padding(4);
            this.cLableMustInputMark6.Name = "cLableMustInputMark6";
            this.cLableMustInputMark6.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark6.TabIndex = 58;
            this.cLableMustInputMark5.Location = new System.Drawing.Point(59, 62);
            this.cLableMustInputMark5.Margin = new Padding(4);
            this.cLableMustInputMark5.Name = "cLableMustInputMark5";
            this.cLableMustInputMark5.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark5.TabIndex = 57;
            this.cLableMustInputMark4.Location = new System.Drawing.Point(642, 61);
            this.cLableMustInputMark4.Margin = new Padding(4);
            this.cLableMustInputMark4.Name = "cLableMustInputMark4";
            this.cLableMustInputMark4.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark4.TabIndex = 56;
            this.lueCurrency.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.EditValue = "";
            this.lueCurrency.KeyValue = "";
            this.lueCurrency.LastSelectRows = null;
            this.lueCurrency.Location = new System.Drawing.Point(807, 57);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueCurrency.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrency.ReadOnly = false;
            this.lueCurrency.RemoteFilters = null;
            this.lueCurrency.Size = new System.Drawing.Size(53, 21);
            this.lueCurrency.TabIndex = 27;
            this.lueCurrency.TextValue = "";
            this.spnAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnAmount.Location = new System.Drawing.Point(677, 57);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)
            });
            this.spnAmount.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.spnAmount.Properties.EditFormat.FormatString = "0.###";
            this.spnAmount.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.spnAmount.Properties.MaxValue = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.spnAmount.Properties.ReadOnly = true;
            this.spnAmount.Size = new System.Drawing.Size(130, 21);
            this.spnAmount.TabIndex = 26;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(591, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 28;
            this.label33.Text = "样品费";
            this.lueCurrencyGuarante.CodeTableName = "bs_codedict_Currency";
            this.lueCurrencyGuarante.EditValue = "";
            this.lueCurrencyGuarante.KeyValue = "";
            this.lueCurrencyGuarante.LastSelectRows = null;
            this.lueCurrencyGuarante.Location = new System.Drawing.Point(526, 57);
            this.lueCurrencyGuarante.Name = "lueCurrencyGuarante";
            this.lueCurrencyGuarante.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueCurrencyGuarante.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrencyGuarante.ReadOnly = false;
            this.lueCurrencyGuarante.RemoteFilters = null;
            this.lueCurrencyGuarante.Size = new System.Drawing.Size(53, 21);
            this.lueCurrencyGuarante.TabIndex = 24;
            this.lueCurrencyGuarante.TextValue = "";
            this.spnGuarante.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnGuarante.Location = new System.Drawing.Point(396, 57);
            this.spnGuarante.Name = "spnGuarante";
            this.spnGuarante.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)
            });
            this.spnGuarante.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnGuarante.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.spnGuarante.Properties.EditFormat.FormatString = "0.###";
            this.spnGuarante.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.spnGuarante.Properties.MaxValue = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.spnGuarante.Size = new System.Drawing.Size(130, 21);
            this.spnGuarante.TabIndex = 23;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(297, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "寄件保价金额";
            this.dteSendDate.CustomFormat = "MM/dd/yy";
            this.dteSendDate.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSendDate.EditValue = "____-__-__";
            this.dteSendDate.Format = EDateTimeFormat.Short;
            this.dteSendDate.IsNull = true;
            this.dteSendDate.Location = new System.Drawing.Point(677, 11);
            this.dteSendDate.Name = "dteSendDate";
            this.dteSendDate.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.dteSendDate.ReadOnly = false;
            this.dteSendDate.Size = new System.Drawing.Size(183, 21);
            this.dteSendDate.TabIndex = 2;
            this.dteSendDate.Value = null;
            this.lueCurrencyFreight.CodeTableName = "bs_codedict_Currency";
            this.lueCurrencyFreight.EditValue = "";
            this.lueCurrencyFreight.KeyValue = "";
            this.lueCurrencyFreight.LastSelectRows = null;
            this.lueCurrencyFreight.Location = new System.Drawing.Point(230, 57);
            this.lueCurrencyFreight.Name = "lueCurrencyFreight";
            this.lueCurrencyFreight.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueCurrencyFreight.Properties.CodeTableName = "bs_codedict_Currency";
            this.lueCurrencyFreight.ReadOnly = false;
            this.lueCurrencyFreight.RemoteFilters = null;
            this.lueCurrencyFreight.Size = new System.Drawing.Size(53, 21);
            this.lueCurrencyFreight.TabIndex = 7;
            this.lueCurrencyFreight.TextValue = "";
            this.spnFreight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnFreight.Location = new System.Drawing.Point(100, 57);
            this.spnFreight.Name = "spnFreight";
            this.spnFreight.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)
            });
            this.spnFreight.Properties.DisplayFormat.FormatString = "#,##0.###";
            this.spnFreight.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.spnFreight.Properties.EditFormat.FormatString = "0.###";
            this.spnFreight.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.spnFreight.Properties.MaxValue = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.spnFreight.Size = new System.Drawing.Size(130, 21);
            this.spnFreight.TabIndex = 6;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 22;
            this.label8.Text = "运费";
            this.luePayType.CodeTableName = "bs_codedict_PayType";
            this.luePayType.EditValue = "";
            this.luePayType.KeyValue = "";
            this.luePayType.LastSelectRows = null;
            this.luePayType.Location = new System.Drawing.Point(677, 34);
            this.luePayType.Name = "luePayType";
            this.luePayType.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.luePayType.Properties.CodeTableName = "bs_codedict_PayType";
            this.luePayType.ReadOnly = false;
            this.luePayType.RemoteFilters = null;
            this.luePayType.Size = new System.Drawing.Size(184, 21);
            this.luePayType.TabIndex = 5;
            this.luePayType.TextValue = "";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(591, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "付费方式";
            this.lueSendType.CodeTableName = "bs_codedict_SendType";
            this.lueSendType.EditValue = "";
            this.lueSendType.KeyValue = "";
            this.lueSendType.LastSelectRows = null;
            this.lueSendType.Location = new System.Drawing.Point(396, 34);
            this.lueSendType.Name = "lueSendType";
            this.lueSendType.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueSendType.Properties.CodeTableName = "bs_codedict_SendType";
            this.lueSendType.ReadOnly = false;
            this.lueSendType.RemoteFilters = null;
            this.lueSendType.Size = new System.Drawing.Size(184, 21);
            this.lueSendType.TabIndex = 4;
            this.lueSendType.TextValue = "";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(297, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "运输方式";
            this.lueArea.CodeTableName = "bs_codedict_SendArea";
            this.lueArea.EditValue = "";
            this.lueArea.KeyValue = "";
            this.lueArea.LastSelectRows = null;
            this.lueArea.Location = new System.Drawing.Point(100, 34);
            this.lueArea.Name = "lueArea";
            this.lueArea.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueArea.Properties.CodeTableName = "bs_codedict_SendArea";
            this.lueArea.ReadOnly = false;
            this.lueArea.RemoteFilters = null;
            this.lueArea.Size = new System.Drawing.Size(184, 21);
            this.lueArea.TabIndex = 3;
            this.lueArea.TextValue = "";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "国内/国外";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(591, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "寄样日期";
            this.lueCourier.CodeTableName = "crm_courier";
            this.lueCourier.EditValue = "";
            this.lueCourier.KeyValue = "";
            this.lueCourier.LastSelectRows = null;
            this.lueCourier.Location = new System.Drawing.Point(396, 11);
            this.lueCourier.Name = "lueCourier";
            this.lueCourier.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueCourier.Properties.CodeTableName = "crm_courier";
            this.lueCourier.ReadOnly = false;
            this.lueCourier.RemoteFilters = null;
            this.lueCourier.Size = new System.Drawing.Size(184, 21);
            this.lueCourier.TabIndex = 1;
            this.lueCourier.TextValue = "";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "快递公司";
            this.txtCourierNO.Location = new System.Drawing.Point(100, 11);
            this.txtCourierNO.Name = "txtCourierNO";
            this.txtCourierNO.Size = new System.Drawing.Size(184, 21);
            this.txtCourierNO.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "快件单号";
            this.gpbCust.Controls.Add(this.txtCustAddr);
            this.gpbCust.Controls.Add(this.txtCustZip);
            this.gpbCust.Controls.Add(this.txtCustFax);
            this.gpbCust.Controls.Add(this.txtCustTel);
            this.gpbCust.Controls.Add(this.txtCustEmail);
            this.gpbCust.Controls.Add(this.cLableMustInputMark3);
            this.gpbCust.Controls.Add(this.label17);
            this.gpbCust.Controls.Add(this.label18);
            this.gpbCust.Controls.Add(this.label16);
            this.gpbCust.Controls.Add(this.label15);
            this.gpbCust.Controls.Add(this.lueLinkman);
            this.gpbCust.Controls.Add(this.label13);
            this.gpbCust.Controls.Add(this.lueCust);
            this.gpbCust.Controls.Add(this.label14);
            this.gpbCust.Controls.Add(this.lueDestinationCity);
            this.gpbCust.Controls.Add(this.label12);
            this.gpbCust.Controls.Add(this.lueDestinationCountry);
            this.gpbCust.Controls.Add(this.label11);
            this.gpbCust.Controls.Add(this.label10);
            this.gpbCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbCust.Location = new System.Drawing.Point(0, 0);
            this.gpbCust.Name = "gpbCust";
            this.gpbCust.Size = new System.Drawing.Size(896, 105);
            this.gpbCust.TabIndex = 9;
            this.gpbCust.TabStop = false;
            this.gpbCust.Text = "收件人";
            this.txtCustAddr.Location = new System.Drawing.Point(99, 81);
            this.txtCustAddr.Name = "txtCustAddr";
            this.txtCustAddr.Properties.MaxLength = 150;
            this.txtCustAddr.Properties.RegexExpress = null;
            this.txtCustAddr.RegexExpress = null;
            this.txtCustAddr.Size = new System.Drawing.Size(762, 21);
            this.txtCustAddr.TabIndex = 60;
            this.txtCustZip.Location = new System.Drawing.Point(677, 57);
            this.txtCustZip.Name = "txtCustZip";
            this.txtCustZip.Properties.MaxLength = 150;
            this.txtCustZip.Properties.RegexExpress = null;
            this.txtCustZip.RegexExpress = null;
            this.txtCustZip.Size = new System.Drawing.Size(185, 21);
            this.txtCustZip.TabIndex = 59;
            this.txtCustFax.Location = new System.Drawing.Point(396, 34);
            this.txtCustFax.Name = "txtCustFax";
            this.txtCustFax.Properties.MaxLength = 150;
            this.txtCustFax.Properties.RegexExpress = null;
            this.txtCustFax.RegexExpress = null;
            this.txtCustFax.Size = new System.Drawing.Size(182, 21);
            this.txtCustFax.TabIndex = 58;
            this.txtCustTel.Location = new System.Drawing.Point(100, 34);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Properties.MaxLength = 150;
            this.txtCustTel.Properties.RegexExpress = null;
            this.txtCustTel.RegexExpress = null;
            this.txtCustTel.Size = new System.Drawing.Size(182, 21);
            this.txtCustTel.TabIndex = 57;
            this.txtCustEmail.Location = new System.Drawing.Point(677, 34);
            this.txtCustEmail.Name = "txtCustEmail";
            this.txtCustEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustEmail.Properties.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCustEmail.RegexExpress = "^[\\w-]+(?:\\.[\\w-]+)*@(?:[\\w-]+\\.)+[a-zA-Z]{2,7}$";
            this.txtCustEmail.Size = new System.Drawing.Size(185, 21);
            this.txtCustEmail.TabIndex = 56;
            this.cLableMustInputMark3.Location = new System.Drawing.Point(59, 15);
            this.cLableMustInputMark3.Margin = new Padding(4);
            this.cLableMustInputMark3.Name = "cLableMustInputMark3";
            this.cLableMustInputMark3.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark3.TabIndex = 55;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(591, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 27;
            this.label17.Text = "邮编";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(591, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "电子邮箱";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(297, 39);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 23;
            this.label16.Text = "传真";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            this.lueLinkman.CodeTableName = "crm_linkman";
            this.lueLinkman.EditValue = "";
            this.lueLinkman.KeyValue = "";
            this.lueLinkman.LastSelectRows = null;
            this.lueLinkman.Location = new System.Drawing.Point(677, 11);
            this.lueLinkman.Name = "lueLinkman";
            this.lueLinkman.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueLinkman.Properties.CodeTableName = "crm_linkman";
            this.lueLinkman.ReadOnly = false;
            this.lueLinkman.RemoteFilters = null;
            this.lueLinkman.Size = new System.Drawing.Size(184, 21);
            this.lueLinkman.TabIndex = 1;
            this.lueLinkman.TextValue = "";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(591, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "联系人";
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(99, 11);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(481, 21);
            this.lueCust.TabIndex = 0;
            this.lueCust.TextValue = "";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "客户";
            this.lueDestinationCity.CodeTableName = "bs_city";
            this.lueDestinationCity.EditValue = "";
            this.lueDestinationCity.KeyValue = "";
            this.lueDestinationCity.LastSelectRows = null;
            this.lueDestinationCity.Location = new System.Drawing.Point(396, 57);
            this.lueDestinationCity.Name = "lueDestinationCity";
            this.lueDestinationCity.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueDestinationCity.Properties.CodeTableName = "bs_city";
            this.lueDestinationCity.ReadOnly = false;
            this.lueDestinationCity.RemoteFilters = null;
            this.lueDestinationCity.Size = new System.Drawing.Size(184, 21);
            this.lueDestinationCity.TabIndex = 6;
            this.lueDestinationCity.TextValue = "";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(297, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "城市";
            this.lueDestinationCountry.CodeTableName = "bs_country";
            this.lueDestinationCountry.EditValue = "";
            this.lueDestinationCountry.KeyValue = "";
            this.lueDestinationCountry.LastSelectRows = null;
            this.lueDestinationCountry.Location = new System.Drawing.Point(99, 57);
            this.lueDestinationCountry.Name = "lueDestinationCountry";
            this.lueDestinationCountry.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueDestinationCountry.Properties.CodeTableName = "bs_country";
            this.lueDestinationCountry.ReadOnly = false;
            this.lueDestinationCountry.RemoteFilters = null;
            this.lueDestinationCountry.Size = new System.Drawing.Size(184, 21);
            this.lueDestinationCountry.TabIndex = 5;
            this.lueDestinationCountry.TextValue = "";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "目的国家";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "地址";
            this.tbpSku.Controls.Add(this.grdSku);
            this.tbpSku.Controls.Add(this.tlpSkuOp);
            this.tbpSku.Name = "tbpSku";
            this.tbpSku.Size = new System.Drawing.Size(896, 517);
            this.tbpSku.Text = "产品";
            this.grdSku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSku.EmbeddedNavigator.Name = "";
            this.grdSku.FormsUseDefaultLookAndFeel = false;
            this.grdSku.Location = new System.Drawing.Point(0, 25);
            this.grdSku.MainView = this.grvSku;
            this.grdSku.Name = "grdSku";
            this.grdSku.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemLookUpEdit1,
                this.repositoryItemButtonEdit1,
                this.rpiBteTool,
                this.repositoryItemSpinEdit1,
                this.repositoryItemMemoExEdit1,
                this.repositoryItemSpinEdit2,
                this.repositoryItemSpinEdit3,
                this.repMemMaterials,
                this.repMemSkuNameEn,
                this.repMemSkuModelEn,
                this.repositoryItemMemoEdit1,
                this.cRepositoryItemLookUpEdit1,
                this.lueSupplier,
                this.lkpLinkman,
                this.cSpinEdit1
            });
            this.grdSku.Size = new System.Drawing.Size(896, 492);
            this.grdSku.TabIndex = 4;
            this.grdSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.grvSku
            });
            this.grvSku.Columns.AddRange(new GridColumn[]
            {
                this.gridColumn5,
                this.colSupplier,
                this.colLinkman,
                this.colMaterials,
                this.colSkuName,
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.colSkuSpec,
                this.colSkuModule,
                this.colQuantity,
                this.colMainUom,
                this.colPrice,
                this.colAmount,
                this.colRemark,
                this.colotherspec,
                this.gridColumn6
            });
            this.grvSku.GridControl = this.grdSku;
            this.grvSku.Name = "grvSku";
            this.grvSku.OptionsLayout.LayoutVersion = "11";
            this.grvSku.OptionsNavigation.AutoFocusNewRow = true;
            this.grvSku.OptionsSelection.MultiSelect = true;
            this.grvSku.OptionsView.ColumnAutoWidth = false;
            this.grvSku.OptionsView.RowAutoHeight = true;
            this.grvSku.OptionsView.ShowFooter = true;
            this.grvSku.OptionsView.ShowGroupPanel = false;
            this.gridColumn5.Caption = "编码";
            this.gridColumn5.FieldName = "code";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.colSupplier.Caption = "供应商";
            this.colSupplier.ColumnEdit = this.lueSupplier;
            this.colSupplier.FieldName = "supplier";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 1;
            this.lueSupplier.AutoHeight = false;
            this.lueSupplier.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueSupplier.CodeTableName = "crm_cust_info_supplier";
            this.lueSupplier.KeyField = "";
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.TextField = "";
            this.colLinkman.Caption = "联系人";
            this.colLinkman.ColumnEdit = this.lkpLinkman;
            this.colLinkman.FieldName = "linkman";
            this.colLinkman.Name = "colLinkman";
            this.colLinkman.Visible = true;
            this.colLinkman.VisibleIndex = 2;
            this.lkpLinkman.AutoHeight = false;
            this.lkpLinkman.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lkpLinkman.CodeTableName = "crm_linkman";
            this.lkpLinkman.KeyField = "";
            this.lkpLinkman.Name = "lkpLinkman";
            this.lkpLinkman.TextField = "";
            this.colMaterials.Caption = "石种";
            this.colMaterials.ColumnEdit = this.repMemMaterials;
            this.colMaterials.FieldName = "materials";
            this.colMaterials.Name = "colMaterials";
            this.colMaterials.Visible = true;
            this.colMaterials.VisibleIndex = 3;
            this.repMemMaterials.AutoHeight = false;
            this.repMemMaterials.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.repMemMaterials.MemoryType = "Materials";
            this.repMemMaterials.Name = "repMemMaterials";
            this.colSkuName.Caption = "英文品名";
            this.colSkuName.ColumnEdit = this.repMemSkuNameEn;
            this.colSkuName.FieldName = "sku_name_en";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsFilter.AllowFilter = false;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 4;
            this.colSkuName.Width = 90;
            this.repMemSkuNameEn.AutoHeight = false;
            this.repMemSkuNameEn.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.repMemSkuNameEn.MemoryType = "SkuNameEn";
            this.repMemSkuNameEn.MultiLine = true;
            this.repMemSkuNameEn.Name = "repMemSkuNameEn";
            this.gridColumn1.Caption = "长度";
            this.gridColumn1.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn1.FieldName = "length";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn2.Caption = "宽度";
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn2.FieldName = "width";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn3.Caption = "厚度";
            this.gridColumn3.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn3.FieldName = "height";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn4.Caption = "尺寸单位";
            this.gridColumn4.ColumnEdit = this.cRepositoryItemLookUpEdit1;
            this.gridColumn4.FieldName = "length_uom";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            this.cRepositoryItemLookUpEdit1.AutoHeight = false;
            this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_Size_Uom";
            this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
            this.colSkuSpec.Caption = "规格";
            this.colSkuSpec.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSkuSpec.FieldName = "sku_spec";
            this.colSkuSpec.Name = "colSkuSpec";
            this.colSkuSpec.OptionsFilter.AllowFilter = false;
            this.colSkuSpec.Width = 90;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.colSkuModule.Caption = "加工方式";
            this.colSkuModule.ColumnEdit = this.repMemSkuModelEn;
            this.colSkuModule.FieldName = "sku_model";
            this.colSkuModule.Name = "colSkuModule";
            this.colSkuModule.OptionsFilter.AllowFilter = false;
            this.colSkuModule.Visible = true;
            this.colSkuModule.VisibleIndex = 9;
            this.colSkuModule.Width = 90;
            this.repMemSkuModelEn.AutoHeight = false;
            this.repMemSkuModelEn.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.repMemSkuModelEn.MemoryType = "SkuModelEn";
            this.repMemSkuModelEn.MultiLine = true;
            this.repMemSkuModelEn.Name = "repMemSkuModelEn";
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.cSpinEdit1;
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsFilter.AllowFilter = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 10;
            this.colQuantity.Width = 90;
            this.cSpinEdit1.AutoHeight = false;
            this.cSpinEdit1.Digits = 3;
            this.cSpinEdit1.DisplayFormat.FormatString = "#,##0.###";
            this.cSpinEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            this.cSpinEdit1.EditFormat.FormatString = "#,##0.###";
            this.cSpinEdit1.EditFormat.FormatType = FormatType.Numeric;
            this.cSpinEdit1.Mask.EditMask = "#,###,###,##0.###";
            this.cSpinEdit1.Name = "cSpinEdit1";
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsFilter.AllowFilter = false;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 11;
            this.colMainUom.Width = 78;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemLookUpEdit1.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("code_cd", "code_cd", 20, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new LookUpColumnInfo("display_value", "中文名", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
                new LookUpColumnInfo("display_value_en", "英文名", 20, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)
            });
            this.repositoryItemLookUpEdit1.DisplayMember = "display_value_en";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "code_cd";
            this.colPrice.Caption = "单价";
            this.colPrice.ColumnEdit = this.cSpinEdit1;
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsFilter.AllowFilter = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 12;
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.cSpinEdit1;
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsFilter.AllowFilter = false;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 13;
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRemark.FieldName = "remark";
            this.colRemark.MinWidth = 100;
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 100;
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            this.colotherspec.Caption = "异型规格";
            this.colotherspec.FieldName = "other_spec";
            this.colotherspec.Name = "colotherspec";
            this.colotherspec.Visible = true;
            this.colotherspec.VisibleIndex = 15;
            this.gridColumn6.Caption = "中文品名";
            this.gridColumn6.FieldName = "sku_name_cn";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 16;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.rpiBteTool.AutoHeight = false;
            this.rpiBteTool.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.rpiBteTool.Name = "rpiBteTool";
            this.rpiBteTool.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)
            });
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "#,##0.#####";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "0.###";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)
            });
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "###,###,##0.###";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "###,###,##0.###";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, HorzAlignment.Center, null)
            });
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "###,###,##0.###";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "###,###,##0.###";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.tlpSkuOp.IsStyleControl = false;
            this.tlpSkuOp.Items.AddRange(new ToolStripItem[]
            {
                this.btnAddSkuBySelect,
                this.btnAddSku,
                this.btnImportSku,
                this.btnCopySku,
                this.btnDeleteSku
            });
            this.tlpSkuOp.Location = new System.Drawing.Point(0, 0);
            this.tlpSkuOp.Name = "tlpSkuOp";
            this.tlpSkuOp.Size = new System.Drawing.Size(896, 25);
            this.tlpSkuOp.TabIndex = 1;
            this.tlpSkuOp.Text = "cToolStrip1";
            this.btnAddSkuBySelect.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnAddSkuBySelect.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnAddSkuBySelect.Image");
            this.btnAddSkuBySelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSkuBySelect.Name = "btnAddSkuBySelect";
            this.btnAddSkuBySelect.Size = new System.Drawing.Size(81, 22);
            this.btnAddSkuBySelect.Text = "从产品库新增";
            this.btnAddSku.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnAddSku.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnAddSku.Image");
            this.btnAddSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSku.Name = "btnAddSku";
            this.btnAddSku.Size = new System.Drawing.Size(57, 22);
            this.btnAddSku.Text = "新增产品";
            this.btnImportSku.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnImportSku.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnImportSku.Image");
            this.btnImportSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportSku.Name = "btnImportSku";
            this.btnImportSku.Size = new System.Drawing.Size(57, 22);
            this.btnImportSku.Text = "导入产品";
            this.btnCopySku.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnCopySku.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnCopySku.Image");
            this.btnCopySku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySku.Name = "btnCopySku";
            this.btnCopySku.Size = new System.Drawing.Size(57, 22);
            this.btnCopySku.Text = "复制产品";
            this.btnDeleteSku.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnDeleteSku.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnDeleteSku.Image");
            this.btnDeleteSku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteSku.Name = "btnDeleteSku";
            this.btnDeleteSku.Size = new System.Drawing.Size(57, 22);
            this.btnDeleteSku.Text = "删除产品";
            this.tbpAttachment.Controls.Add(this.ctlAttachment1);
            this.tbpAttachment.Name = "tbpAttachment";
            this.tbpAttachment.Size = new System.Drawing.Size(896, 517);
            this.tbpAttachment.Text = "相关文档";
            this.ctlAttachment1.BizType = "SendSample";
            this.ctlAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAttachment1.Location = new System.Drawing.Point(0, 0);
            this.ctlAttachment1.MailTo = null;
            this.ctlAttachment1.Name = "ctlAttachment1";
            this.ctlAttachment1.Size = new System.Drawing.Size(896, 517);
            this.ctlAttachment1.TabIndex = 0;
            this.tbpStatus.Controls.Add(this.ctlStatusList1);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Size = new System.Drawing.Size(896, 517);
            this.tbpStatus.Text = "状态";
            this.ctlStatusList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlStatusList1.Location = new System.Drawing.Point(0, 0);
            this.ctlStatusList1.Name = "ctlStatusList1";
            this.ctlStatusList1.Size = new System.Drawing.Size(896, 517);
            this.ctlStatusList1.StatusTypeId = "ss.Sample";
            this.ctlStatusList1.TabIndex = 0;
            this.gpbNO.Controls.Add(this.cLableMustInputMark1);
            this.gpbNO.Controls.Add(this.cLableMustInputMark2);
            this.gpbNO.Controls.Add(this.lueQuoterOffice);
            this.gpbNO.Controls.Add(this.lueQuoter);
            this.gpbNO.Controls.Add(this.label41);
            this.gpbNO.Controls.Add(this.txtSSNo);
            this.gpbNO.Controls.Add(this.label1);
            this.gpbNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNO.Location = new System.Drawing.Point(0, 0);
            this.gpbNO.Name = "gpbNO";
            this.gpbNO.Size = new System.Drawing.Size(905, 36);
            this.gpbNO.TabIndex = 0;
            this.gpbNO.TabStop = false;
            this.cLableMustInputMark1.Location = new System.Drawing.Point(72, 15);
            this.cLableMustInputMark1.Margin = new Padding(4);
            this.cLableMustInputMark1.Name = "cLableMustInputMark1";
            this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark1.TabIndex = 55;
            this.cLableMustInputMark2.Location = new System.Drawing.Point(397, 15);
            this.cLableMustInputMark2.Margin = new Padding(4);
            this.cLableMustInputMark2.Name = "cLableMustInputMark2";
            this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
            this.cLableMustInputMark2.TabIndex = 54;
            this.lueQuoterOffice.CodeTableName = "bs_office";
            this.lueQuoterOffice.EditValue = "";
            this.lueQuoterOffice.KeyValue = "";
            this.lueQuoterOffice.LastSelectRows = null;
            this.lueQuoterOffice.Location = new System.Drawing.Point(516, 11);
            this.lueQuoterOffice.Name = "lueQuoterOffice";
            this.lueQuoterOffice.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, false, true, false, HorzAlignment.Center, null)
            });
            this.lueQuoterOffice.Properties.CodeTableName = "bs_office";
            this.lueQuoterOffice.Properties.ReadOnly = true;
            this.lueQuoterOffice.ReadOnly = true;
            this.lueQuoterOffice.RemoteFilters = null;
            this.lueQuoterOffice.Size = new System.Drawing.Size(92, 21);
            this.lueQuoterOffice.TabIndex = 24;
            this.lueQuoterOffice.TabStop = false;
            this.lueQuoterOffice.TextValue = "";
            this.lueQuoter.CodeTableName = "bs_user";
            this.lueQuoter.EditValue = "";
            this.lueQuoter.KeyValue = "";
            this.lueQuoter.LastSelectRows = null;
            this.lueQuoter.Location = new System.Drawing.Point(424, 11);
            this.lueQuoter.Name = "lueQuoter";
            this.lueQuoter.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.lueQuoter.Properties.CodeTableName = "bs_user";
            this.lueQuoter.ReadOnly = false;
            this.lueQuoter.RemoteFilters = null;
            this.lueQuoter.Size = new System.Drawing.Size(92, 21);
            this.lueQuoter.TabIndex = 23;
            this.lueQuoter.TextValue = "";
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(300, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(95, 12);
            this.label41.TabIndex = 25;
            this.label41.Text = "提醒采购人/部门";
            this.txtSSNo.Location = new System.Drawing.Point(100, 11);
            this.txtSSNo.Name = "txtSSNo";
            this.txtSSNo.Size = new System.Drawing.Size(183, 21);
            this.txtSSNo.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "寄样单号";
            this.gpbOperator.Controls.Add(this.txtConfirmUser);
            this.gpbOperator.Controls.Add(this.txtModifyUser);
            this.gpbOperator.Controls.Add(this.txtInputUser);
            this.gpbOperator.Controls.Add(this.dteModify);
            this.gpbOperator.Controls.Add(this.label29);
            this.gpbOperator.Controls.Add(this.dteConfirm);
            this.gpbOperator.Controls.Add(this.dteInput);
            this.gpbOperator.Controls.Add(this.chkConfrimed);
            this.gpbOperator.Controls.Add(this.label32);
            this.gpbOperator.Controls.Add(this.label30);
            this.gpbOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbOperator.Location = new System.Drawing.Point(0, 585);
            this.gpbOperator.Name = "gpbOperator";
            this.gpbOperator.Size = new System.Drawing.Size(905, 38);
            this.gpbOperator.TabIndex = 6;
            this.gpbOperator.TabStop = false;
            this.txtConfirmUser.Location = new System.Drawing.Point(696, 13);
            this.txtConfirmUser.Name = "txtConfirmUser";
            this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfirmUser.Properties.ReadOnly = true;
            this.txtConfirmUser.Properties.RegexExpress = null;
            this.txtConfirmUser.RegexExpress = null;
            this.txtConfirmUser.Size = new System.Drawing.Size(76, 21);
            this.txtConfirmUser.TabIndex = 7;
            this.txtModifyUser.Location = new System.Drawing.Point(383, 13);
            this.txtModifyUser.Name = "txtModifyUser";
            this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtModifyUser.Properties.ReadOnly = true;
            this.txtModifyUser.Properties.RegexExpress = null;
            this.txtModifyUser.RegexExpress = null;
            this.txtModifyUser.Size = new System.Drawing.Size(76, 21);
            this.txtModifyUser.TabIndex = 2;
            this.txtInputUser.Location = new System.Drawing.Point(102, 13);
            this.txtInputUser.Name = "txtInputUser";
            this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputUser.Properties.ReadOnly = true;
            this.txtInputUser.Properties.RegexExpress = null;
            this.txtInputUser.RegexExpress = null;
            this.txtInputUser.Size = new System.Drawing.Size(76, 21);
            this.txtInputUser.TabIndex = 0;
            this.dteModify.CustomFormat = "MM/dd/yy";
            this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteModify.EditValue = "____-__-__";
            this.dteModify.Format = EDateTimeFormat.Short;
            this.dteModify.IsNull = true;
            this.dteModify.Location = new System.Drawing.Point(459, 13);
            this.dteModify.Name = "dteModify";
            this.dteModify.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo, "", -1, false, true, false, HorzAlignment.Center, null)
            });
            this.dteModify.Properties.ReadOnly = true;
            this.dteModify.ReadOnly = true;
            this.dteModify.Size = new System.Drawing.Size(89, 21);
            this.dteModify.TabIndex = 3;
            this.dteModify.Value = null;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(282, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 67;
            this.label29.Text = "最后修改人/时间";
            this.dteConfirm.CustomFormat = "MM/dd/yy";
            this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteConfirm.EditValue = "____-__-__";
            this.dteConfirm.Format = EDateTimeFormat.Short;
            this.dteConfirm.IsNull = true;
            this.dteConfirm.Location = new System.Drawing.Point(772, 13);
            this.dteConfirm.Name = "dteConfirm";
            this.dteConfirm.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo, "", -1, false, true, false, HorzAlignment.Center, null)
            });
            this.dteConfirm.Properties.ReadOnly = true;
            this.dteConfirm.ReadOnly = true;
            this.dteConfirm.Size = new System.Drawing.Size(89, 21);
            this.dteConfirm.TabIndex = 8;
            this.dteConfirm.Value = null;
            this.dteInput.CustomFormat = "MM/dd/yy";
            this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
            this.dteInput.EditValue = "____-__-__";
            this.dteInput.Format = EDateTimeFormat.Short;
            this.dteInput.IsNull = true;
            this.dteInput.Location = new System.Drawing.Point(178, 13);
            this.dteInput.Name = "dteInput";
            this.dteInput.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo, "", -1, false, true, false, HorzAlignment.Center, null)
            });
            this.dteInput.Properties.ReadOnly = true;
            this.dteInput.ReadOnly = true;
            this.dteInput.Size = new System.Drawing.Size(89, 21);
            this.dteInput.TabIndex = 1;
            this.dteInput.Value = null;
            this.chkConfrimed.Enabled = false;
            this.chkConfrimed.Location = new System.Drawing.Point(574, 14);
            this.chkConfrimed.Name = "chkConfrimed";
            this.chkConfrimed.Properties.Caption = "审核";
            this.chkConfrimed.Properties.ValueChecked = "T";
            this.chkConfrimed.Properties.ValueUnchecked = "F";
            this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
            this.chkConfrimed.TabIndex = 5;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(621, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 6;
            this.label32.Text = "审核人/时间";
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 12);
            this.label30.TabIndex = 60;
            this.label30.Text = "录入人/时间";
            this.tlpSample.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlpSample.IsStyleControl = true;
            this.tlpSample.Items.AddRange(new ToolStripItem[]
            {
                this.btnNew,
                this.btnCopy,
                this.btnDelete,
                this.btnSave,
                this.btnCancle,
                this.btnRefresh,
                this.toolStripSeparator1,
                this.btnConfirm,
                this.btnUnconfirm,
                this.BtnLock,
                this.BtnUnlock,
                this.btnPrint,
                this.toolStripSeparator3,
                this.btnSchedule,
                this.btnAutoSchedule,
                this.toolStripSeparator4,
                this.btnClose
            });
            this.tlpSample.Location = new System.Drawing.Point(0, 0);
            this.tlpSample.Name = "tlpSample";
            this.tlpSample.Size = new System.Drawing.Size(905, 43);
            this.tlpSample.TabIndex = 0;
            this.tlpSample.Text = "cToolStrip1";
            this.btnNew.Image = Resources.新增;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 40);
            this.btnNew.Tag = "btnNew";
            this.btnNew.Text = "新增";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Image = Resources.复制;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(33, 40);
            this.btnCopy.Tag = "btnCopy";
            this.btnCopy.Text = "复制";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Image = Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 40);
            this.btnDelete.Tag = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Image = Resources.保存;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 40);
            this.btnSave.Tag = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Image = Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(33, 40);
            this.btnCancle.Tag = "btnCancle";
            this.btnCancle.Text = "取消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Image = Resources.刷新;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(33, 40);
            this.btnRefresh.Tag = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            this.btnConfirm.Image = Resources.审核;
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(33, 40);
            this.btnConfirm.Tag = "btnConfirm";
            this.btnConfirm.Text = "审核";
            this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUnconfirm.Image = Resources.撤消审核;
            this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
            this.btnUnconfirm.Tag = "btnUnconfirm";
            this.btnUnconfirm.Text = "撤销审核";
            this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnLock.Image = Resources.审核;
            this.BtnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnLock.Name = "BtnLock";
            this.BtnLock.Size = new System.Drawing.Size(33, 40);
            this.BtnLock.Tag = "BtnLock";
            this.BtnLock.Text = "锁定";
            this.BtnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnUnlock.Image = Resources.撤消审核;
            this.BtnUnlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnUnlock.Name = "BtnUnlock";
            this.BtnUnlock.Size = new System.Drawing.Size(33, 40);
            this.BtnUnlock.Tag = "BtnUnlock";
            this.BtnUnlock.Text = "解锁";
            this.BtnUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Image = Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 40);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            this.btnSchedule.Image = Resources.Schedule;
            this.btnSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnSchedule.Text = "日程提醒";
            this.btnSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAutoSchedule.Image = Resources.Schedule;
            this.btnAutoSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoSchedule.Name = "btnAutoSchedule";
            this.btnAutoSchedule.Size = new System.Drawing.Size(57, 40);
            this.btnAutoSchedule.Tag = "btnAutoSchedule";
            this.btnAutoSchedule.Text = "自动提醒";
            this.btnAutoSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
            this.btnClose.Image = Resources.关闭3;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 40);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(905, 666);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlpSample);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSendSampleEdit";
            this.Tag = "FrmSendSampleEdit";
            this.Text = "寄样单";
            this.panel1.ResumeLayout(false);
            this.tbcSS.EndInit();
            this.tbcSS.ResumeLayout(false);
            this.tbpBase.ResumeLayout(false);
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            this.txtDeliveryPlace.Properties.EndInit();
            this.dteDeliveryDate.Properties.EndInit();
            this.dteSignDate.Properties.EndInit();
            this.btnSoNo.Properties.EndInit();
            this.txtRemark.Properties.EndInit();
            this.txtFeedbackInfo.Properties.EndInit();
            this.txtDealInfo.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.lueSampleFactory.Properties.EndInit();
            this.txtFactoryFax.Properties.EndInit();
            this.txtFactoryZip.Properties.EndInit();
            this.txtFactoryTel.Properties.EndInit();
            this.txtFactoryLinkmanAddress.Properties.EndInit();
            this.txtFactoryLinkmanPhone.Properties.EndInit();
            this.txtFactoryLinkmanTel.Properties.EndInit();
            this.txtFactoryLinkman.Properties.EndInit();
            this.gpbSender.ResumeLayout(false);
            this.gpbSender.PerformLayout();
            this.lueSenderCompany.Properties.EndInit();
            this.lueSenderOffice.Properties.EndInit();
            this.txtSenderZip.Properties.EndInit();
            this.txtSenderEmail.Properties.EndInit();
            this.txtSenderFax.Properties.EndInit();
            this.txtSenderTel.Properties.EndInit();
            this.txtSenderAddr.Properties.EndInit();
            this.lueSender.Properties.EndInit();
            this.gpbCourier.ResumeLayout(false);
            this.gpbCourier.PerformLayout();
            this.lueCurrency.Properties.EndInit();
            this.spnAmount.Properties.EndInit();
            this.lueCurrencyGuarante.Properties.EndInit();
            this.spnGuarante.Properties.EndInit();
            this.dteSendDate.Properties.EndInit();
            this.lueCurrencyFreight.Properties.EndInit();
            this.spnFreight.Properties.EndInit();
            this.luePayType.Properties.EndInit();
            this.lueSendType.Properties.EndInit();
            this.lueArea.Properties.EndInit();
            this.lueCourier.Properties.EndInit();
            this.txtCourierNO.Properties.EndInit();
            this.gpbCust.ResumeLayout(false);
            this.gpbCust.PerformLayout();
            this.txtCustAddr.Properties.EndInit();
            this.txtCustZip.Properties.EndInit();
            this.txtCustFax.Properties.EndInit();
            this.txtCustTel.Properties.EndInit();
            this.txtCustEmail.Properties.EndInit();
            this.lueLinkman.Properties.EndInit();
            this.lueCust.Properties.EndInit();
            this.lueDestinationCity.Properties.EndInit();
            this.lueDestinationCountry.Properties.EndInit();
            this.tbpSku.ResumeLayout(false);
            this.tbpSku.PerformLayout();
            this.grdSku.EndInit();
            this.grvSku.EndInit();
            this.lueSupplier.EndInit();
            this.lkpLinkman.EndInit();
            this.repMemMaterials.EndInit();
            this.repMemSkuNameEn.EndInit();
            this.cRepositoryItemLookUpEdit1.EndInit();
            this.repositoryItemMemoEdit1.EndInit();
            this.repMemSkuModelEn.EndInit();
            this.cSpinEdit1.EndInit();
            this.repositoryItemLookUpEdit1.EndInit();
            this.repositoryItemMemoExEdit1.EndInit();
            this.repositoryItemButtonEdit1.EndInit();
            this.rpiBteTool.EndInit();
            this.repositoryItemSpinEdit1.EndInit();
            this.repositoryItemSpinEdit2.EndInit();
            this.repositoryItemSpinEdit3.EndInit();
            this.tlpSkuOp.ResumeLayout(false);
            this.tlpSkuOp.PerformLayout();
            this.tbpAttachment.ResumeLayout(false);

            this.tbpStatus.ResumeLayout(false);
            this.gpbNO.ResumeLayout(false);
            this.gpbNO.PerformLayout();
            this.lueQuoterOffice.Properties.EndInit();
            this.lueQuoter.Properties.EndInit();
            this.txtSSNo.Properties.EndInit();
            this.gpbOperator.ResumeLayout(false);
            this.gpbOperator.PerformLayout();
            this.txtConfirmUser.Properties.EndInit();
            this.txtModifyUser.Properties.EndInit();
            this.txtInputUser.Properties.EndInit();
            this.dteModify.Properties.EndInit();
            this.dteConfirm.Properties.EndInit();
            this.dteInput.Properties.EndInit();
            this.chkConfrimed.Properties.EndInit();
            this.tlpSample.ResumeLayout(false);
            this.tlpSample.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
