/*
 * Builds a work desk screen that shows the signed-in user's schedules, tasks and approval counts,
 * plus monthly performance figures. A tree of offices and users lets the user view someone else's
 * figures. Init builds the tree and wires events; LoadData then fills the grids and labels from
 * the IBizWorkDesk server object. Tree selection, the refresh button and a one-minute timer reload
 * parts of this data later. Tree nodes carry their kind in ImageKey and an id in Tag, and
 * currentUserId records whose figures are shown; the link handlers read these to build
 * semicolon-separated key=value strings for NavigateForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using System.Data;
using PrivoVik.BaseData.Client.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// 工作桌面窗体
	/// </summary>
	public class FrmWorkDesk2 : frmBase
	{
		#region 成员变量

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlContent;
		private System.Windows.Forms.GroupBox gpbWorkDesk;

		/// <summary>
		/// Cached server object behind the bizWorkDesk property; it stays null until the property
		/// is first read.
		/// </summary>
		private IBizWorkDesk m_bizWorkDesk = null;
		private System.Windows.Forms.GroupBox gpbStatOut;
		private System.Windows.Forms.Panel pnlTop1;
		private System.Windows.Forms.LinkLabel lblMoreTask;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.GroupBox gpbLeft;


		/// <summary>
		/// Cached results for dsOffice and dsUser; each is loaded once on first access and then
		/// reused for the form's lifetime.
		/// </summary>
		private DataSet m_dsOffice = null;
		private DataSet m_dsUser = null;

		private System.Windows.Forms.TreeView trvList;
		/// <summary>
		/// Root node of trvList, built once by nodeTop; its Tag "Work Desk" is the value
		/// GetUserPerformanceData turns into scope "all".
		/// </summary>
		private System.Windows.Forms.TreeNode m_nodeTop = null;

		private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnClose;
		/// <summary>
		/// Child forms created on the first grid double-click, kept for reuse, and disposed
		/// together with this form in Dispose.
		/// </summary>
		private PrivoVik.BaseData.Client.FrmScheduleEdit m_frmScheduleEdit = null;
        private FrmTaskView m_frmTaskView = null; 
		private System.Windows.Forms.LinkLabel lblMoreSchedule;
		private DevExpress.XtraTab.XtraTabControl tbcSchedule;
		private DevExpress.XtraTab.XtraTabPage tbpTodaySchedule;
		private DevExpress.XtraGrid.GridControl grdTodaySchedule;
		private DevExpress.XtraGrid.Views.Grid.GridView grvTodaySchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colTitleTodaySchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colStartDateTodaySchedule;
		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit rpedteTodaySchedule;
		private DevExpress.XtraTab.XtraTabPage tbpFutureSchedule;
		private DevExpress.XtraGrid.GridControl grdSchedule;
		private DevExpress.XtraGrid.Views.Grid.GridView grvSchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colTitleSchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colSartDateSchedule;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpedteStartDateSchedule;
		private System.Windows.Forms.Panel pnlTop2;
		private DevExpress.XtraTab.XtraTabControl tbcTask;
		private DevExpress.XtraTab.XtraTabPage tbpTask;
		private DevExpress.XtraGrid.GridControl grdTask;
		private DevExpress.XtraGrid.Views.Grid.GridView grvTask;
		private DevExpress.XtraGrid.Columns.GridColumn colTaskTitle;
		private DevExpress.XtraGrid.Columns.GridColumn colPlanStartDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraTab.XtraTabControl tbcUnconfirm;
		private DevExpress.XtraTab.XtraTabPage tbpUnconfirm;
		private System.Windows.Forms.LinkLabel lblUnconfirmCust;
		private System.Windows.Forms.LinkLabel lblUnconfirmPurchase;
		private System.Windows.Forms.LinkLabel lblUnconfirmSample;
		private System.Windows.Forms.LinkLabel lblUnconfirmSale;
		private System.Windows.Forms.LinkLabel lblUnconfirmQuote;
		private DevExpress.XtraTab.XtraTabControl tbcMonthData;
		private DevExpress.XtraTab.XtraTabPage tbpMonthData;
		private System.Windows.Forms.LinkLabel lblLatencyCust;
		private System.Windows.Forms.LinkLabel lblPurchaseOrder;
		private System.Windows.Forms.LinkLabel lblCooperateCust;
		private System.Windows.Forms.LinkLabel lblSaleOrder;
		private System.Windows.Forms.LinkLabel lblSendSample;
		private System.Windows.Forms.LinkLabel lblQuotation;
		private DevExpress.XtraTab.XtraTabControl tbcConfirm;
		private DevExpress.XtraTab.XtraTabPage tbpConfirm;
		private System.Windows.Forms.LinkLabel lblConfirmCust;
		private System.Windows.Forms.LinkLabel lblConfirmPurchase;
		private System.Windows.Forms.LinkLabel lblConfirmSample;
		private System.Windows.Forms.LinkLabel lblConfirmSale;
		private System.Windows.Forms.LinkLabel lblConfirmQuote;

		private IBizBase m_bizUser ;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private System.Windows.Forms.LinkLabel lblweekcust;
		private System.Windows.Forms.LinkLabel lblmonthcust;
		private System.Windows.Forms.LinkLabel lblnoweekcust;
		private System.Windows.Forms.LinkLabel lblnomonthcust;
		private System.Windows.Forms.Label lblMonthSendEmail;
		private System.Windows.Forms.Label lblMonthRecieveEmail;
		private System.Windows.Forms.Label lblWeekRecieveEmail;
		private System.Windows.Forms.Label lblWeekSendEmail;
		/// <summary>
		/// Created only by the timer property, so it stays null when InitEvent leaves auto refresh
		/// off; Dispose checks for that.
		/// </summary>
		private System.Windows.Forms.Timer m_timer = null;
		/// <summary>
		/// Id whose performance figures are shown. LoadData and trvList_AfterSelect set it, and
		/// when an office node is selected it holds that office's id rather than a user id.
		/// </summary>
		private string currentUserId = "";
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private System.Windows.Forms.LinkLabel lblCooperateSupplier;
		private System.Windows.Forms.LinkLabel lblLatencySupplier;
		/// <summary>
		/// Double-click wrappers created in InitEvent for the three grids; they are held in fields
		/// so they live as long as the form.
		/// </summary>
		private CGridDBClick grdTodayScheduleDB;
		private CGridDBClick grdScheduleDB;
		private CGridDBClick grdTaskDB;
		/// <summary>
		/// One bold font shared by every instance of this form; grvTodaySchedule_RowStyle applies
		/// it to rows whose state is "False".
		/// </summary>
		private static readonly Font m_fntBoldRow = new Font("SimSun",9,FontStyle.Bold);
		#endregion


		#region 窗体基础操作
		public FrmWorkDesk2()
		{
			currentUserId="";

			// Date bounds for the monthly count links, computed once at construction as short date
			// strings in the current culture. The month end is really the first day of the next
			// month, and AddMonths(1) also advances the year, so in month 12 it yields the 1st of
			// month 1 of the following year.
			currentMonthFirthDay=System.Convert.ToDateTime(System.DateTime.Today.Year+"-"+System.DateTime.Today.Month+"-1").ToShortDateString(); 
			currentMonthLastDay=System.Convert.ToDateTime(System.DateTime.Today.AddMonths(1).Year+"-"+System.DateTime.Today.AddMonths(1).Month+"-1").ToShortDateString();
			// Lower bound for the recently approved links; it starts from Now, and
			// ToShortDateString drops the time part.
			the30DayBeforeDate=System.DateTime.Now.AddDays(-30).ToShortDateString();
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The timer is stopped before it is disposed; the child forms are disposed only if
				// they were ever created.
				if(m_timer != null)
				{
					m_timer.Stop();
					m_timer.Dispose();
				}
				if(m_frmScheduleEdit != null)
					m_frmScheduleEdit.Dispose();
				if(m_frmTaskView != null)
					m_frmTaskView.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWorkDesk2));
			this.pnlContent = new System.Windows.Forms.Panel();
			this.gpbStatOut = new System.Windows.Forms.GroupBox();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.lblMonthSendEmail = new System.Windows.Forms.Label();
			this.lblMonthRecieveEmail = new System.Windows.Forms.Label();
			this.lblWeekRecieveEmail = new System.Windows.Forms.Label();
			this.lblWeekSendEmail = new System.Windows.Forms.Label();
			this.lblnoweekcust = new System.Windows.Forms.LinkLabel();
			this.lblnomonthcust = new System.Windows.Forms.LinkLabel();
			this.lblweekcust = new System.Windows.Forms.LinkLabel();
			this.lblmonthcust = new System.Windows.Forms.LinkLabel();
			this.tbcMonthData = new DevExpress.XtraTab.XtraTabControl();
			this.tbpMonthData = new DevExpress.XtraTab.XtraTabPage();
			this.lblCooperateSupplier = new System.Windows.Forms.LinkLabel();
			this.lblLatencySupplier = new System.Windows.Forms.LinkLabel();
			this.lblLatencyCust = new System.Windows.Forms.LinkLabel();
			this.lblPurchaseOrder = new System.Windows.Forms.LinkLabel();
			this.lblCooperateCust = new System.Windows.Forms.LinkLabel();
			this.lblSaleOrder = new System.Windows.Forms.LinkLabel();
			this.lblSendSample = new System.Windows.Forms.LinkLabel();
			this.lblQuotation = new System.Windows.Forms.LinkLabel();
			this.gpbWorkDesk = new System.Windows.Forms.GroupBox();
			this.pnlTop1 = new System.Windows.Forms.Panel();
			this.lblMoreSchedule = new System.Windows.Forms.LinkLabel();
			this.lblMoreTask = new System.Windows.Forms.LinkLabel();
			this.tbcTask = new DevExpress.XtraTab.XtraTabControl();
			this.tbpTask = new DevExpress.XtraTab.XtraTabPage();
			this.grdTask = new DevExpress.XtraGrid.GridControl();
			this.grvTask = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTaskTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlanStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.tbcSchedule = new DevExpress.XtraTab.XtraTabControl();
			this.tbpTodaySchedule = new DevExpress.XtraTab.XtraTabPage();
			this.grdTodaySchedule = new DevExpress.XtraGrid.GridControl();
			this.grvTodaySchedule = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTitleTodaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStartDateTodaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rpedteTodaySchedule = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tbpFutureSchedule = new DevExpress.XtraTab.XtraTabPage();
			this.grdSchedule = new DevExpress.XtraGrid.GridControl();
			this.grvSchedule = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTitleSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSartDateSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rpedteStartDateSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.pnlTop2 = new System.Windows.Forms.Panel();
			this.tbcConfirm = new DevExpress.XtraTab.XtraTabControl();
			this.tbpConfirm = new DevExpress.XtraTab.XtraTabPage();
			this.lblConfirmCust = new System.Windows.Forms.LinkLabel();
			this.lblConfirmPurchase = new System.Windows.Forms.LinkLabel();
			this.lblConfirmSample = new System.Windows.Forms.LinkLabel();
			this.lblConfirmSale = new System.Windows.Forms.LinkLabel();
			this.lblConfirmQuote = new System.Windows.Forms.LinkLabel();
			this.tbcUnconfirm = new DevExpress.XtraTab.XtraTabControl();
			this.tbpUnconfirm = new DevExpress.XtraTab.XtraTabPage();
			this.lblUnconfirmCust = new System.Windows.Forms.LinkLabel();
			this.lblUnconfirmPurchase = new System.Windows.Forms.LinkLabel();
			this.lblUnconfirmSample = new System.Windows.Forms.LinkLabel();
			this.lblUnconfirmSale = new System.Windows.Forms.LinkLabel();
			this.lblUnconfirmQuote = new System.Windows.Forms.LinkLabel();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.gpbLeft = new System.Windows.Forms.GroupBox();
			this.trvList = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.pnlContent.SuspendLayout();
			this.gpbStatOut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcMonthData)).BeginInit();
			this.tbcMonthData.SuspendLayout();
			this.tbpMonthData.SuspendLayout();
			this.gpbWorkDesk.SuspendLayout();
			this.pnlTop1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcTask)).BeginInit();
			this.tbcTask.SuspendLayout();
			this.tbpTask.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTask)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTask)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).BeginInit();
			this.tbcSchedule.SuspendLayout();
			this.tbpTodaySchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTodaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTodaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteTodaySchedule)).BeginInit();
			this.tbpFutureSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule.VistaTimeProperties)).BeginInit();
			this.pnlTop2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcConfirm)).BeginInit();
			this.tbcConfirm.SuspendLayout();
			this.tbpConfirm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcUnconfirm)).BeginInit();
			this.tbcUnconfirm.SuspendLayout();
			this.tbpUnconfirm.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.gpbLeft.SuspendLayout();
			this.cToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			resources.ApplyResources(this.pnlContent, "pnlContent");
			this.pnlContent.Controls.Add(this.gpbStatOut);
			this.pnlContent.Controls.Add(this.gpbWorkDesk);
			this.pnlContent.Name = "pnlContent";
			// 
			// gpbStatOut
			// 
			this.gpbStatOut.Controls.Add(this.xtraTabControl1);
			this.gpbStatOut.Controls.Add(this.tbcMonthData);
			resources.ApplyResources(this.gpbStatOut, "gpbStatOut");
			this.gpbStatOut.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpbStatOut.Name = "gpbStatOut";
			this.gpbStatOut.TabStop = false;
			// 
			// xtraTabControl1
			// 
			resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							this.xtraTabPage1});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.lblMonthSendEmail);
			this.xtraTabPage1.Controls.Add(this.lblMonthRecieveEmail);
			this.xtraTabPage1.Controls.Add(this.lblWeekRecieveEmail);
			this.xtraTabPage1.Controls.Add(this.lblWeekSendEmail);
			this.xtraTabPage1.Controls.Add(this.lblnoweekcust);
			this.xtraTabPage1.Controls.Add(this.lblnomonthcust);
			this.xtraTabPage1.Controls.Add(this.lblweekcust);
			this.xtraTabPage1.Controls.Add(this.lblmonthcust);
			this.xtraTabPage1.Name = "xtraTabPage1";
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			// 
			// lblMonthSendEmail
			// 
			resources.ApplyResources(this.lblMonthSendEmail, "lblMonthSendEmail");
			this.lblMonthSendEmail.ForeColor = System.Drawing.Color.Blue;
			this.lblMonthSendEmail.Name = "lblMonthSendEmail";
			// 
			// lblMonthRecieveEmail
			// 
			resources.ApplyResources(this.lblMonthRecieveEmail, "lblMonthRecieveEmail");
			this.lblMonthRecieveEmail.ForeColor = System.Drawing.Color.Blue;
			this.lblMonthRecieveEmail.Name = "lblMonthRecieveEmail";
			// 
			// lblWeekRecieveEmail
			// 
			resources.ApplyResources(this.lblWeekRecieveEmail, "lblWeekRecieveEmail");
			this.lblWeekRecieveEmail.ForeColor = System.Drawing.Color.Blue;
			this.lblWeekRecieveEmail.Name = "lblWeekRecieveEmail";
			// 
			// lblWeekSendEmail
			// 
			resources.ApplyResources(this.lblWeekSendEmail, "lblWeekSendEmail");
			this.lblWeekSendEmail.ForeColor = System.Drawing.Color.Blue;
			this.lblWeekSendEmail.Name = "lblWeekSendEmail";
			// 
			// lblnoweekcust
			// 
			resources.ApplyResources(this.lblnoweekcust, "lblnoweekcust");
			this.lblnoweekcust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblnoweekcust.Name = "lblnoweekcust";
			this.lblnoweekcust.TabStop = true;
			this.lblnoweekcust.Click += new System.EventHandler(this.lblnoweekcust_Click);
			// 
			// lblnomonthcust
			// 
			resources.ApplyResources(this.lblnomonthcust, "lblnomonthcust");
			this.lblnomonthcust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblnomonthcust.Name = "lblnomonthcust";
			this.lblnomonthcust.TabStop = true;
			this.lblnomonthcust.Click += new System.EventHandler(this.lblnomonthcust_Click);
			// 
			// lblweekcust
			// 
			resources.ApplyResources(this.lblweekcust, "lblweekcust");
			this.lblweekcust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblweekcust.Name = "lblweekcust";
			this.lblweekcust.TabStop = true;
			this.lblweekcust.Click += new System.EventHandler(this.lblweekcust_Click);
			// 
			// lblmonthcust
			// 
			resources.ApplyResources(this.lblmonthcust, "lblmonthcust");
			this.lblmonthcust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblmonthcust.Name = "lblmonthcust";
			this.lblmonthcust.TabStop = true;
			this.lblmonthcust.Click += new System.EventHandler(this.lblmonthcust_Click);
			// 
			// tbcMonthData
			// 
			resources.ApplyResources(this.tbcMonthData, "tbcMonthData");
			this.tbcMonthData.Name = "tbcMonthData";
			this.tbcMonthData.SelectedTabPage = this.tbpMonthData;
			this.tbcMonthData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						  this.tbpMonthData});
			// 
			// tbpMonthData
			// 
			this.tbpMonthData.Controls.Add(this.lblCooperateSupplier);
			this.tbpMonthData.Controls.Add(this.lblLatencySupplier);
			this.tbpMonthData.Controls.Add(this.lblLatencyCust);
			this.tbpMonthData.Controls.Add(this.lblPurchaseOrder);
			this.tbpMonthData.Controls.Add(this.lblCooperateCust);
			this.tbpMonthData.Controls.Add(this.lblSaleOrder);
			this.tbpMonthData.Controls.Add(this.lblSendSample);
			this.tbpMonthData.Controls.Add(this.lblQuotation);
			this.tbpMonthData.Name = "tbpMonthData";
			resources.ApplyResources(this.tbpMonthData, "tbpMonthData");
			// 
			// lblCooperateSupplier
			// 
			resources.ApplyResources(this.lblCooperateSupplier, "lblCooperateSupplier");
			this.lblCooperateSupplier.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblCooperateSupplier.Name = "lblCooperateSupplier";
			this.lblCooperateSupplier.TabStop = true;
			// 
			// lblLatencySupplier
			// 
			resources.ApplyResources(this.lblLatencySupplier, "lblLatencySupplier");
			this.lblLatencySupplier.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblLatencySupplier.Name = "lblLatencySupplier";
			this.lblLatencySupplier.TabStop = true;
			// 
			// lblLatencyCust
			// 
			resources.ApplyResources(this.lblLatencyCust, "lblLatencyCust");
			this.lblLatencyCust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblLatencyCust.Name = "lblLatencyCust";
			this.lblLatencyCust.TabStop = true;
			// 
			// lblPurchaseOrder
			// 
			resources.ApplyResources(this.lblPurchaseOrder, "lblPurchaseOrder");
			this.lblPurchaseOrder.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblPurchaseOrder.Name = "lblPurchaseOrder";
			this.lblPurchaseOrder.TabStop = true;
			// 
			// lblCooperateCust
			// 
			resources.ApplyResources(this.lblCooperateCust, "lblCooperateCust");
			this.lblCooperateCust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblCooperateCust.Name = "lblCooperateCust";
			this.lblCooperateCust.TabStop = true;
			// 
			// lblSaleOrder
			// 
			resources.ApplyResources(this.lblSaleOrder, "lblSaleOrder");
			this.lblSaleOrder.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblSaleOrder.Name = "lblSaleOrder";
			this.lblSaleOrder.TabStop = true;
			// 
			// lblSendSample
			// 
			resources.ApplyResources(this.lblSendSample, "lblSendSample");
			this.lblSendSample.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblSendSample.Name = "lblSendSample";
			this.lblSendSample.TabStop = true;
			// 
			// lblQuotation
			// 
			resources.ApplyResources(this.lblQuotation, "lblQuotation");
			this.lblQuotation.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblQuotation.Name = "lblQuotation";
			this.lblQuotation.TabStop = true;
			// 
			// gpbWorkDesk
			// 
			this.gpbWorkDesk.Controls.Add(this.pnlTop1);
			this.gpbWorkDesk.Controls.Add(this.pnlTop2);
			resources.ApplyResources(this.gpbWorkDesk, "gpbWorkDesk");
			this.gpbWorkDesk.Name = "gpbWorkDesk";
			this.gpbWorkDesk.TabStop = false;
			// 
			// pnlTop1
			// 
			this.pnlTop1.Controls.Add(this.lblMoreSchedule);
			this.pnlTop1.Controls.Add(this.lblMoreTask);
			this.pnlTop1.Controls.Add(this.tbcTask);
			this.pnlTop1.Controls.Add(this.tbcSchedule);
			resources.ApplyResources(this.pnlTop1, "pnlTop1");
			this.pnlTop1.Name = "pnlTop1";
			// 
			// lblMoreSchedule
			// 
			resources.ApplyResources(this.lblMoreSchedule, "lblMoreSchedule");
			this.lblMoreSchedule.Name = "lblMoreSchedule";
			this.lblMoreSchedule.TabStop = true;
			// 
			// lblMoreTask
			// 
			resources.ApplyResources(this.lblMoreTask, "lblMoreTask");
			this.lblMoreTask.Name = "lblMoreTask";
			this.lblMoreTask.TabStop = true;
			// 
			// tbcTask
			// 
			resources.ApplyResources(this.tbcTask, "tbcTask");
			this.tbcTask.Name = "tbcTask";
			this.tbcTask.SelectedTabPage = this.tbpTask;
			this.tbcTask.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					this.tbpTask});
			// 
			// tbpTask
			// 
			this.tbpTask.Controls.Add(this.grdTask);
			this.tbpTask.Name = "tbpTask";
			resources.ApplyResources(this.tbpTask, "tbpTask");
			// 
			// grdTask
			// 
			resources.ApplyResources(this.grdTask, "grdTask");
			// 
			// grdTask.EmbeddedNavigator
			// 
			this.grdTask.EmbeddedNavigator.Name = "";
			this.grdTask.FormsUseDefaultLookAndFeel = false;
			this.grdTask.MainView = this.grvTask;
			this.grdTask.Name = "grdTask";
			this.grdTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											this.repositoryItemDateEdit1});
			this.grdTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.grvTask});
			// 
			// grvTask
			// 
			this.grvTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						   this.colTaskTitle,
																						   this.colPlanStartDate});
			this.grvTask.GridControl = this.grdTask;
			this.grvTask.Name = "grvTask";
			this.grvTask.OptionsView.ShowGroupPanel = false;
			this.grvTask.OptionsView.ShowIndicator = false;
			// 
			// colTaskTitle
			// 
			resources.ApplyResources(this.colTaskTitle, "colTaskTitle");
			this.colTaskTitle.FieldName = "task_title";
			this.colTaskTitle.Name = "colTaskTitle";
			this.colTaskTitle.OptionsColumn.AllowEdit = false;
			this.colTaskTitle.OptionsFilter.AllowFilter = false;
			// 
			// colPlanStartDate
			// 
			resources.ApplyResources(this.colPlanStartDate, "colPlanStartDate");
			this.colPlanStartDate.ColumnEdit = this.repositoryItemDateEdit1;
			this.colPlanStartDate.FieldName = "plan_start_date";
			this.colPlanStartDate.Name = "colPlanStartDate";
			this.colPlanStartDate.OptionsColumn.AllowEdit = false;
			this.colPlanStartDate.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemDateEdit1
			// 
			resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	   new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// tbcSchedule
			// 
			resources.ApplyResources(this.tbcSchedule, "tbcSchedule");
			this.tbcSchedule.Name = "tbcSchedule";
			this.tbcSchedule.SelectedTabPage = this.tbpTodaySchedule;
			this.tbcSchedule.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						this.tbpTodaySchedule,
																						this.tbpFutureSchedule});
			// 
			// tbpTodaySchedule
			// 
			this.tbpTodaySchedule.Controls.Add(this.grdTodaySchedule);
			this.tbpTodaySchedule.Name = "tbpTodaySchedule";
			resources.ApplyResources(this.tbpTodaySchedule, "tbpTodaySchedule");
			// 
			// grdTodaySchedule
			// 
			resources.ApplyResources(this.grdTodaySchedule, "grdTodaySchedule");
			// 
			// grdTodaySchedule.EmbeddedNavigator
			// 
			this.grdTodaySchedule.EmbeddedNavigator.Name = "";
			this.grdTodaySchedule.FormsUseDefaultLookAndFeel = false;
			this.grdTodaySchedule.MainView = this.grvTodaySchedule;
			this.grdTodaySchedule.Name = "grdTodaySchedule";
			this.grdTodaySchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																													   this.rpedteTodaySchedule});
			this.grdTodaySchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.grvTodaySchedule});
			// 
			// grvTodaySchedule
			// 
			this.grvTodaySchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																									this.colTitleTodaySchedule,
																									this.colStartDateTodaySchedule,
																									this.gridColumn1});
			this.grvTodaySchedule.GridControl = this.grdTodaySchedule;
			this.grvTodaySchedule.Name = "grvTodaySchedule";
			this.grvTodaySchedule.OptionsView.ShowGroupPanel = false;
			this.grvTodaySchedule.OptionsView.ShowIndicator = false;
			this.grvTodaySchedule.DoubleClick += new System.EventHandler(this.grvTodaySchedule_DoubleClick);
			// 
			// colTitleTodaySchedule
			// 
			resources.ApplyResources(this.colTitleTodaySchedule, "colTitleTodaySchedule");
			this.colTitleTodaySchedule.FieldName = "schedule_title";
			this.colTitleTodaySchedule.Name = "colTitleTodaySchedule";
			this.colTitleTodaySchedule.OptionsColumn.AllowEdit = false;
			this.colTitleTodaySchedule.OptionsFilter.AllowFilter = false;
			// 
			// colStartDateTodaySchedule
			// 
			resources.ApplyResources(this.colStartDateTodaySchedule, "colStartDateTodaySchedule");
			this.colStartDateTodaySchedule.ColumnEdit = this.rpedteTodaySchedule;
			this.colStartDateTodaySchedule.FieldName = "start_date";
			this.colStartDateTodaySchedule.Name = "colStartDateTodaySchedule";
			this.colStartDateTodaySchedule.OptionsColumn.AllowEdit = false;
			this.colStartDateTodaySchedule.OptionsFilter.AllowFilter = false;
			// 
			// rpedteTodaySchedule
			// 
			resources.ApplyResources(this.rpedteTodaySchedule, "rpedteTodaySchedule");
			this.rpedteTodaySchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.rpedteTodaySchedule.DisplayFormat.FormatString = "HH:mm";
			this.rpedteTodaySchedule.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.rpedteTodaySchedule.EditFormat.FormatString = "HH:mm";
			this.rpedteTodaySchedule.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.rpedteTodaySchedule.Name = "rpedteTodaySchedule";
			// 
			// gridColumn1
			// 
			resources.ApplyResources(this.gridColumn1, "gridColumn1");
			this.gridColumn1.FieldName = "state";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// tbpFutureSchedule
			// 
			this.tbpFutureSchedule.Controls.Add(this.grdSchedule);
			this.tbpFutureSchedule.Name = "tbpFutureSchedule";
			resources.ApplyResources(this.tbpFutureSchedule, "tbpFutureSchedule");
			// 
			// grdSchedule
			// 
			resources.ApplyResources(this.grdSchedule, "grdSchedule");
			// 
			// grdSchedule.EmbeddedNavigator
			// 
			this.grdSchedule.EmbeddedNavigator.Name = "";
			this.grdSchedule.FormsUseDefaultLookAndFeel = false;
			this.grdSchedule.MainView = this.grvSchedule;
			this.grdSchedule.Name = "grdSchedule";
			this.grdSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.rpedteStartDateSchedule});
			this.grdSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grvSchedule});
			// 
			// grvSchedule
			// 
			this.grvSchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.colTitleSchedule,
																							   this.colSartDateSchedule});
			this.grvSchedule.GridControl = this.grdSchedule;
			this.grvSchedule.Name = "grvSchedule";
			this.grvSchedule.OptionsView.ShowGroupPanel = false;
			this.grvSchedule.OptionsView.ShowIndicator = false;
			// 
			// colTitleSchedule
			// 
			resources.ApplyResources(this.colTitleSchedule, "colTitleSchedule");
			this.colTitleSchedule.FieldName = "schedule_title";
			this.colTitleSchedule.Name = "colTitleSchedule";
			this.colTitleSchedule.OptionsColumn.AllowEdit = false;
			this.colTitleSchedule.OptionsFilter.AllowFilter = false;
			// 
			// colSartDateSchedule
			// 
			resources.ApplyResources(this.colSartDateSchedule, "colSartDateSchedule");
			this.colSartDateSchedule.ColumnEdit = this.rpedteStartDateSchedule;
			this.colSartDateSchedule.FieldName = "start_date";
			this.colSartDateSchedule.Name = "colSartDateSchedule";
			this.colSartDateSchedule.OptionsColumn.AllowEdit = false;
			this.colSartDateSchedule.OptionsFilter.AllowFilter = false;
			// 
			// rpedteStartDateSchedule
			// 
			resources.ApplyResources(this.rpedteStartDateSchedule, "rpedteStartDateSchedule");
			this.rpedteStartDateSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rpedteStartDateSchedule.Buttons"))))});
			this.rpedteStartDateSchedule.Name = "rpedteStartDateSchedule";
			this.rpedteStartDateSchedule.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// pnlTop2
			// 
			this.pnlTop2.Controls.Add(this.tbcConfirm);
			this.pnlTop2.Controls.Add(this.tbcUnconfirm);
			resources.ApplyResources(this.pnlTop2, "pnlTop2");
			this.pnlTop2.Name = "pnlTop2";
			// 
			// tbcConfirm
			// 
			this.tbcConfirm.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tbcConfirm.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.tbcConfirm, "tbcConfirm");
			this.tbcConfirm.Name = "tbcConfirm";
			this.tbcConfirm.SelectedTabPage = this.tbpConfirm;
			this.tbcConfirm.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					   this.tbpConfirm});
			// 
			// tbpConfirm
			// 
			this.tbpConfirm.Controls.Add(this.lblConfirmCust);
			this.tbpConfirm.Controls.Add(this.lblConfirmPurchase);
			this.tbpConfirm.Controls.Add(this.lblConfirmSample);
			this.tbpConfirm.Controls.Add(this.lblConfirmSale);
			this.tbpConfirm.Controls.Add(this.lblConfirmQuote);
			this.tbpConfirm.Name = "tbpConfirm";
			resources.ApplyResources(this.tbpConfirm, "tbpConfirm");
			// 
			// lblConfirmCust
			// 
			resources.ApplyResources(this.lblConfirmCust, "lblConfirmCust");
			this.lblConfirmCust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblConfirmCust.Name = "lblConfirmCust";
			this.lblConfirmCust.TabStop = true;
			// 
			// lblConfirmPurchase
			// 
			resources.ApplyResources(this.lblConfirmPurchase, "lblConfirmPurchase");
			this.lblConfirmPurchase.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblConfirmPurchase.Name = "lblConfirmPurchase";
			this.lblConfirmPurchase.TabStop = true;
			// 
			// lblConfirmSample
			// 
			resources.ApplyResources(this.lblConfirmSample, "lblConfirmSample");
			this.lblConfirmSample.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblConfirmSample.Name = "lblConfirmSample";
			this.lblConfirmSample.TabStop = true;
			// 
			// lblConfirmSale
			// 
			resources.ApplyResources(this.lblConfirmSale, "lblConfirmSale");
			this.lblConfirmSale.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblConfirmSale.Name = "lblConfirmSale";
			this.lblConfirmSale.TabStop = true;
			// 
			// lblConfirmQuote
			// 
			resources.ApplyResources(this.lblConfirmQuote, "lblConfirmQuote");
			this.lblConfirmQuote.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblConfirmQuote.Name = "lblConfirmQuote";
			this.lblConfirmQuote.TabStop = true;
			// 
			// tbcUnconfirm
			// 
			this.tbcUnconfirm.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tbcUnconfirm.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.tbcUnconfirm, "tbcUnconfirm");
			this.tbcUnconfirm.Name = "tbcUnconfirm";
			this.tbcUnconfirm.SelectedTabPage = this.tbpUnconfirm;
			this.tbcUnconfirm.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						 this.tbpUnconfirm});
			// 
			// tbpUnconfirm
			// 
			this.tbpUnconfirm.Appearance.PageClient.BackColor = System.Drawing.Color.Red;
			this.tbpUnconfirm.Appearance.PageClient.Options.UseBackColor = true;
			this.tbpUnconfirm.Controls.Add(this.lblUnconfirmCust);
			this.tbpUnconfirm.Controls.Add(this.lblUnconfirmPurchase);
			this.tbpUnconfirm.Controls.Add(this.lblUnconfirmSample);
			this.tbpUnconfirm.Controls.Add(this.lblUnconfirmSale);
			this.tbpUnconfirm.Controls.Add(this.lblUnconfirmQuote);
			this.tbpUnconfirm.Name = "tbpUnconfirm";
			resources.ApplyResources(this.tbpUnconfirm, "tbpUnconfirm");
			// 
			// lblUnconfirmCust
			// 
			resources.ApplyResources(this.lblUnconfirmCust, "lblUnconfirmCust");
			this.lblUnconfirmCust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblUnconfirmCust.Name = "lblUnconfirmCust";
			this.lblUnconfirmCust.TabStop = true;
			// 
			// lblUnconfirmPurchase
			// 
			resources.ApplyResources(this.lblUnconfirmPurchase, "lblUnconfirmPurchase");
			this.lblUnconfirmPurchase.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblUnconfirmPurchase.Name = "lblUnconfirmPurchase";
			this.lblUnconfirmPurchase.TabStop = true;
			// 
			// lblUnconfirmSample
			// 
			resources.ApplyResources(this.lblUnconfirmSample, "lblUnconfirmSample");
			this.lblUnconfirmSample.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblUnconfirmSample.Name = "lblUnconfirmSample";
			this.lblUnconfirmSample.TabStop = true;
			// 
			// lblUnconfirmSale
			// 
			resources.ApplyResources(this.lblUnconfirmSale, "lblUnconfirmSale");
			this.lblUnconfirmSale.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblUnconfirmSale.Name = "lblUnconfirmSale";
			this.lblUnconfirmSale.TabStop = true;
			// 
			// lblUnconfirmQuote
			// 
			resources.ApplyResources(this.lblUnconfirmQuote, "lblUnconfirmQuote");
			this.lblUnconfirmQuote.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblUnconfirmQuote.Name = "lblUnconfirmQuote";
			this.lblUnconfirmQuote.TabStop = true;
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.gpbLeft);
			resources.ApplyResources(this.pnlLeft, "pnlLeft");
			this.pnlLeft.Name = "pnlLeft";
			// 
			// gpbLeft
			// 
			this.gpbLeft.Controls.Add(this.trvList);
			resources.ApplyResources(this.gpbLeft, "gpbLeft");
			this.gpbLeft.Name = "gpbLeft";
			this.gpbLeft.TabStop = false;
			// 
			// trvList
			// 
			resources.ApplyResources(this.trvList, "trvList");
			this.trvList.ImageList = this.imageList1;
			this.trvList.Name = "trvList";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Office");
			this.imageList1.Images.SetKeyName(1, "Selected Office");
			this.imageList1.Images.SetKeyName(2, "User");
			this.imageList1.Images.SetKeyName(3, "Selected User");
			this.imageList1.Images.SetKeyName(4, "Work Desk");
			// 
			// cToolStrip1
			// 
			this.cToolStrip1.IsStyleControl = false;
			this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						 this.btnRefresh,
																						 this.btnClose});
			resources.ApplyResources(this.cToolStrip1, "cToolStrip1");
			this.cToolStrip1.Name = "cToolStrip1";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.Name = "btnRefresh";
			// 
			// btnClose
			// 
			this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			// 
			// FrmWorkDesk2
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.cToolStrip1);
			this.Name = "FrmWorkDesk2";
			this.pnlContent.ResumeLayout(false);
			this.gpbStatOut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcMonthData)).EndInit();
			this.tbcMonthData.ResumeLayout(false);
			this.tbpMonthData.ResumeLayout(false);
			this.tbpMonthData.PerformLayout();
			this.gpbWorkDesk.ResumeLayout(false);
			this.pnlTop1.ResumeLayout(false);
			this.pnlTop1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcTask)).EndInit();
			this.tbcTask.ResumeLayout(false);
			this.tbpTask.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTask)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTask)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).EndInit();
			this.tbcSchedule.ResumeLayout(false);
			this.tbpTodaySchedule.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTodaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTodaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteTodaySchedule)).EndInit();
			this.tbpFutureSchedule.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule)).EndInit();
			this.pnlTop2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbcConfirm)).EndInit();
			this.tbcConfirm.ResumeLayout(false);
			this.tbpConfirm.ResumeLayout(false);
			this.tbpConfirm.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcUnconfirm)).EndInit();
			this.tbcUnconfirm.ResumeLayout(false);
			this.tbpUnconfirm.ResumeLayout(false);
			this.tbpUnconfirm.PerformLayout();
			this.pnlLeft.ResumeLayout(false);
			this.gpbLeft.ResumeLayout(false);
			this.cToolStrip1.ResumeLayout(false);
			this.cToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		#region 成员变量封装
		/// <summary>
		/// 工作桌面业务对象实例
		/// </summary>
		private IBizWorkDesk bizWorkDesk
		{
			// Creates the server object by type name through CApp.CreateObject on first access and
			// reuses it for every later call from this form.
			get
			{
                if (m_bizWorkDesk == null)
                {
                    m_bizWorkDesk = (IBizWorkDesk)CApp.CreateObject("PrivoVik.BaseData.Server.CBizWorkDesk");
                }
                return m_bizWorkDesk;
			}
		}

		public DataSet dsOffice
		{
			get
			{
				if ( m_dsOffice == null )
				{
					IBizBase bizOffice = (IBizBase)CApp.CreateObject( "PrivoVik.BaseData.Server.CBizBsOffice" );
					// Both dsOffice and dsUser keep only rows whose deleted field is "F".
					m_dsOffice = bizOffice.SelectByField( "deleted", "F" );
				}
				return m_dsOffice;
			}
		}
		public DataSet dsUser
		{
			get
			{
				if ( m_dsUser == null )
				{
					IBizBase bizUser = (IBizBase)CApp.CreateObject( "PrivoVik.BaseData.Server.CBizBsUser" );
					m_dsUser = bizUser.SelectByField( "deleted", "F" );
				}
				return m_dsUser;
			}
		}

		
		/// <summary>
		/// 树形视图顶层节点对象 
		/// </summary>
		private System.Windows.Forms.TreeNode nodeTop
		{
			get
			{
				if ( m_nodeTop == null )
				{
					m_nodeTop = new System.Windows.Forms.TreeNode();
                    m_nodeTop.Text = Resources.worktable.ToString();
					m_nodeTop.ImageKey = "Work Desk";
					// Image, selected image and Tag all use the "Work Desk" key; the Tag string is
					// what btnRefresh_Click passes on and GetUserPerformanceData recognises as the
					// root.
					m_nodeTop.Tag = "Work Desk";
					m_nodeTop.SelectedImageKey = "Work Desk";
					m_nodeTop.Expand();
				}
				return m_nodeTop;
			}
		}

		private FrmScheduleEdit frmScheduleEdit
		{
			get
			{
				if ( m_frmScheduleEdit == null )
				{
					m_frmScheduleEdit = new FrmScheduleEdit();
				}
				return m_frmScheduleEdit;
			}
		}
		private FrmTaskView frmTaskView
		{
			get
			{
				if ( m_frmTaskView == null )
				{
					m_frmTaskView = new FrmTaskView();
				}
				return m_frmTaskView;
			}
		}

		/// <summary>
		/// Separate cached user server object, used by CheckOpen to look up the approver by id.
		/// </summary>
		private IBizBase bizUser
		{
			get
			{
				if(m_bizUser==null)
				{
					m_bizUser=(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
				}
				return m_bizUser;
			}
		}

		private System.Windows.Forms.Timer timer
		{
			get
			{
				if(m_timer==null)
				{
					m_timer=new System.Windows.Forms.Timer();
					// 60000 ms, so timer_Tick runs once a minute while the timer is enabled.
					m_timer.Interval=60000;
				}
				return m_timer;
			}
		}
		#endregion
		#region 窗体事件

		/// <summary>
		/// 窗体信息装载事件
		/// 初始化树形视图、控件事件和表格样式
		/// </summary>
		public override void Init(string args)
		{
			base.Init (args);

			trvList.BackColor=CStyleUtil.CurrentStyle.TreeColor;

			// Order matters here. InitTree selects the root before InitEvent subscribes
			// trvList_AfterSelect, so building the tree does not trigger a performance load;
			// LoadData does that afterwards.
			InitTree();

			InitEvent();

			CGridLayoutManager.SetGridStyle(grdSchedule);
			CGridLayoutManager.SetGridStyle(grdTask);
			CGridLayoutManager.SetGridStyle(grdTodaySchedule);

            // If the first table of the check-count data has any row, the approval panel pnlTop2
            // stays visible. Otherwise it is hidden and pnlTop1 is stretched to the full group box
            // height. A data set with no tables counts as no rows.
            DataSet ds = bizWorkDesk.get_desk_checkcount();
            if (ds.Tables.Count != 0 && ds.Tables[0].Rows.Count > 0)
            {
                pnlTop2.Visible = true;
                return;
            }
  
			if ( ds.Tables.Count != 0 && ds.Tables[0].Rows.Count > 0 )
			{
				pnlTop2.Visible = true;
                return;
			}

			pnlTop2.Visible = false;
            pnlTop1.Height = gpbWorkDesk.Height;
		}

		public override void LoadData(string args)
		{
			base.LoadData (args);

			// Fills the grids and approval counts first, then the session user's figures. Passing
			// "Work Desk" makes GetUserPerformanceData request scope "all", which matches the root
			// node InitTree selected.
			GetWorkDeskData();
            GetUserPerformanceData(CApp.CurrentSession.UserId,"Work Desk");
            currentUserId = CApp.CurrentSession.UserId; 
            

            // CheckOpen runs on every load and may call server updates, depending on
            // configuration.
            CheckOpen();

		}
		#endregion

		#region 私有方法

		/// <summary>
		/// 初始化控件和窗体对象事件处理方法
		/// 比如菜单,按钮或其他控件的点击事件等等
		/// </summary>
		private void InitEvent()
		{
			// Each grid gets a CGridDBClick wrapper whose GridDblClick handler opens the focused
			// row.
			grdTodayScheduleDB = new CGridDBClick( grdTodaySchedule, grvTodaySchedule );
			grdTodayScheduleDB.GridDblClick += new DGridDblClick( grdTodayScheduleDB_GridDblClick );

			grdScheduleDB = new CGridDBClick( grdSchedule, grvSchedule );
			grdScheduleDB.GridDblClick+=new DGridDblClick( grdScheduleDB_GridDblClick );

			grdTaskDB = new CGridDBClick( grdTask, grvTask );
			grdTaskDB.GridDblClick+=new DGridDblClick( grdTaskDB_GridDblClick );

			trvList.AfterSelect += new TreeViewEventHandler(trvList_AfterSelect);
            lblMoreSchedule.Click +=new EventHandler(lblMoreTodaySchedule_Click);
			lblMoreTask.Click +=new EventHandler(lblMoreTask_Click);
			lblUnconfirmCust.Click +=new EventHandler(lblUnconfirmCust_Click);
			lblUnconfirmSample.Click +=new EventHandler(lblUnconfirmSample_Click);
			lblUnconfirmQuote.Click +=new EventHandler(lblUnconfirmQuote_Click);
			lblUnconfirmSale.Click +=new EventHandler(lblUnconfirmSale_Click);
			lblUnconfirmPurchase.Click+=new EventHandler(lblUnconfirmPurchase_Click);
			lblConfirmCust.Click +=new EventHandler(lblConfirmCust_Click);
			lblConfirmSample.Click +=new EventHandler(lblConfirmSample_Click);
			lblConfirmQuote.Click +=new EventHandler(lblConfirmQuote_Click);
			lblConfirmSale.Click +=new EventHandler(lblConfirmSale_Click);
			lblConfirmPurchase.Click +=new EventHandler(lblConfirmPurchase_Click);
			lblLatencyCust.Click+=new EventHandler(lblLatencyCust_Click);
			lblCooperateCust.Click+=new EventHandler(lblCooperateCust_Click);
			lblLatencySupplier.Click+=new EventHandler(lblLatencySupplier_Click);
			lblCooperateSupplier.Click+=new EventHandler(lblCooperateSupplier_Click);
			lblSendSample.Click+=new EventHandler(lblSendSample_Click);
			lblQuotation.Click+=new EventHandler(lblQuotation_Click);
			lblSaleOrder.Click+=new EventHandler(lblSaleOrder_Click);
			lblPurchaseOrder.Click+= new EventHandler(lblPurchaseOrder_Click);
			btnRefresh.Click+=new EventHandler(btnRefresh_Click);
			btnClose.Click+=new EventHandler(btnClose_Click);
            // Auto refresh is on unless the office's config value is "F" in any letter case; a
            // missing value also turns it on. The Tick handler is attached only here.
            string autoRefresh = CFunctionConfigUtil.CurrentConfig["wd.RefreshWordDeskDataAuto", CApp.CurrentSession.OfficeID];
            if (autoRefresh == null || autoRefresh.ToUpper() != "F")
            {
                this.timer.Tick += new EventHandler(timer_Tick);
                this.timer.Enabled = true;
            }

			// RowStyle is hooked last; it controls bolding in the today grid.
			grvTodaySchedule.RowStyle+=new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(grvTodaySchedule_RowStyle);
		}

		private void grvTodaySchedule_RowStyle(object sender, RowStyleEventArgs e)
		{
			try
			{
				// A handle that gives no data row is skipped.
				if(grvTodaySchedule.GetDataRow(e.RowHandle)==null)
				{
					return;
				}

				// Rows whose state prints as "False" get the shared bold font. Any other value,
				// including "true" written by grvTodaySchedule_DoubleClick, keeps the normal font.
				// Exceptions are swallowed, so none leaves this handler.
				if(grvTodaySchedule.GetDataRow(e.RowHandle)["state"].ToString()=="False")
				{
					e.Appearance.Font=m_fntBoldRow;

				}
				
			}
			catch
			{
               
			}
        

		}

        public void CheckOpen()
        { 

                // Two independent blocks, each gated on its own config flag being exactly "T", so
                // both can run in one call. Each reads the approver id from crm.OpenUser, looks
                // that user up, and takes name, office_code and office_id from the first bs_user
                // row.
                if (CFunctionConfigUtil.CurrentConfig["crm.CheckOpen", CApp.CurrentSession.OfficeID] == "T")
                {
                   
                        // This block uses crm.OpenCustTime and calls UpdateContact. The block
                        // below reads crm.CustOpenCustTime and calls CustUpdateContact; both share
                        // the grade settings and the approver.
                        string approve_time = CFunctionConfigUtil.CurrentConfig["crm.OpenCustTime", CApp.CurrentSession.OfficeID];
                        string isopengrade = CFunctionConfigUtil.CurrentConfig["crm.IsCustGrade", CApp.CurrentSession.OfficeID];
                        string opengrade = CFunctionConfigUtil.CurrentConfig["crm.opengrade", CApp.CurrentSession.OfficeID];
                        string approve_user = CFunctionConfigUtil.CurrentConfig["crm.OpenUser", CApp.CurrentSession.OfficeID];
                        if (approve_user != null && approve_user.Trim() != "")
                        {
                            DataSet ds = bizUser.SelectById(approve_user);

                            // A missing bs_user table or zero rows, such as for an unknown id,
                            // skips the update without any message.
                            if (ds != null && ds.Tables.Contains("bs_user") && ds.Tables["bs_user"].Rows.Count > 0)
                            {
                                string approve_user_name = ds.Tables["bs_user"].Rows[0]["user_name"].ToString();
                                string approve_user_code = ds.Tables["bs_user"].Rows[0]["office_code"].ToString();
                                string approve_user_officeid = ds.Tables["bs_user"].Rows[0]["office_id"].ToString();
                                // The server update runs only when the time setting is non-blank.
                                if (approve_time != null && approve_time.Trim() != "")
                                { 
                                    bizWorkDesk.UpdateContact(approve_time, approve_user, approve_user_name, approve_user_officeid, approve_user_code, opengrade, isopengrade);
                                }
                            }
                        }

                   
                }
                if (CFunctionConfigUtil.CurrentConfig["crm.CustCheckOpen", CApp.CurrentSession.OfficeID] == "T")
                {
					string approve_time  = CFunctionConfigUtil.CurrentConfig["crm.CustOpenCustTime", CApp.CurrentSession.OfficeID];
					string opengrade  = CFunctionConfigUtil.CurrentConfig["crm.opengrade", CApp.CurrentSession.OfficeID];
					string isopengrade = CFunctionConfigUtil.CurrentConfig["crm.IsCustGrade", CApp.CurrentSession.OfficeID];
                 string approve_user = CFunctionConfigUtil.CurrentConfig["crm.OpenUser", CApp.CurrentSession.OfficeID];
                        if (approve_user != null && approve_user.Trim() != "")
                        {
                            DataSet ds = bizUser.SelectById(approve_user);

                            if (ds != null && ds.Tables.Contains("bs_user") && ds.Tables["bs_user"].Rows.Count > 0)
                            {
                                string approve_user_name = ds.Tables["bs_user"].Rows[0]["user_name"].ToString();
                                string approve_user_code = ds.Tables["bs_user"].Rows[0]["office_code"].ToString();
                                string approve_user_officeid = ds.Tables["bs_user"].Rows[0]["office_id"].ToString();
                                if (approve_time != null && approve_time.Trim() != "")
                                {
                                    bizWorkDesk.CustUpdateContact(approve_time, approve_user, approve_user_name, approve_user_officeid, approve_user_code, opengrade, isopengrade);
                                }
                            }

                        }
                }
               
           
          

        }
		/// <summary>
		/// 获取工作桌面相关数据
		/// </summary>
		private void GetWorkDeskData()
		{
            // Relies on the table order from GetWorkDeskData2. Tables 0 to 2 feed the today
            // schedule, future schedule and task grids. Tables 3 to 12 hold one text value each,
            // alternating pending and recently approved counts for customers, samples, quotations,
            // sales and purchases. Each count table needs at least one row, since Rows[0] is read
            // directly. A null result leaves the current contents in place.
            DataSet ds = this.bizWorkDesk.GetWorkDeskData2();
			
			
			if ( ds != null )
			{
				grdTodaySchedule.DataSource = ds.Tables[0];
				grdSchedule.DataSource = ds.Tables[1];
				grdTask.DataSource = ds.Tables[2];
                // The toolbar button's caption, which comes from resources, picks the language.
                // When it reads "Refresh", the server text is rewritten into English phrases by
                // string replacement; otherwise the text is shown as returned.
                if (this.btnRefresh.Text != "Refresh")
                {
                    #region
                    lblUnconfirmCust.Text = ds.Tables[3].Rows[0][0].ToString();
                    lblConfirmCust.Text = ds.Tables[4].Rows[0][0].ToString();
                    lblUnconfirmSample.Text = ds.Tables[5].Rows[0][0].ToString();
                    lblConfirmSample.Text = ds.Tables[6].Rows[0][0].ToString();
                    lblUnconfirmQuote.Text = ds.Tables[7].Rows[0][0].ToString();
                    lblConfirmQuote.Text = ds.Tables[8].Rows[0][0].ToString();
                    lblUnconfirmSale.Text = ds.Tables[9].Rows[0][0].ToString();
                    lblConfirmSale.Text = ds.Tables[10].Rows[0][0].ToString();
                    lblUnconfirmPurchase.Text = ds.Tables[11].Rows[0][0].ToString();
                    lblConfirmPurchase.Text = ds.Tables[12].Rows[0][0].ToString();
                    #endregion
                }
                else
                {
                    #region
                    lblUnconfirmCust.Text = ds.Tables[3].Rows[0][0].ToString().Replace("待审批转合作客户", "X Client transfer to co-operates needs to be examined");
                    lblConfirmCust.Text = ds.Tables[4].Rows[0][0].ToString().Replace("最近审批合作客户", "X Co-Operate Client examined lately").Replace("个", "items");
                    // The Replace calls run in order. The heading phrase, which itself ends with
                    // the unit character, must be swapped before that character is replaced, or
                    // the heading would no longer match.
                    lblUnconfirmSample.Text = ds.Tables[5].Rows[0][0].ToString().Replace("待审寄样单", "X Sample Send List needs to be examined").Replace("单", "items");
                    lblConfirmSample.Text = ds.Tables[6].Rows[0][0].ToString().Replace("最近审核寄样单", "X Sample Sent List examined lately").Replace("单", "items");
                    lblUnconfirmQuote.Text = ds.Tables[7].Rows[0][0].ToString().Replace("待审报价单", "X Quotation List needs to be examined").Replace("单", "items");
                    lblConfirmQuote.Text = ds.Tables[8].Rows[0][0].ToString().Replace("最近审核报价单", "X Quotation List examined lately").Replace("单", "items");
                    lblUnconfirmSale.Text = ds.Tables[9].Rows[0][0].ToString().Replace("待审销售单", "X Sales List needs to be examined").Replace("单", "items");
                    lblConfirmSale.Text = ds.Tables[10].Rows[0][0].ToString().Replace("最近审核销售单", "X Sales List examined lately").Replace("单", "items");
                    lblUnconfirmPurchase.Text = ds.Tables[11].Rows[0][0].ToString().Replace("待审采购单", "X Purchase List needs to be examined").Replace("单", "items");
                    lblConfirmPurchase.Text = ds.Tables[12].Rows[0][0].ToString().Replace("最近审核采购单", "X Purchase List examined lately").Replace("单", "items");
                    #endregion
                }
			}
		}
        /// <summary>
        /// 获取用户业绩相关数据
        /// </summary>
        private void GetUserPerformanceData(string userId,string officeid)
        {
            // Returns at once for a null or empty id. The scope argument is then rewritten: "Work
            // Desk" becomes "all", and when the selected tree node is a user, the scope becomes ""
            // whatever was passed. An office id goes through unchanged. Except for "Work Desk",
            // this branch reads trvList.SelectedNode, so a node must be selected.
            if (userId == null || userId == "") return;
            if (officeid == "Work Desk") officeid = "all";
            else if (trvList.SelectedNode.ImageKey == "User") officeid = "";

            // Fourteen tables are expected in a fixed order, 0 to 13, each with at least one row.
            DataSet ds = this.bizWorkDesk.GetUserPerformance(userId, officeid);

            if (ds != null)
            {
                if (this.btnRefresh.Text != "Refresh")
                {
                    lblLatencyCust.Text = ds.Tables[0].Rows[0][0].ToString();
                    lblCooperateCust.Text = ds.Tables[1].Rows[0][0].ToString();
                    lblSendSample.Text = ds.Tables[2].Rows[0][0].ToString();
                    lblQuotation.Text = ds.Tables[3].Rows[0][0].ToString();
                    lblSaleOrder.Text = ds.Tables[4].Rows[0][0].ToString();
                    lblPurchaseOrder.Text = ds.Tables[5].Rows[0][0].ToString();
                    lblweekcust.Text = ds.Tables[6].Rows[0][0].ToString();
                    lblmonthcust.Text = ds.Tables[7].Rows[0][0].ToString();
                    lblWeekRecieveEmail.Text = ds.Tables[8].Rows[0][0].ToString();
                    lblWeekSendEmail.Text = ds.Tables[9].Rows[0][0].ToString();
                    lblMonthRecieveEmail.Text = ds.Tables[10].Rows[0][0].ToString();
                    lblMonthSendEmail.Text = ds.Tables[11].Rows[0][0].ToString();
                    lblLatencySupplier.Text = ds.Tables[12].Rows[0][0].ToString();
                    lblCooperateSupplier.Text = ds.Tables[13].Rows[0][0].ToString();
                }
                else
                {
                    lblLatencyCust.Text = ds.Tables[0].Rows[0][0].ToString().Replace("本月新增潜在客户", "X potential clients added this month").Replace("个", "items");
                    lblCooperateCust.Text = ds.Tables[1].Rows[0][0].ToString().Replace("本月新增合作客户", "X Co-Operate client added this month").Replace("个", "items");
                    lblSendSample.Text = ds.Tables[2].Rows[0][0].ToString().Replace("本月寄样", "Send X samples this month ").Replace("次", "items");
                    lblQuotation.Text = ds.Tables[3].Rows[0][0].ToString().Replace("本月报价", "X Quotation this month").Replace("次", "items");
                    // The sales and purchase lines also translate the total word and the currency
                    // words: "$" for sales and "￥" for purchases.
                    lblSaleOrder.Text = ds.Tables[4].Rows[0][0].ToString().Replace("本月签销售订单", "X Sales Orders signed this month").Replace("单", "items").Replace("共计","total").Replace("美元","$");
                    lblPurchaseOrder.Text = ds.Tables[5].Rows[0][0].ToString().Replace("本月签采购订单", "X Purchases Orders signed this month").Replace("单", "items").Replace("共计","total").Replace("元","￥");
                    lblweekcust.Text = ds.Tables[6].Rows[0][0].ToString().Replace("最近一周内跟进客户", "X Clients followed within a week").Replace("个", "items");
                    lblmonthcust.Text = ds.Tables[7].Rows[0][0].ToString().Replace("最近一个月内跟进客户", "X Clients followed within a month").Replace("个", "items");
                    lblWeekRecieveEmail.Text = ds.Tables[8].Rows[0][0].ToString().Replace("最近一周跟进接收邮件", "X e-mails received within a week").Replace("个", "items");
                    lblWeekSendEmail.Text = ds.Tables[9].Rows[0][0].ToString().Replace("最近一周发送邮件", "X e-mails sent within a week").Replace("个", "items");
                    lblMonthRecieveEmail.Text = ds.Tables[10].Rows[0][0].ToString().Replace("最近一个月接收邮件", "X e-mails received within a month ").Replace("个", "items");
                    lblMonthSendEmail.Text = ds.Tables[11].Rows[0][0].ToString().Replace("最近一个月发送邮件", "X e-mails sent within a month").Replace("个", "items");
                    lblLatencySupplier.Text = ds.Tables[12].Rows[0][0].ToString().Replace("本月新增潜在供应商", "X potential suppliers added this month").Replace("个", "items");
                    lblCooperateSupplier.Text = ds.Tables[13].Rows[0][0].ToString().Replace("本月新增合作供应商", "X Co-Operate suppliers added this month").Replace("个", "items");
                }
            }

            else
            {
                // When no data set comes back, only these seven labels are cleared; the supplier
                // and e-mail labels keep their previous text.
                lblLatencyCust.Text = "";
                lblCooperateCust.Text = "";
                lblSendSample.Text ="";
                lblQuotation.Text = "";
                lblSaleOrder.Text = "";
                lblweekcust.Text = "";
                lblmonthcust.Text = ""; 
            }    
        }
        /// <summary>
        /// Set by the constructor and not recomputed by refresh or the timer.
        /// </summary>
        private string currentMonthFirthDay;
        private string currentMonthLastDay;
        private string the30DayBeforeDate;
		/// <summary>
		/// 初始化树形视图
		/// </summary>
		private void InitTree()
		{
			trvList.Nodes.Clear();
			trvList.Nodes.Add( nodeTop );

			// Table 0 holds offices and table 1 holds users. Top-level offices are rows with a
			// null or empty parent_id, sorted by office_code, and BuildOfficeNode adds each one's
			// sub-offices and users recursively.
			DataSet ds =bizWorkDesk.GetWorkDeskDataSets();

			DataRow[] drwTops = ds.Tables[0].Select("parent_id is null or parent_id = ''", "office_code asc" );

			TreeNode node = null;
			foreach ( DataRow drw in drwTops )
			{
				node = BuildOfficeNode( drw );
				if ( node != null )
				{
					nodeTop.Nodes.Add( node );
				}
			}

			// Everything is expanded and the root selected; the figures LoadData loads are for
			// this root.
			nodeTop.ExpandAll();
			trvList.SelectedNode = nodeTop;
		}

		/// <summary>
		/// 创建机构节点
		/// </summary>
		/// <param name="drwOffice">机构数据行</param>
		/// <returns>机构节点</returns>
		private TreeNode BuildOfficeNode( DataRow drwOffice )
		{
			if ( drwOffice == null )
			{
				// Callers skip the null this returns for a null row.
				return null;
			}
			TreeNode node = new TreeNode();
			node.Text = drwOffice["office_code"].ToString();
			node.ImageKey = "Office";
			node.SelectedImageKey = "Selected Office";
			node.Tag = drwOffice["office_id"].ToString();

			// Two different keys are used. Sub-offices are matched by parent_id equal to this
			// row's class_id, while users are matched by office_id. The Tag holds office_id, which
			// trvList_AfterSelect passes as both id and scope.
			string strClassOfficeId = drwOffice["office_id"].ToString();
			string strClassId = drwOffice["class_id"].ToString();
			DataRow[] drwSubOffices = null;
			DataRow[] drwUsers = null;

			// Each recursive call fetches the data set again from bizWorkDesk.
			DataSet ds =bizWorkDesk.GetWorkDeskDataSets();

			drwSubOffices = ds.Tables[0].Select("parent_id = '" + strClassId + "'", "office_code asc" );


			TreeNode nodeOffice;

			// Sub-office nodes are added before user nodes, so under each office the child offices
			// come first, then its users by user_code.
			foreach ( DataRow drwSubOffice in drwSubOffices )
			{
				nodeOffice = BuildOfficeNode( drwSubOffice );
				if ( nodeOffice != null )
				{
					node.Nodes.Add( nodeOffice );
				}
			}

			drwUsers = ds.Tables[1].Select( "office_id='"+ strClassOfficeId +"'", "user_code asc" );
			TreeNode nodeUser;

			foreach ( DataRow drwUser in drwUsers )
			{
				// User nodes keep user_id in Tag and use the "User" image key, which the link
				// handlers test to tell users from offices.
				nodeUser = new TreeNode();
				nodeUser.Text = drwUser["user_code"].ToString();
				nodeUser.Tag = drwUser["user_id"].ToString();
				nodeUser.ImageKey = "User";
				nodeUser.SelectedImageKey = "Selected User";

				node.Nodes.Add( nodeUser );
			}
			return node;
		}

		private void grdTodayScheduleDB_GridDblClick( object sender, MouseEventArgs e )
		{
			// A negative focused handle means no data row is focused, so nothing opens.
			if ( grvTodaySchedule.FocusedRowHandle < 0 )
			{
				return;
			}

			frmScheduleEdit.EditSchedule(grvTodaySchedule.GetDataRow(grvTodaySchedule.FocusedRowHandle)["schedule_id"].ToString(), true );
			// After the edit, GetWorkDeskData reloads every grid and count label, not just this
			// list.
			GetWorkDeskData();
		}
		private void grdScheduleDB_GridDblClick( object sender, MouseEventArgs e )
		{
			if ( grvSchedule.FocusedRowHandle < 0 )
			{
				return;
			}
			// Opens the same editor as the today grid, but no reload follows here.
			frmScheduleEdit.EditSchedule(grvSchedule.GetDataRow(grvSchedule.FocusedRowHandle)["schedule_id"].ToString(), true );
		}

		
		private void grdTaskDB_GridDblClick( object sender, MouseEventArgs e )
		{
			if ( grvTask.FocusedRowHandle < 0 )
			{
				return;
			}
			// Opens the task view for the focused row's task_id.
			frmTaskView.ViewTask( grvTask.GetDataRow(grvTask.FocusedRowHandle)["task_id"].ToString() );
		}



		private void trvList_AfterSelect(object sender, TreeViewEventArgs e)
		{
            // For the root, the work desk group is shown and figures load for the session user
            // with scope "all". The tab title ends up as the node text, because the second
            // assignment overwrites the user code.
            if (this.trvList.SelectedNode.Parent == null) 
			{		
				gpbWorkDesk.Visible =true;
                GetUserPerformanceData(CApp.CurrentSession.UserId, "all");
				tbpMonthData.Text=CApp.CurrentSession.UserCode;
                currentUserId = CApp.CurrentSession.UserId; 
				tbpMonthData.Text=this.trvList.SelectedNode.Text;
			}
			else
			{
				// For other nodes the work desk group is hidden. A user node loads with scope "",
				// and an office node passes its office id as both arguments. currentUserId takes
				// the node's Tag, so it can hold an office id.
				gpbWorkDesk.Visible =false;
				if (this.trvList.SelectedNode.Tag != null)
				{
					if (this.trvList.SelectedNode.ImageKey == "User")
                        GetUserPerformanceData(this.trvList.SelectedNode.Tag.ToString(), "");
				
					else
                        GetUserPerformanceData(this.trvList.SelectedNode.Tag.ToString(), this.trvList.SelectedNode.Tag.ToString());

					tbpMonthData.Text=this.trvList.SelectedNode.Text;
                    currentUserId = this.trvList.SelectedNode.Tag.ToString();
				}
			}
		}

		private void lblMoreTodaySchedule_Click(object sender, EventArgs e)
		{

			//更多
			string strParams = "";

			// The today tab covers today to tomorrow and the other tab today to five days ahead,
			// both for the session user as actor. DateTime.ToString includes the midnight time
			// part.
			if(tbcSchedule.SelectedTabPage==tbpTodaySchedule)
			{
                strParams = "actor=" + CApp.CurrentSession.UserId + ";start_date_from=" + DateTime.Today.ToString() + ";start_date_to=" + DateTime.Today.AddDays(1).ToString();
			}
			else
			{
                strParams = "actor=" + CApp.CurrentSession.UserId + ";start_date_from=" + DateTime.Today.ToString() + ";start_date_to=" + DateTime.Today.AddDays(5).ToString();
			}

			NavigateForm( "wd.Schedule", strParams );


		}

		private void lblMoreTask_Click(object sender, EventArgs e)
		{
		
			//	更多
			string strParams;
			// Tasks of the session user as principal, planned up to five days ahead, limited to
			// status 0 and 1.
			strParams = "principal=" + CApp.CurrentSession.UserId + ";plan_start_date_to=" + DateTime.Today.AddDays(5).ToString();
			strParams += ";task_status=0,1";
			NavigateForm( "wd.Task", strParams );

		
		}

		/// <summary>
		/// Each pending link opens its list with confirm=F (customers use type=2) and passes the
		/// label's own text as the form name.
		/// </summary>
		private void lblUnconfirmCust_Click(object sender, EventArgs e)
		{
			
			//待审批 客户列表
			string strParams = "type=2;frmName="+lblUnconfirmCust.Text;
			NavigateForm( "crm.All.List", strParams );
		}

		

		private void lblUnconfirmSample_Click(object sender, EventArgs e)
		{
		
			//待审批
			//confirm=F
			string strParams = "confirm=F;frmname=" +lblUnconfirmSample.Text;
			NavigateForm( "ss.SampleList", strParams );
		
		}

		private void lblUnconfirmQuote_Click(object sender, EventArgs e)
		{
			
			//待审批
			//confirm=F
			string strParams = "confirm=F;frmname=" +lblUnconfirmQuote.Text;
			NavigateForm( "qt.QuotationList", strParams );
		
		}

		private void lblUnconfirmSale_Click(object sender, EventArgs e)
		{
			
			//待审批
			//confirm=F
			string strParams = "confirm=F;frmname=" +lblUnconfirmSale.Text;
			NavigateForm( "so.SaleOrderList", strParams );
		
		}

		private void lblUnconfirmPurchase_Click(object sender, EventArgs e)
		{
		
			//待审批
			//confirm=F
			string strParams = "confirm=F;frmname=" +lblUnconfirmPurchase.Text;
			NavigateForm( "scm.Po.PurchaseOrderList", strParams );
		
		}


		/// <summary>
		/// Recently approved links add a lower bound of 30 days before construction. Customers use
		/// type=3 with approve_date_from; the others use confirm=T with confirm_date_from.
		/// </summary>
		private void lblConfirmCust_Click(object sender, EventArgs e)
		{
		
			//已审批、审批通过到转合作客户 最近30天客户列表
			string strParams = "type=3"+";approve_date_from=" + the30DayBeforeDate +";frmname="+lblConfirmCust.Text;
			NavigateForm( "crm.All.List", strParams );
		}

		private void lblConfirmSample_Click(object sender, EventArgs e)
		{
			
			//已审核
			//confirm=T
			string strParams = "confirm=T;confirm_date_from="+ the30DayBeforeDate +";frmname="+lblConfirmSample.Text;
			NavigateForm( "ss.SampleList", strParams );
		
		}

		private void lblConfirmQuote_Click(object sender, EventArgs e)
		{
			
			//已审核
			//confirm=T
			string strParams = "confirm=T;confirm_date_from="+ the30DayBeforeDate +";frmname="+lblConfirmQuote.Text;
			NavigateForm( "qt.QuotationList", strParams );
		
		}

		private void lblConfirmSale_Click(object sender, EventArgs e)
		{
		
			//已审核
			//confirm=T
			string strParams = "confirm=T;confirm_date_from="+ the30DayBeforeDate +";frmname="+lblConfirmSale.Text;
			NavigateForm( "so.SaleOrderList", strParams );
		
		}

		private void lblConfirmPurchase_Click(object sender, EventArgs e)
		{
		
			//已审核
			//confirm=T
			string strParams = "confirm=T;confirm_date_from="+ the30DayBeforeDate +";frmname="+lblConfirmPurchase.Text;
			NavigateForm( "scm.Po.PurchaseOrderList", strParams );
		
		}


		private void lblweekcust_Click(object sender, EventArgs e)
		{
			//最近一周跟进客户
			string strParams="";
			// The filter depends on the tree selection. The root gives only the date range, a user
			// node adds user= with currentUserId, and an office node adds an empty sender and
			// office= the node's Tag. The range runs from seven days before Now to Now, times
			// included.
			if(this.trvList.SelectedNode.Parent == null)
			{
				strParams="send_date_from="+DateTime.Now.AddDays(-7).ToString()+";send_date_to="+DateTime.Now.ToString();
			}
			else
			{
				// A non-root node with a null Tag leaves only the frmname part in the string.
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="user="+currentUserId+";send_date_from="+DateTime.Now.AddDays(-7).ToString()+";send_date_to="+DateTime.Now.ToString();
					}
					else
					{
						strParams="sender=;office="+this.trvList.SelectedNode.Tag+";send_date_from="+DateTime.Now.AddDays(-7).ToString()+";send_date_to="+DateTime.Now.ToString();
					}

				}

			}
			// frmname is appended in every case, so the opened list always receives the label
			// text.
			strParams +=";frmname="+lblweekcust.Text;
			NavigateForm("crm.All.List",strParams);
		}

		private void lblmonthcust_Click(object sender, EventArgs e)
		{
			//最近一月内跟进客户
			string strParams="";
			// Same three cases as lblweekcust_Click, with a 30-day range.
			if(this.trvList.SelectedNode.Parent==null)
			{
				strParams="send_date_from="+DateTime.Now.AddDays(-30).ToString()+";send_date_to="+DateTime.Now.ToString();

			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="user="+currentUserId+";send_date_from="+DateTime.Now.AddDays(-30).ToString()+";send_date_to="+DateTime.Now.ToString();
					}
					else
					{
						strParams="sender=;office="+this.trvList.SelectedNode.Tag+";send_date_from="+DateTime.Now.AddDays(-30).ToString()+";send_date_to="+DateTime.Now.ToString();
					}
				}
			}

			strParams+=";frmname="+lblmonthcust.Text;
			NavigateForm("crm.All.List",strParams);
		}




		private void lblnoweekcust_Click(object sender, EventArgs e)
		{
		
		
		}

		private void lblnomonthcust_Click(object sender, EventArgs e)
		{
		
			
		}

		private void lblLatencyCust_Click(object sender, EventArgs e)
		{
			string strParams = "";
			// The monthly links share one shape: the range is currentMonthFirthDay to
			// currentMonthLastDay, narrowed by the same three tree cases. Only the keys differ per
			// target list.
			if(this.trvList.SelectedNode.Parent==null)
			{
				strParams="type=1;input_date_from="+currentMonthFirthDay+";input_date_to="+currentMonthLastDay;
			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="type=1;input_user="+currentUserId+";input_date_from="+currentMonthFirthDay+";input_date_to="+currentMonthLastDay;
					}
					else
					{
						strParams="type=1;sender=;office="+this.trvList.SelectedNode.Tag+";input_date_from="+currentMonthFirthDay+";input_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams+=" ;frmname="+ lblLatencyCust.Text;
			NavigateForm("crm.All.List",strParams);
		}

		private void lblCooperateCust_Click(object sender, EventArgs e)
		{
			string strParams = "";
			if(this.trvList.SelectedNode.Parent==null)
			{
				// type=2,3 passes two type values in one entry, with the apply date as the range.
				strParams="type=2,3"+";apply_date_from="+currentMonthFirthDay+";apply_date_to="+currentMonthLastDay;
			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="type=2,3;input_user="+currentUserId+";apply_date_from="+currentMonthFirthDay+";apply_date_to="+currentMonthLastDay;
					}
					else
					{
						strParams="type=2,3;sender=;office="+this.trvList.SelectedNode.Tag+";apply_date_from="+currentMonthFirthDay+";apply_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams+=";frmname="+lblCooperateCust.Text;
			NavigateForm("crm.All.List",strParams);
		}

		private void lblLatencySupplier_Click(object sender, EventArgs e)
		{
			string strParams = "";
			if(this.trvList.SelectedNode.Parent==null)
			{
				strParams="type=1;input_date_from="+currentMonthFirthDay+";input_date_to="+currentMonthLastDay;
			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="type=1;input_user="+currentUserId+";input_date_from="+currentMonthFirthDay+";input_date_to="+currentMonthLastDay;
					}
					else
					{
                        strParams = "type=1;sender=;office=" + this.trvList.SelectedNode.Tag + ";input_date_from=" + currentMonthFirthDay + ";input_date_to=" + currentMonthLastDay;
					}
				}
			}
			// The supplier links send a fixed frmname, "input" here and "approve" below, instead
			// of the label text.
			strParams +=" ;frmname=input";
			NavigateForm("scm.Supplier.List",strParams);
		}

        private void lblCooperateSupplier_Click(object sender, EventArgs e)
		{
			
			string strParams = "";
			if(this.trvList.SelectedNode.Parent==null)
			{
				// Cooperating suppliers filter on the cooperator approval date instead of the
				// input date.
				strParams="type=3"+";cooperator_approve_date_from="+currentMonthFirthDay+";cooperator_approve_date_to="+currentMonthLastDay;
			}
            else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="type=3;input_user="+currentUserId+";cooperator_approve_date_from="+currentMonthFirthDay+";cooperator_approve_date_to="+currentMonthLastDay;
					}
					else
					{
						strParams="type=3;sender=;office="+this.trvList.SelectedNode.Tag+";cooperator_approve_date_from="+currentMonthFirthDay+";cooperator_approve_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams +=";frmname=approve";
			NavigateForm("scm.Supplier.List",strParams);
		}

		private void lblSendSample_Click(object sender, EventArgs e)
		{
		
			string strParams="";
			if(this.trvList.SelectedNode.Parent==null)
			{
				strParams="send_date_from="+currentMonthFirthDay+";send_date_to="+currentMonthLastDay;
			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="sender="+currentUserId+";send_date_from="+currentMonthFirthDay+";send_date_to="+currentMonthLastDay;
					}
					else
					{
						// Each target list names the office filter differently: officeid for
						// samples, quoter_office_id for quotations, and signer_office_id for sales
						// and purchase orders.
						strParams="sender=;officeid="+this.trvList.SelectedNode.Tag+";send_date_from="+currentMonthFirthDay+";send_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams+=";frmname="+lblSendSample.Text;
			this.NavigateForm("ss.SampleList",strParams);
		}

		private void lblQuotation_Click(object sender, EventArgs e)
		{
		
			string strParams="";
			if(this.trvList.SelectedNode.Parent==null)
			{
				strParams="quote_date_from="+currentMonthFirthDay+";quote_date_to="+currentMonthLastDay;
			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="quoter="+currentUserId+";quote_date_from="+currentMonthFirthDay+";quote_date_to="+currentMonthLastDay;
					}
					else
					{
						strParams="sender=;quoter_office_id="+this.trvList.SelectedNode.Tag+";quote_date_from="+currentMonthFirthDay+";quote_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams+=";frmname="+lblQuotation.Text;
			this.NavigateForm("qt.QuotationList",strParams);
		}

		private void lblSaleOrder_Click(object sender, EventArgs e)
		{
			string strParams="";
			if(this.trvList.SelectedNode.Parent==null)
			{
				// Sales and purchase orders filter by sign date, and a user node adds signer=.
				strParams="sign_date_from="+currentMonthFirthDay+";sign_date_to="+currentMonthLastDay;
			}
			else
			{
                if (this.trvList.SelectedNode.Tag != null)
                {
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="signer="+currentUserId+";sign_date_from="+currentMonthFirthDay+";sign_date_to="+currentMonthLastDay;
					}
					else
					{
						strParams="sender=;signer_office_id="+this.trvList.SelectedNode.Tag+";sign_date_from="+currentMonthFirthDay+";sign_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams+=";frmname="+lblSaleOrder.Text;
			this.NavigateForm("so.SaleOrderList",strParams);

			
		}

		private void lblPurchaseOrder_Click(object sender, EventArgs e)
		{
			string strParams="";
			if(this.trvList.SelectedNode.Parent==null)
			{
				strParams="sign_date_from="+currentMonthFirthDay+";sign_date_to="+currentMonthLastDay;
			}
			else
			{
				if(this.trvList.SelectedNode.Tag != null)
				{
					if(this.trvList.SelectedNode.ImageKey=="User")
					{
						strParams="signer="+currentUserId+";sign_date_from="+currentMonthFirthDay+";sign_date_to="+currentMonthLastDay;
					}
					else
					{
						strParams="sender=;signer_office_id="+this.trvList.SelectedNode.Tag+";sign_date_from="+currentMonthFirthDay+";sign_date_to="+currentMonthLastDay;
					}
				}
			}
			strParams+=";frmname="+lblPurchaseOrder.Text;
			this.NavigateForm("scm.Po.PurchaseOrderList",strParams);
		}

		
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// With no selection, the root is selected first. AfterSelect is wired by then, so that
			// selection already loads the root's figures. Then the grids and counts reload, and
			// the figures reload for currentUserId with the node's Tag as scope: "Work Desk"
			// becomes "all", a user Tag becomes "", and an office Tag stays.
			if(trvList.SelectedNode ==null)
			{
				this.trvList.SelectedNode=nodeTop;
			}		
			GetWorkDeskData();
			this.GetUserPerformanceData(currentUserId,this.trvList.SelectedNode.Tag.ToString());
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Reloads only the grids and counts, not the performance figures. It does so only
				// when the main form's active child has this form's caption and the main window is
				// not minimized. Any exception is swallowed, so none escapes the Tick event.
				if(this.MainFrom.CurrentActiveForm.Text==this.Text && this.MainFrom.WindowState !=FormWindowState.Minimized)
				{
					GetWorkDeskData();
						
				}
			}
			catch
			{
			}
		}
		private void grvTodaySchedule_DoubleClick(object sender, EventArgs e)
		{
			// This handler is wired by the designer, apart from the CGridDBClick wrapper InitEvent
			// puts on the same grid. Writing "true" into state changes the row only in memory,
			// since this handler sends nothing to the server. grvTodaySchedule_RowStyle then stops
			// bolding the row because the value no longer prints as "False".
			if (grvTodaySchedule.FocusedRowHandle < 0)
			{
				return;
			}
			DataRow drw = grvTodaySchedule.GetDataRow(grvTodaySchedule.FocusedRowHandle);
			drw["state"]="true";
			
		}
		#endregion

	}
}
