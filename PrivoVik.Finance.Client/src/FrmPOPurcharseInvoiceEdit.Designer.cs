namespace PrivoVik.Finance.Client
{
    public partial class FrmPOPurcharseInvoiceEdit : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PrivoVik.Client.Controls.CToolStrip tlbOperator;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbHeader;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark5;
        private PrivoVik.Client.Controls.CTextEdit txtPoInvoiceNo;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
        private PrivoVik.Client.Controls.CSpinEdit speInviceAmount;
        private PrivoVik.Client.Controls.CDateEdit dteInoviceDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PrivoVik.Client.Controls.CLookUpEdit lkpInvoiceType;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnConfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnNewSkuList;
        private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
        private System.Windows.Forms.GroupBox gpbOperator;
        private DevExpress.XtraTab.XtraTabControl tbcPurcharse;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.GroupBox gpbSender;
        private PrivoVik.Client.Controls.CLookUpEdit lueSignerOffice;
        private DevExpress.XtraEditors.TextEdit txtSignerCorporation;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit txtSignerZip;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtSignerEmail;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txtSignerFax;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtSignerTel;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit txtSignerAddr;
        private System.Windows.Forms.Label label25;
        private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gpbCust;
        private DevExpress.XtraEditors.TextEdit txtSupplierCorporation;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtSupplierAddress;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.TextEdit txtSupplierZip;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtSupplierEmail;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtSupplierFax;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtSupplierTel;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraTab.XtraTabPage tbpInvoiceInfo;
        private DevExpress.XtraGrid.GridControl grdInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawBackAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDrawBack;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
        private System.Windows.Forms.ToolStripButton btnAddInvoice;
        private System.Windows.Forms.ToolStripButton btnDeleteInVoice;
        private DevExpress.XtraTab.XtraTabPage tbpPayInfo;
        private DevExpress.XtraGrid.GridControl grdPayInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPayInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colPoInvoiceNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPaydate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private PrivoVik.Client.Controls.CTextEdit txtCheckUserName;
        private PrivoVik.Client.Controls.CTextEdit txtLastModifyName;
        private PrivoVik.Client.Controls.CTextEdit txtInputUserName;
        private PrivoVik.Client.Controls.CDateEdit dteLastModifyDate;
        private System.Windows.Forms.Label label37;
        private PrivoVik.Client.Controls.CDateEdit dteCheckUserDate;
        private PrivoVik.Client.Controls.CDateEdit dteInputDate;
        private DevExpress.XtraEditors.CheckEdit chkAudit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkDrawBack;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpDetailSupplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit mmeRemarks;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpTaxType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInvoice;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpFreightType;
        private PrivoVik.Client.Controls.CLookUpEdit lueSignerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaymentType;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lkpPlaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
        private PrivoVik.Client.Controls.CTextEdit txtTaxRegistration;
        private PrivoVik.Client.Controls.CTextEdit txtAccount;
        private PrivoVik.Client.Controls.CTextEdit txtAccountBank;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPoNo;
        private PrivoVik.Client.Controls.CRepositoryItemTextEdit cRepositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private PrivoVik.Client.Controls.CLookUpEdit lkpInvocieCurrency;
        private System.Windows.Forms.ToolStripButton btnUpdateState;
        private System.Windows.Forms.ContextMenuStrip cmsSkuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuCashROERMB;
        private System.Windows.Forms.ToolStripMenuItem mnuCashROE;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuName;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuSpec;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbBox;
        private PrivoVik.Client.Controls.CTextEdit txtRemark;
        private System.Windows.Forms.Label label12;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnPrice;
        private DevExpress.XtraEditors.TextEdit txtInvoiceCompany;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.ButtonEdit txtInvoiceNo;
        private System.Windows.Forms.Label label17;

        public static PrivoVik.Finance.Common.CDsFiPoInvoice dsPoInvoice;
        private bool IsReadOnly;
        private bool isCheck;
        private PrivoVik.Finance.Common.IBizFiCom bizFiPoInvoice;
        private PrivoVik.Common.IBizBase bizFiPoInvoiceDetail;
        private PrivoVik.Finance.Common.IBizFiPay bizFiPayPurcharse;
        private PrivoVik.Common.IBizBase m_bizSupplier;
        private PrivoVik.Common.IBizBase m_bizUser;
        private PrivoVik.Common.IBizBase m_bizCompany;
        private PrivoVik.Shipping.Common.IBizShip m_bizSmHeader;
        private PrivoVik.Common.IBizBase m_bizSmSku;
        private PrivoVik.Common.IBizBase m_bizPo;
        private PrivoVik.Finance.Common.IBizFiGeneralOp bizFiGeneralOp;
        private bool bChanged;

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
    }
}
