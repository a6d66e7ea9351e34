using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Quotation.Common;
using System.Security.Cryptography;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Common;
using PrivoVik.SCM.Common;
using DevExpress.XtraEditors.Controls;
using PrivoVik.Product.Client;
using PrivoVik.BaseData.Client;
using PrivoVik.SCM.Client;
using Zaldevan.Common.CLib;

namespace PrivoVik.Quotation.Client
{
	/// <summary>
	/// FrmQuotationEdit 的摘要说明。
	/// </summary>
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
	{
		/// <summary>
		/// Container for the form's non-visual components. Dispose(true) releases it along with
		/// everything added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;

        #region 字段设置
        /// <summary>
        /// None of these fields is set by the constructor, which only calls InitializeComponent.
        /// Each data set, business component, child form and dialog here stays null until later
        /// code assigns it, so check or create one before use.
        /// </summary>
        private DataSet dsHistorylist;
        DataView m_dv;
        private CDsBsSchedule m_dsSchedule = null;
        private SaveFileDialog m_dlgSave = null;
        private FrmExpressions frmExpressions = null;
        private FrmSupplierSelect frmSelectSuNo = null;
        private DataSet m_dsUser = null;
        IBizBase m_bizSchedule = null;
        DataView m_dvList = null;
        private CDsQtHeader m_dsQuotation = null;
        private IBizQuotationOperator m_bizSsOperator = null;//报价业务组件
        private IHistory m_bizHistory = null;//历史操作组件
        private IBizQueryPriceOperator m_bizQpOperator = null;//询价管理业务组件
        private IBizBase m_bizCon = null;
        private IBizBase m_bizCodetype = null;//字典类型、
        private IBizBase m_bizCodedict = null;//字典信息
        private DataSet m_dsHistory = null;
        private IBizBase m_bizCust = null;
        private IBizBase m_bizLinkman = null;
        private IBizBase m_bizOffice = null;
        private IBizBase m_bizUser = null;
        private FrmPriceCalculate m_frmCalculatePrice = null;//价格计算器页面实例对象
        private FrmRelateSchedule m_frmRelateSchedule = null;
        private FrmSelectSpecModel _frmSelectSpecModel = null;
        private DataSet m_dsMainUom = null;
        private IBizBase m_bizBsSku = null;//产品货号biz
        private IBizBase m_bizBsExpres = null;
        private IBizBase m_bizCompany = null;
        private IBizSkuManage _BizSku = null;
        private DataSet _SkuSet = null;
        private IBizBase mBizPic=null;
        private DataSet mDSPic = null;
        /// <summary>
        /// Starts false, like importflag and copyflag below. A newly built form therefore begins in
        /// neither the saving, importing nor copying state.
        /// </summary>
        private bool BeingSave = false;
        private string custTel;//记录上份报价单 客户电话
        private string custFax;//记录上份报价单 客户传真
        private string custNumber;//记录上份报价单 客户联系人电话
        private bool importflag = false;
        private bool copyflag = false;
        /// <summary>
        /// Starts as string.Empty rather than null.
        /// </summary>
        string m_filter = string.Empty;//运费界面过滤条件


        #endregion

        #region 控件
        /// <summary>
        /// Designer-declared controls. Every field in this region is null until InitializeComponent
        /// has run, so nothing may touch them earlier.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpbNO;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CToolStrip tlpQuotation;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConfirm;
        private System.Windows.Forms.ToolStripButton btnUnconfirm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox gpbOperator;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.CheckEdit chkConfrimed;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private PrivoVik.Client.Controls.CDateEdit dteConfirm;
        private PrivoVik.Client.Controls.CDateEdit dteInput;
        private DevExpress.XtraTab.XtraTabControl tbcQuotation;
        private DevExpress.XtraTab.XtraTabPage tbpBase;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox gpbSender;
        private PrivoVik.Client.Controls.CTextEdit txtQuoterAddr;
        private PrivoVik.Client.Controls.CTextEdit txtQuoterZip;
        private PrivoVik.Client.Controls.CTextEdit txtQuoterFax;
        private PrivoVik.Client.Controls.CTextEdit txtQuoterTel;
        private PrivoVik.Client.Controls.CTextEdit txtQuoterEmail;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txtQuoterCompany;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gpbCust;
        private PrivoVik.Client.Controls.CTextEdit txtCustFax;
        private PrivoVik.Client.Controls.CTextEdit txtCustTel;
        private PrivoVik.Client.Controls.CTextEdit txtCustEmail;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private PrivoVik.Client.Controls.CLookUpEdit lueLinkman;
        private System.Windows.Forms.Label label13;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox gpbCourier;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteDate;
        private System.Windows.Forms.Label label17;
        private PrivoVik.Client.Controls.CLookUpEdit luePayTerm;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit spnRateToRMB;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CLookUpEdit luePod;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CLookUpEdit luePol;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit spnActiveTerm;
        private PrivoVik.Client.Controls.CLookUpEdit lueCurrency;
        private PrivoVik.Client.Controls.CLookUpEdit luePriceTerm;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueTrafficType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage tbpStatus;
        private PrivoVik.Client.Common.Client.ctlStatusList ctlStatusList1;
        private DevExpress.XtraTab.XtraTabPage tbpAttachment;
        private PrivoVik.Client.Common.Client.ctlAttachment ctlAttachment1;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private PrivoVik.Client.Controls.CDateEdit dteModify;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ToolStripButton btnSchedule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnSendEmail;
        private PrivoVik.Client.Controls.CTextEdit txtQtNo;
        private DevExpress.XtraTab.XtraTabPage tbpSku1;
        private System.Windows.Forms.GroupBox gpbOther;
        private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
        private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
        private PrivoVik.Client.Controls.CTextEdit txtInputUser;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtPayTermSay;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtPriceTermSay;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtDeadLine;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtPackingSay;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtInsureSay;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl grdSku;
        private DevExpress.XtraGrid.Views.Grid.GridView SkuView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuName;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit repMemSkuNameEn;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuNameCn;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit repMemSkuName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTool;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_rate_to_rmb;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repMemoExEdit;
        private DevExpress.XtraGrid.Columns.GridColumn col_project_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_project_type;
        private DevExpress.XtraGrid.Columns.GridColumn col_picture_id;
        private PrivoVik.Client.Controls.CToolStrip tlpSkuOp;
        private System.Windows.Forms.ToolStripButton btnAddSku;
        private System.Windows.Forms.ToolStripButton btnCopySku;
        private System.Windows.Forms.ToolStripButton btnDeleteSku;
        private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddSkuBySelectList;
        private System.Windows.Forms.ToolStripButton btnCopySkuList;
        private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnViewSkuPriceList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnGenerateSkuList;
        private System.Windows.Forms.ToolStripButton btnQuoteHistoryList;
        private System.Windows.Forms.ToolStripButton btnQueryPriceList;
        private DevExpress.XtraGrid.GridControl grdSkuList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkuList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private DevExpress.XtraGrid.Columns.GridColumn col_project_title;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.ToolStripButton btnImportSkuList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn col_pic_num;
        private DevExpress.XtraEditors.CheckEdit chkIsProject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private System.Windows.Forms.Label lblstatus;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdital;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private PrivoVik.Client.Controls.CLookUpEdit luePolcn;
        private PrivoVik.Client.Controls.CLookUpEdit luePodcn;
        private PrivoVik.Client.Controls.CLookUpEdit lueTrafficTypecn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn01;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraEditors.SpinEdit spnOceanShipping;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.SpinEdit spnWorkCharge;
        private System.Windows.Forms.Label label41;
        private DevExpress.XtraEditors.SpinEdit spnFOBYT;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.SpinEdit spnFreightHeft;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.SpinEdit spnDensity;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.SpinEdit spnProfit;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraEditors.SpinEdit spnSlip;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.SpinEdit spnDrip;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.SpinEdit spnAttrition;
        private System.Windows.Forms.Label label46;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit3;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEditfactory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn02;
        private System.Windows.Forms.Label label47;
        private PrivoVik.Client.Controls.CLookUpEdit lueCountry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private System.Windows.Forms.ToolStripButton btnLock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private System.Windows.Forms.ToolStripButton btnUnLock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtQualityRequirements;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit4;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.SpinEdit spnFastnessPrice;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private PrivoVik.Client.Controls.CLookUpEdit lue_cust_from;
        private System.Windows.Forms.Label label48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraTab.XtraTabPage tbcHistory;
        private System.Windows.Forms.GroupBox grbHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeHei;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnautoyw;
        private System.Windows.Forms.ToolStripButton btnautocg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnInvoice;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentValue;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private PrivoVik.Client.Controls.CTextEdit txtCurrent;
        private PrivoVik.Client.Controls.CTextEdit txtOriginal;
        private PrivoVik.Client.Controls.CTextEdit txtFieldName;
        private System.Windows.Forms.Button btnSearch;
        private PrivoVik.Client.Controls.CSpinEdit spnAmount;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CPageController pgcHistory;
        private PrivoVik.Client.Controls.CDateEdit dteModifieTime;
        private PrivoVik.Client.Controls.CLookUpEdit lkpmodifier;
        private System.Windows.Forms.Button btnAddQueryPrice;
        private System.Windows.Forms.ToolStripButton btnChangeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoterCompany;
        private System.Windows.Forms.ToolStripButton btnAddSkuList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.CheckEdit chk_IsRes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private System.Windows.Forms.ToolStripButton btnchangeQtStatus;
        private System.Windows.Forms.ToolStripButton btnOutputSkuList;
        private System.Windows.Forms.ToolStripMenuItem mnupratoExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit6;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit7;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit8;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblGrand;
        private PrivoVik.Client.Controls.CLookUpEdit lueGrand;
        private DevExpress.XtraEditors.CheckEdit chkbigCust;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cRepositoryItemSpinEdit1;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark3;
        private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
        private System.Windows.Forms.ToolStripButton btnaddtosku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colpcprice;
        private DevExpress.XtraGrid.Columns.GridColumn colpcpricesum;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit4;
        private System.Windows.Forms.Label label54;
        private PrivoVik.Client.Controls.CLookUpEdit lueUserFor;
        private DevExpress.XtraGrid.Columns.GridColumn colmoremain;
        private DevExpress.XtraGrid.Columns.GridColumn colpicture_con;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private System.Windows.Forms.ToolStripButton btnSpecModel;
        private DevExpress.XtraGrid.Columns.GridColumn colexpres;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnExpres;
        private DevExpress.XtraGrid.Columns.GridColumn colcaiprice;
        private DevExpress.XtraGrid.Columns.GridColumn colvolumeprice;
        private System.Windows.Forms.ToolStripMenuItem btnLastPrice;
        private System.Windows.Forms.ToolStripMenuItem btnExpresPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colprofitrate;
        private DevExpress.XtraGrid.Columns.GridColumn colfactorymount;
        private DevExpress.XtraGrid.Columns.GridColumn colvolume;
        private DevExpress.XtraGrid.Columns.GridColumn coldensitys;
        private DevExpress.XtraGrid.Columns.GridColumn colnetweight;
        private DevExpress.XtraGrid.Columns.GridColumn colweight_uom;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit10;
        private PrivoVik.Client.Controls.CTextEdit txt_payment_type;
        private System.Windows.Forms.Label label55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn collengthuint;
        private DevExpress.XtraGrid.Columns.GridColumn colheightuint;
        private DevExpress.XtraGrid.Columns.GridColumn colotherspeccn;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit7;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtRemark;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn collengthtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colarea;
        private DevExpress.XtraGrid.Columns.GridColumn colpcquantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn colfacorprc;
        private PrivoVik.Client.Common.Client.CRepositoryItemMemoryEdit cRepositoryItemMemoryEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private System.Windows.Forms.ToolStripButton btnImportSku;
        private System.Windows.Forms.ContextMenuStrip cmsMenu2;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeHei2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnupratoExcel2;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtShippingRequirements;
        private System.Windows.Forms.Label label56;
        private DevExpress.XtraGrid.Columns.GridColumn colpackage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit2;
        private System.Windows.Forms.Label label57;
        private PrivoVik.Client.Controls.CLookUpEdit lueDocumentType;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit11;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, where controls on this form must
        /// not be touched directly. ProgressChanged and RunWorkerCompleted come back on the UI
        /// thread when the worker is started from the UI thread, so screen updates belong there.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private System.Windows.Forms.Label label58;
        private PrivoVik.Client.Common.Client.CMemoryEdit cmeCustMarks;
        private System.Windows.Forms.ToolStripSplitButton btnPrice;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpiBteTool;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cspnValue1;
        private System.Windows.Forms.ToolStripButton btnGenerateCostInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSubjoinAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraEditors.CheckEdit chkKeepQuoteState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private PrivoVik.Client.Controls.CLookUpEdit lueDesignatedReviewer;
        private System.Windows.Forms.Label label113;
        private PrivoVik.Client.Controls.CLookUpEdit lueOperationOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lueOperation;
        private System.Windows.Forms.Label label31;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoterOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lueQuoter;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label29;
        private PrivoVik.Client.Controls.CLookUpEdit lueQpStatus;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cSpinEdit2;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cSpinValue2;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cSpinValue3;
        private PrivoVik.Client.Controls.CRepositoryItemSpinEdit cSpinEdit3;
        #endregion

        /// <summary>
        /// InitializeComponent must be the first call, because it creates every control and the
        /// components container. Code that reads a control or binds data has to come after it.
        /// </summary>
#if false // repeated in FrmQuotationEdit.PropertiesAndInit.cs (that constructor is built)
        public FrmQuotationEdit()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
#endif

	
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only when Dispose() is called explicitly, not during finalization.
			// Other managed objects may be released only on that path, because during finalization
			// they may already have been collected.
			if( disposing )
			{
				// The guard keeps Dispose from throwing when the container was never assigned.
				if(components != null)
					components.Dispose();
			}
			// This runs on both paths, so the Form base class can release its window handle and
			// child controls. Leaving it out, or putting it inside the if, would leak them when
			// the form is finalized.
			base.Dispose( disposing );
		}
		#endregion

       
        #region 系统管理
        /// <summary>
        /// 修改状态 ture 已经改变 false 未改变
        /// </summary>
        bool bChanged = false;
      

       
        #endregion
    }
}
