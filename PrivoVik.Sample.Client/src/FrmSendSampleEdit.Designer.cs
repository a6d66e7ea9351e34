namespace PrivoVik.Sample.Client
{
    public partial class FrmSendSampleEdit : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpbNO;
        private DevExpress.XtraEditors.TextEdit txtSSNo;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CToolStrip tlpSample;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbOperator;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraTab.XtraTabControl tbcSS;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.GroupBox gpbSender;
        private PrivoVik.Client.Controls.CLookUpEdit lueSenderOffice;
        private DevExpress.XtraEditors.TextEdit txtSenderZip;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtSenderEmail;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txtSenderFax;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtSenderTel;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit txtSenderAddr;
        private System.Windows.Forms.Label label25;
        private PrivoVik.Client.Controls.CLookUpEdit lueSender;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gpbCust;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CLookUpEdit lueLinkman;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label14;
        private PrivoVik.Client.Controls.CLookUpEdit lueDestinationCity;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CLookUpEdit lueDestinationCountry;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gpbCourier;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private DevExpress.XtraEditors.SpinEdit spnAmount;
        private System.Windows.Forms.Label label33;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrencyGuarante;
        private DevExpress.XtraEditors.SpinEdit spnGuarante;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CDateEdit dteSendDate;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrencyFreight;
        private DevExpress.XtraEditors.SpinEdit spnFreight;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CLookUpEdit luePayType;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueSendType;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lueArea;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CLookUpEdit lueCourier;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtCourierNO;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripButton btnSchedule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraTab.XtraTabPage tbpSku;
        private PrivoVik.Client.Controls.CToolStrip tlpSkuOp;
        private System.Windows.Forms.ToolStripButton btnAddSkuBySelect;
        private System.Windows.Forms.ToolStripButton btnAddSku;
        private System.Windows.Forms.ToolStripButton btnImportSku;
        private System.Windows.Forms.ToolStripButton btnCopySku;
        private System.Windows.Forms.ToolStripButton btnDeleteSku;
        private DevExpress.XtraGrid.GridControl grdSku;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSku;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuName;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuModule;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpiBteTool;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit repMemMaterials;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit repMemSkuNameEn;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit repMemSkuModelEn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private PrivoVik.Client.Controls.CLookUpEdit lueSenderCompany;
        private System.Windows.Forms.GroupBox gpbOther;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.MemoEdit txtFeedbackInfo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.MemoEdit txtDealInfo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label26;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryFax;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryZip;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryTel;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryLinkmanAddress;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryLinkmanPhone;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryLinkmanTel;
        private PrivoVik.Client.Controls.CTextEdit txtFactoryLinkman;
        private PrivoVik.Client.Controls.CLookUpEdit lueSampleFactory;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkman;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lueSupplier;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpLinkman;
        private System.Windows.Forms.ToolStripButton btnAutoSchedule;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoterOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoter;
        private System.Windows.Forms.Label label41;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
        private System.Windows.Forms.ToolStripButton BtnLock;
        private System.Windows.Forms.ToolStripButton BtnUnlock;
        private PrivoVik.Client.Controls.CMemoButtonEdit btnSoNo;
        private System.Windows.Forms.LinkLabel lklSoNO;
        private PrivoVik.Client.Controls.CDateEdit dteDeliveryDate;
        private System.Windows.Forms.Label label42;
        private PrivoVik.Client.Controls.CDateEdit dteSignDate;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.MemoEdit txtDeliveryPlace;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark3;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark4;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark6;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
        private PrivoVik.Client.Controls.CTextEdit txtCustEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colotherspec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private PrivoVik.Client.Controls.CTextEdit txtCustZip;
        private PrivoVik.Client.Controls.CTextEdit txtCustFax;
        private PrivoVik.Client.Controls.CTextEdit txtCustTel;
        private PrivoVik.Client.Controls.CTextEdit txtCustAddr;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cSpinEdit1;

        private PrivoVik.Sample.Common.CDsSsHeader m_dsSample;
        private PrivoVik.Common.IBizBase m_bizSchedule;
        private PrivoVik.BaseData.Common.CDsBsSchedule m_dsSchedule;
        private System.Data.DataSet m_dsUser;
        private PrivoVik.Sample.Common.IBizSendSampleOperator m_bizSsOperator;
        private PrivoVik.Common.IBizBase m_bizCust;
        private PrivoVik.Common.IBizBase m_bizLinkman;
        private PrivoVik.Common.IBizBase m_bizOffice;
        private PrivoVik.Common.IBizBase m_bizUser;
        private PrivoVik.Common.IBizBase m_bizCustInfo;
        private PrivoVik.BaseData.Client.FrmRelateSchedule m_frmRelateSchedule;
        private PrivoVik.Common.IBizBase m_bizCompany;
        private System.Data.DataSet m_dsMainUom;
        private string custTel;
        private string custFax;
        private bool bChanged;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
