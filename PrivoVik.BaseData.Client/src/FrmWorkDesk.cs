/*
 * Builds a work dashboard form. A tree on the left lists offices and their users. Nine grids on
 * the right come from one server call, and six link labels show per-user counts. Nothing is loaded
 * in the constructor: Init builds the tree, then wires events, then fills the grids and the counts
 * for the logged-in user. Selecting a tree node changes currentUserId. The count labels and the
 * refresh button read that value. Grid double-clicks and the "more" labels open other forms
 * through NavigateForm, passing semicolon-separated key=value argument strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
	public class FrmWorkDesk : PrivoVik.Client.Common.Client.frmBase
	{
		/// <summary>
		/// Only the date strings are prepared before the designer controls exist. Data and event
		/// wiring wait for Init, so the grid click adapters stay null until then.
		/// </summary>
		public FrmWorkDesk()
		{
			this.currentUserId = "";
            // The month is not zero-padded, so a March date yields a string ending in "-3-1". The
            // other two values use the culture's short date format instead. All three strings are
            // computed once here and are not recomputed by the refresh button.
            this.currentMonthFirthDay = DateTime.Today.Year + "-" + DateTime.Today.Month + "-1";
            //取得下个月第一天的日期
			this.currentMonthLastDay = Convert.ToDateTime(DateTime.Today.AddMonths(1).Year + "-" + DateTime.Today.AddMonths(1).Month + "-1").ToShortDateString();
			//取得30天前的日期（今天减去30天）
			this.the30DayBeforeDate=DateTime.Now.AddDays(-30).ToShortDateString();
			InitializeComponent();
		}

		#region ---业务对象及属性声明
		/// <summary>
		/// Cached server object, created on first use by bizWorkDesk and reused for every later
		/// call.
		/// </summary>
		private IBizWorkDesk m_bizWorkDesk;
		private IBizWorkDesk bizWorkDesk	
		{
			get	
			{
				if ( m_bizWorkDesk == null )
				{
                    // The server object is created from its full type name. The cast throws if the
                    // created object does not implement IBizWorkDesk.
                    m_bizWorkDesk = (IBizWorkDesk)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizWorkDesk");
				}
				return m_bizWorkDesk;
			}
		}

		private DataSet m_dsOffice;
		/// <summary>
		/// Loaded once and cached. InitTree and BuildOfficeNode read its "bs_office" table, and
		/// nothing reloads it, so the tree reflects offices as they were at first access.
		/// </summary>
		public DataSet dsOffice	
		{
			get	
			{
				if ( m_dsOffice == null )
				{
					IBizBase bizObj = (IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice");
					//不显示已被标记为删除的部门
					m_dsOffice = bizObj.SelectByField("deleted","F");
				} 
				return m_dsOffice;
			}
		}

		private DataSet m_dsUser;
		/// <summary>
		/// Cached like dsOffice. BuildOfficeNode reads its "bs_user" table to hang users under
		/// their office node.
		/// </summary>
		public DataSet dsUser	
		{
			get	
			{
				if ( m_dsUser == null )
				{
					IBizBase bizObj = (IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
					//不显示已被标记为删除的人员
					m_dsUser = bizObj.SelectByField("deleted","F");
				} 
				return m_dsUser;
			}
        }
        private TreeNode m_nodeTop;
        /// <summary>
        /// Root of the tree, created once. Its Parent is null and its Tag is unset, which
        /// trvList_AfterSelect relies on to recognise a click on the root.
        /// </summary>
        private TreeNode nodeTop
        {
            get
            {
                if (m_nodeTop == null)
                {
                    m_nodeTop = new TreeNode();
                    m_nodeTop.Text = "我的工作台";
                    m_nodeTop.Expand();
                }
                return m_nodeTop;
            }
        }

        private FrmScheduleEdit m_frmScheduleEdit;
        /// <summary>
        /// One schedule editor instance is created lazily and reused for every schedule
        /// double-click.
        /// </summary>
        private FrmScheduleEdit frmScheduleEdit
        {
            get
            {
                if (m_frmScheduleEdit == null)
                {
                    m_frmScheduleEdit = new FrmScheduleEdit();
                }
                return m_frmScheduleEdit;
            }
        }

        private FrmTaskView m_frmTaskView;
        /// <summary>
        /// One task viewer instance is created lazily and reused for every task double-click.
        /// </summary>
        private FrmTaskView frmTaskView
        {
            get
            {
                if (m_frmTaskView == null)
                {
                    m_frmTaskView = new FrmTaskView();
                }
                return m_frmTaskView;
            }
        }

		#endregion ---业务对象及属性声明

		#region ---变量声明

		/// <summary>
		/// Empty until Init assigns the logged-in user. It is then replaced only when a user node
		/// is selected or the root is re-selected, and it feeds every statistics link and the
		/// refresh button.
		/// </summary>
		string currentUserId;//当前选择的用户的id
		/// <summary>
		/// Lower bound passed as the *_date_from argument of every statistics link.
		/// </summary>
		string currentMonthFirthDay;
		/// <summary>
		/// Holds the first day of the following month and is passed as the *_date_to upper bound of
		/// the statistics links.
		/// </summary>
		string currentMonthLastDay;
		/// <summary>
		/// Lower bound for confirm_date_from in the three confirmed-order "more" links.
		/// </summary>
		string the30DayBeforeDate;
		//今日日程
		CGridDBClick grdTodayScheduleDB;
		/// <summary>
		/// Each adapter pairs a grid control with its view and raises GridDblClick. All are created
		/// in InitEvent.
		/// </summary>
		CGridDBClick grdScheduleDB;
		CGridDBClick grdTaskDB;
		CGridDBClick grdQuotationDB;
		CGridDBClick grdSaleOrderDB;
		CGridDBClick grdPurchaseOrderDB;
		//已确认
		CGridDBClick grdQuotationConfirmedDB;
		CGridDBClick grdSaleOrderConfirmedDB;
		CGridDBClick grdPurchaseOrderConfirmedDB;
		#endregion ---变量声明

		#region ---常规用法

		/// <summary>
		/// Tree building comes before InitEvent, so AfterSelect is not yet attached while nodes are
		/// added. currentUserId is assigned only after the first statistics load.
		/// </summary>
		public override void Init(string args)
		{
			// The base initialisation runs first, before any of this form's own setup.
			base.Init (args);
			InitTree();
			InitEvent();
			GetWorkDeskData();
			//显示登录用户的绩效统计
			GetUserPerformanceData(CApp.CurrentSession.UserId);
			// The statistics group caption shows whose counts are displayed, here the logged-in
			// user's code.
			this.gpbStatInner.Text = CApp.CurrentSession.UserCode;
			//显示登录用户的统计信息
			this.currentUserId = CApp.CurrentSession.UserId;
		}

		#endregion
		#region ---事件初始化

		/// <summary>
		/// Each handler is attached once per call. If this method ran again, every grid and label
		/// would fire its handler twice.
		/// </summary>
		private void InitEvent()
		{
			//事件初始化
			this.grdTodayScheduleDB=new CGridDBClick(this.grdTodaySchedule,this.grvTodaySchedule);
			this.grdTodayScheduleDB.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdTodayScheduleDB_GridDblClick);

			this.grdScheduleDB = new CGridDBClick(this.grdSchedule,this.grvSchedule);
			this.grdScheduleDB.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdScheduleDB_GridDblClick);

			this.grdTaskDB = new CGridDBClick(this.grdTask,this.grvTask);
			this.grdTaskDB.GridDblClick += new PrivoVik.Client.Controls.DGridDblClick(grdTaskDB_GridDblClick);	

			this.grdQuotationDB=new CGridDBClick(this.grdQuotation,this.grvQuotation);
			this.grdQuotationDB.GridDblClick+=new PrivoVik.Client.Controls.DGridDblClick(grdQuotationDB_GridDblClick);

			this.grdSaleOrderDB=new CGridDBClick(this.grdSaleOrder,this.grvSaleOrder);
			this.grdSaleOrderDB.GridDblClick+=new PrivoVik.Client.Controls.DGridDblClick(grdSaleOrderDB_GridDblClick);
			
			this.grdPurchaseOrderDB=new CGridDBClick(this.grdPurchaseOrder,this.grvPurchaseOrder);
			this.grdPurchaseOrderDB.GridDblClick+=new PrivoVik.Client.Controls.DGridDblClick(grdPurchaseOrderDB_GridDblClick);
			
			
			this.grdQuotationConfirmedDB=new CGridDBClick(this.grdQuotationConfirmed,this.grvQuotationConfirmed);
			this.grdQuotationConfirmedDB.GridDblClick+=new PrivoVik.Client.Controls.DGridDblClick(grdQuotationConfirmedDB_GridDblClick);

			this.grdSaleOrderConfirmedDB=new CGridDBClick(this.grdSaleOrderConfirmed,this.grvSaleOrderConfirmed);
			this.grdSaleOrderConfirmedDB.GridDblClick+=new PrivoVik.Client.Controls.DGridDblClick(grdSaleOrderConfirmedDB_GridDblClick);

			this.grdPurchaseOrderConfirmedDB=new CGridDBClick(this.grdPurchaseOrderConfirmed,this.grvPurchaseOrderConfirmed);
			this.grdPurchaseOrderConfirmedDB.GridDblClick+=new PrivoVik.Client.Controls.DGridDblClick(grdPurchaseOrderConfirmedDB_GridDblClick);
	

			// Drives which user the statistics panel shows and whether the dashboard grids are
			// visible.
			this.trvList.AfterSelect +=new TreeViewEventHandler(trvList_AfterSelect);
			//更多链接
			this.lblMoreTodaySchedule.Click+=new EventHandler(lblMoreTodaySchedule_Click);
			this.lblMoreSchedule.Click+=new EventHandler(lblMoreSchedule_Click);
			this.lblMoreTask.Click+=new EventHandler(lblMoreTask_Click);
			//待审更多
			this.lblMoreQuotation.Click+=new EventHandler(lblMoreQuotation_Click);
			this.lblMoreSaleOrder.Click+=new EventHandler(lblMoreSaleOrder_Click);
			this.lblMorePurchaseOrder.Click+=new EventHandler(lblMorePurchaseOrder_Click);
			//已审更多
			this.lblMoreQuotationComfirmed.Click+=new EventHandler(lblMoreQuotationComfirmed_Click);
			this.lblMoreSaleOrderConfirmed.Click+=new EventHandler(lblMoreSaleOrderConfirmed_Click);
			this.lblMorePurchaseOrderConfirmed.Click+=new EventHandler(lblMorePurchaseOrderConfirmed_Click);
			//绩效统计
			this.lblLatencyCust.Click+=new EventHandler(lblLatencyCust_Click);			
			this.lblCooperateCust.Click+=new EventHandler(lblCooperateCust_Click);
			this.lblSendSample.Click+=new EventHandler(lblSendSample_Click);
			this.lblQuotation.Click+=new EventHandler(lblQuotation_Click);
			this.lblSaleOrder.Click+=new EventHandler(lblSaleOrder_Click);
			this.lblPurchaseOrder.Click+=new EventHandler(lblPurchaseOrder_Click);
			//在线刷新和关闭按钮
			this.btnRefresh.Click+=new EventHandler(btnRefresh_Click);
			// Both toolbar buttons are wired here as well, since the designer code attaches no
			// events.
			this.btnClose.Click+=new EventHandler(btnClose_Click);
		}

		#endregion

		#region --取得工程台数据
		/// <summary>
		/// Replaces the data source of all nine grids from one server DataSet.
		/// </summary>
		private void GetWorkDeskData()
		{
			// Tables are read by position 0 to 8, so the server result must contain at least nine
			// tables in this order, or indexing throws.
			DataSet ds = this.bizWorkDesk.GetWorkDeskData();
			// A null result leaves every grid bound to whatever it showed before.
			if(ds!=null)
			{
				//今日日程
				this.grdTodaySchedule.DataSource = ds.Tables[0];
				//未来日程
				this.grdSchedule.DataSource = ds.Tables[1];
				//任务
				this.grdTask.DataSource = ds.Tables[2];
				//报价单
				this.grdQuotation.DataSource = ds.Tables[3];
				//销售单
				this.grdSaleOrder.DataSource = ds.Tables[4];
				//采购单
				this.grdPurchaseOrder.DataSource = ds.Tables[5];
				//最近已审报价
				this.grdQuotationConfirmed.DataSource = ds.Tables[6];
				//最近已审销售单
				this.grdSaleOrderConfirmed.DataSource = ds.Tables[7];
				//最近已审采购单
				this.grdPurchaseOrderConfirmed.DataSource = ds.Tables[8];
				//自动调整列宽
				this.grvQuotation.BestFitColumns();
				this.grvSaleOrder.BestFitColumns();
				this.grvPurchaseOrder.BestFitColumns();
				this.grvQuotationConfirmed.BestFitColumns();
				this.grvSaleOrderConfirmed.BestFitColumns();
				// Only the six order grids are fitted: their views are designed with
				// ColumnAutoWidth off. The schedule and task grids keep automatic widths and are
				// not fitted.
				this.grvPurchaseOrderConfirmed.BestFitColumns();

			}
		}

		/// <summary>
		/// Overwrites the six link labels with counts for userId. After the first successful call,
		/// the designer captions are replaced by bare numbers; for example, a value of 7 in table 3
		/// makes lblQuotation read "7".
		/// </summary>
		private void GetUserPerformanceData(string userId)
		{
			// A null or empty id returns without touching the labels, so the previous values stay
			// on screen.
			if(userId==null || userId=="")
			{
				return;
			}
			DataSet ds = this.bizWorkDesk.GetUserPerformance(userId,"");
			// Tables 0 to 5 must each have at least one row, because only the first cell of each
			// is read. A null result blanks all six labels instead.
			if(ds!=null)
			{
				//潜在客户开发				
				this.lblLatencyCust.Text= ds.Tables[0].Rows[0][0].ToString();
				//合作客户开发				
				this.lblCooperateCust.Text= ds.Tables[1].Rows[0][0].ToString();
				//寄样单
				this.lblSendSample.Text= ds.Tables[2].Rows[0][0].ToString();
				//报价单
				this.lblQuotation.Text= ds.Tables[3].Rows[0][0].ToString();
				//销售单
				this.lblSaleOrder.Text= ds.Tables[4].Rows[0][0].ToString();
				//采购订单				
				this.lblPurchaseOrder.Text= ds.Tables[5].Rows[0][0].ToString();
			}
			else
			{
				//潜在客户开发				
				this.lblLatencyCust.Text="";
				//合作客户开发				
				this.lblCooperateCust.Text="";
				//寄样单
				this.lblSendSample.Text="";
				//报价单
				this.lblQuotation.Text="";
				//销售单
				this.lblSaleOrder.Text="";
				//采购订单				
				this.lblPurchaseOrder.Text="";
			}
		}
	
		#endregion

		#region ---构造组织架构
		/// <summary>
		/// Only Init calls this. nodeTop is cached and its own child list is not cleared here, so a
		/// second call would add every office under it again.
		/// </summary>
		private void InitTree()
		{
			this.trvList.Nodes.Clear();
			this.trvList.Nodes.Add(this.nodeTop);
			// Root offices are those whose parent_id is either null or empty; both cases must be
			// matched.
			DataRow[] drws = this.dsOffice.Tables["bs_office"].Select("parent_id is null or parent_id = ''");
			foreach(DataRow drwOffice in drws)
			{
				TreeNode nodeOffice = BuildOfficeNode(drwOffice);
				if(nodeOffice != null)
				{
					this.nodeTop.Nodes.Add(nodeOffice);
				}
			}
			// Expands every level, so all offices and users are visible after loading.
			this.nodeTop.ExpandAll();
		}

		#endregion ---构造组织架构
		/// <summary>
		/// Recursively builds one office node. Child offices are added first and users of the
		/// office after them. The office rows must form a tree, since each level recurses on its
		/// children. Office nodes get no Tag; only user nodes do.
		/// </summary>
		private TreeNode BuildOfficeNode(DataRow drwOffice)
		{
			// Returns null for a null row, and callers skip null results.
			if(drwOffice == null )
				return null;
			//添加部门树
			TreeNode tnOffice = new TreeNode();
			tnOffice.Text = drwOffice["office_code"].ToString();
			string strOfficeId = drwOffice["office_id"].ToString();
			// Single quotes are doubled so the id stays a valid literal in the DataTable.Select
			// expression. For example, an id of O'1 is matched as 'O''1'.
			string strOfficeIdFilter = strOfficeId.Replace("'", "''");
			DataRow[] drws = this.dsOffice.Tables["bs_office"].Select("parent_id = '"+strOfficeIdFilter+"'");
			foreach(DataRow drw in drws)
			{
				TreeNode tn = BuildOfficeNode(drw);
				if(tn != null)
				{
					tnOffice.Nodes.Add(tn);
				}
			}

			//添加部门下面的人员
			DataRow[] userDrws = this.dsUser.Tables["bs_user"].Select("office_id='"+strOfficeIdFilter+"'");
			// Users are attached only to offices reachable from a root office, so a user whose
			// office is missing from dsOffice appears nowhere in the tree.
			foreach(DataRow drw in userDrws)
			{
				TreeNode userNode=new TreeNode();
				userNode.Text=drw["user_code"].ToString();
				// The Tag holds the user id. trvList_AfterSelect uses a non-null Tag to tell user
				// nodes from office nodes.
				userNode.Tag=drw["user_id"].ToString();
				tnOffice.Nodes.Add(userNode);
			}
			return tnOffice;
		}



		#region --组织结构树选择人员事件
		/// <summary>
		/// Handles three cases. The root shows the dashboard grids and the logged-in user's counts.
		/// An office node hides the grids but leaves the counts and currentUserId as they were. A
		/// user node loads that user's counts and makes them the current user.
		/// </summary>
		private void trvList_AfterSelect(object sender, TreeViewEventArgs e)
		{			

			// Only nodeTop has no parent; top-level offices have nodeTop as parent, so they fall
			// through to the hide step.
			if(this.trvList.SelectedNode.Parent==null)
			{
				//根节点显示工作台
				this.gpbWorkDesk.Visible=true;
				//显示登录用户的绩效统计
				GetUserPerformanceData(CApp.CurrentSession.UserId);
				this.gpbStatInner.Text = CApp.CurrentSession.UserCode;
				//显示登录用户的统计信息
				this.currentUserId = CApp.CurrentSession.UserId;

				return;
			}


			//隐藏工作台
			this.gpbWorkDesk.Visible=false;

			if(this.trvList.SelectedNode.Tag!=null)
			{
				{
					// 如果点击的是公司则不显示统计数据
					//显示选择人员的绩效统计
					GetUserPerformanceData(this.trvList.SelectedNode.Tag.ToString());
					// The caption shows the selected node's text, which is the user_code set in
					// BuildOfficeNode.
					this.gpbStatInner.Text = this.trvList.SelectedNode.Text;
					//记录当前选择的人员
					this.currentUserId = this.trvList.SelectedNode.Tag.ToString() ; 
				}
			}
			
		}
		#endregion
		
		#region --日程任务表格双击事件

		/// <summary>
		/// Opens the shared schedule editor for the focused row's schedule_id.
		/// </summary>
		private void grdTodayScheduleDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Negative row handles mean no data row is focused, for example an empty grid, so
			// nothing is opened.
			if(this.grvTodaySchedule.FocusedRowHandle<0)
			{
				return;
			}
			//打开编辑器
			this.frmScheduleEdit.EditSchedule(this.grvTodaySchedule.GetDataRow(this.grvTodaySchedule.FocusedRowHandle)["schedule_id"].ToString(),true);
		}


		private void grdScheduleDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvSchedule.FocusedRowHandle<0)
			{
				return;
			}
			//打开编辑器
			this.frmScheduleEdit.EditSchedule(this.grvSchedule.GetDataRow(this.grvSchedule.FocusedRowHandle)["schedule_id"].ToString(),true);
		}
		/// <summary>
		/// Opens the shared task viewer for the focused row's task_id.
		/// </summary>
		private void grdTaskDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvTask.FocusedRowHandle<0)
			{
				return;
			}
			//打开编辑器
			this.frmTaskView.ViewTask(this.grvTask.GetDataRow(this.grvTask.FocusedRowHandle)["task_id"].ToString());

		}



		/// <summary>
		/// Passes the quotation id to the "qt.Quotation" form with action=edit. The
		/// confirmed-quotation grid below opens the same form the same way.
		/// </summary>
		private void grdQuotationDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvQuotation.FocusedRowHandle<0)
			{
				return;
			}
			string qtid=this.grvQuotation.GetDataRow(this.grvQuotation.FocusedRowHandle)["qt_id"].ToString();
			this.NavigateForm("qt.Quotation","action=edit;qtid="+qtid);
		}

		/// <summary>
		/// Same pattern as quotations, using so_id and the "so.SaleOrder" form.
		/// </summary>
		private void grdSaleOrderDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvSaleOrder.FocusedRowHandle<0)
			{
				return;
			}
			string soid=this.grvSaleOrder.GetDataRow(this.grvSaleOrder.FocusedRowHandle)["so_id"].ToString();
			this.NavigateForm("so.SaleOrder","action=edit;soid="+soid);
		}

		/// <summary>
		/// Same pattern, using po_id and the "scm.Po.PurchaseOrder" form.
		/// </summary>
		private void grdPurchaseOrderDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvPurchaseOrder.FocusedRowHandle<0)
			{
				return;
			}
			string poid=this.grvPurchaseOrder.GetDataRow(this.grvPurchaseOrder.FocusedRowHandle)["po_id"].ToString();
			this.NavigateForm("scm.Po.PurchaseOrder","action=edit;poid="+poid);
		}


		/// <summary>
		/// Uses the confirmed grid's own view, so the focused row there, not the pending grid's,
		/// decides which quotation opens.
		/// </summary>
		private void grdQuotationConfirmedDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvQuotationConfirmed.FocusedRowHandle<0)
			{
				return;
			}
			string qtid=this.grvQuotationConfirmed.GetDataRow(this.grvQuotationConfirmed.FocusedRowHandle)["qt_id"].ToString();
			this.NavigateForm("qt.Quotation","action=edit;qtid="+qtid);
		}

		private void grdSaleOrderConfirmedDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvSaleOrderConfirmed.FocusedRowHandle<0)
			{
				return;
			}
			string soid=this.grvSaleOrderConfirmed.GetDataRow(this.grvSaleOrderConfirmed.FocusedRowHandle)["so_id"].ToString();
			this.NavigateForm("so.SaleOrder","action=edit;soid="+soid);
		}

		private void grdPurchaseOrderConfirmedDB_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.grvPurchaseOrderConfirmed.FocusedRowHandle<0)
			{
				return;
			}
			string poid=this.grvPurchaseOrderConfirmed.GetDataRow(this.grvPurchaseOrderConfirmed.FocusedRowHandle)["po_id"].ToString();
			this.NavigateForm("scm.Po.PurchaseOrder","action=edit;poid="+poid);
		}


		#endregion


		
		#region --更多链接相关事件
		//打开今日日程列表
		private void lblMoreTodaySchedule_Click(object sender, System.EventArgs e)
		{
			// Uses the logged-in user, not currentUserId, so the "more" lists ignore the tree
			// selection. The range runs from today at midnight to tomorrow at midnight, as
			// culture-formatted strings.
			string strArgs = "actor="+CApp.CurrentSession.UserId+";start_date_from="+DateTime.Today.ToString()+";start_date_to="+DateTime.Today.AddDays(1).ToString();
			this.NavigateForm("wd.Schedule",strArgs);
		}
		//打开未来日程列表
		private void lblMoreSchedule_Click(object sender, System.EventArgs e)
		{
			// The same filter as today's list, but widened to five days ahead.
			string strArgs = "actor="+CApp.CurrentSession.UserId+";start_date_from="+DateTime.Today.ToString()+";start_date_to="+DateTime.Today.AddDays(5).ToString();
			this.NavigateForm("wd.Schedule",strArgs);
		}
		//打开任务列表
		private void lblMoreTask_Click(object sender, System.EventArgs e)
		{
			
			// Only an upper bound on planned start is given, five days ahead, with no lower bound.
			// task_status lists two values separated by a comma.
			string strArgs = "principal="+CApp.CurrentSession.UserId+";plan_start_date_to="+DateTime.Today.AddDays(5).ToString()+";task_status=0,1";
			this.NavigateForm("wd.Task",strArgs);
		}

		//打开报价单列表
		private void lblMoreQuotation_Click(object sender, System.EventArgs e)
		{
			// Pending lists carry only confirm=F, with no user or date filter.
			string strArgs = "confirm=F";
			this.NavigateForm("qt.QuotationList",strArgs);
		}

		//打开销售订单列表
		private void lblMoreSaleOrder_Click(object sender, System.EventArgs e)
		{
			string strArgs = "confirm=F";
			this.NavigateForm("so.SaleOrderList",strArgs);
		}

		//打开采购订单列表
		private void lblMorePurchaseOrder_Click(object sender, System.EventArgs e)
		{
			string strArgs = "confirm=F";
			this.NavigateForm("scm.Po.PurchaseOrderList",strArgs);
		}
		//打开已审核报价单列表
		private void lblMoreQuotationComfirmed_Click(object sender, System.EventArgs e)
		{
			// Confirmed lists are limited to confirmations from the 30-day value captured in the
			// constructor onward.
			string strArgs = "confirm=T;confirm_date_from="+this.the30DayBeforeDate;
			this.NavigateForm("qt.QuotationList",strArgs);
		}

		//打开已审核销售订单列表
		private void lblMoreSaleOrderConfirmed_Click(object sender, System.EventArgs e)
		{
			string strArgs = "confirm=T;confirm_date_from="+this.the30DayBeforeDate;
			this.NavigateForm("so.SaleOrderList",strArgs);
		}

		//打开已审核采购订单列表
		private void lblMorePurchaseOrderConfirmed_Click(object sender, System.EventArgs e)
		{
			string strArgs = "confirm=T;confirm_date_from="+this.the30DayBeforeDate;
			this.NavigateForm("scm.Po.PurchaseOrderList",strArgs);
		}

		#endregion

		#region ---绩效统计相关事件
		//潜在客户开发
		private void lblLatencyCust_Click(object sender, EventArgs e)
		{
			// Like every statistics link, this filters by currentUserId, so it follows the tree
			// selection. The date range runs from the first of this month to the first of next
			// month.
			string arg="type=1;input_user="+this.currentUserId+";input_date_from="+this.currentMonthFirthDay+";input_date_to="+this.currentMonthLastDay;
			this.NavigateForm("crm.All.List",arg);
		}

		//合作客户开发
		private void lblCooperateCust_Click(object sender, EventArgs e)
		{
			// The type value lists two values separated by a comma, unlike type=1 above.
			string arg="type=2,3;apply_user="+this.currentUserId+";apply_date_from="+this.currentMonthFirthDay+";apply_date_to="+this.currentMonthLastDay;
			this.NavigateForm("crm.All.List",arg);
		}

		//寄样单
		private void lblSendSample_Click(object sender, EventArgs e)
		{
			// The sample list filters by sender and send date.
			string arg="sender="+this.currentUserId+";send_date_from="+this.currentMonthFirthDay+";send_date_to="+this.currentMonthLastDay;
			this.NavigateForm("ss.SampleList",arg);
		}
		
		//报价单
		private void lblQuotation_Click(object sender, EventArgs e)
		{
			// The quotation list filters by quoter and quote date.
			string arg="quoter="+this.currentUserId+";quote_date_from="+this.currentMonthFirthDay+";quote_date_to="+this.currentMonthLastDay;
			this.NavigateForm("qt.QuotationList",arg);
		}

		//销售订单
		private void lblSaleOrder_Click(object sender, EventArgs e)
		{
			// Sales and purchase lists share the same signer and sign_date arguments but go to
			// different forms.
			string arg="signer="+this.currentUserId+";sign_date_from="+this.currentMonthFirthDay+";sign_date_to="+this.currentMonthLastDay;
			this.NavigateForm("so.SaleOrderList",arg);		
		}
		//采购订单
		private void lblPurchaseOrder_Click(object sender, EventArgs e)
		{
			string arg="signer="+this.currentUserId+";sign_date_from="+this.currentMonthFirthDay+";sign_date_to="+this.currentMonthLastDay;
			this.NavigateForm("scm.Po.PurchaseOrderList",arg);
		}

		#endregion

		#region --在线刷新和关闭按钮事件
		//关闭按钮事件
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closes this form only. The cached editor and viewer forms are not closed here.
			this.Close();
		}
		//刷新按钮事件
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			//刷新工作台数据
			GetWorkDeskData();
			//刷新绩效统计数据
			GetUserPerformanceData(this.currentUserId);

		}


		#endregion

		#region ---Window窗体设计器生成的代码

		/// <summary>
		/// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlContent;
		/// <summary>
		/// Shown for the root node and hidden for other nodes by trvList_AfterSelect.
		/// </summary>
		private System.Windows.Forms.GroupBox gpbWorkDesk;
		private System.Windows.Forms.GroupBox gpbStatOut;
		private System.Windows.Forms.LinkLabel lblPurchaseOrder;
		private System.Windows.Forms.LinkLabel lblSaleOrder;
		private System.Windows.Forms.LinkLabel lblQuotation;
		private System.Windows.Forms.LinkLabel lblSendSample;
		private System.Windows.Forms.LinkLabel lblCooperateCust;
		private System.Windows.Forms.LinkLabel lblLatencyCust;
		private System.Windows.Forms.Panel pnlTop1;
		private DevExpress.XtraEditors.GroupControl gpbTask;
		private DevExpress.XtraGrid.GridControl grdTask;
		private DevExpress.XtraGrid.Views.Grid.GridView grvTask;
		private DevExpress.XtraGrid.Columns.GridColumn colTaskTitle;
		private DevExpress.XtraGrid.Columns.GridColumn colPlanStartDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraEditors.GroupControl gpbSchedule;
		private DevExpress.XtraGrid.GridControl grdSchedule;
		private DevExpress.XtraGrid.Views.Grid.GridView grvSchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colTitleSchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colSartDateSchedule;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpedteStartDateSchedule;
		private DevExpress.XtraEditors.GroupControl gpbTodaySchedule;
		private DevExpress.XtraGrid.GridControl grdTodaySchedule;
		private DevExpress.XtraGrid.Views.Grid.GridView grvTodaySchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colTitleTodaySchedule;
		private DevExpress.XtraGrid.Columns.GridColumn colStartDateTodaySchedule;
		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit rpedteTodaySchedule;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel pnlTop2;
		private DevExpress.XtraEditors.GroupControl gpbPurchase;
		private System.Windows.Forms.LinkLabel lblMorePurchaseOrder;
		private DevExpress.XtraGrid.GridControl grdPurchaseOrder;
		private DevExpress.XtraGrid.Views.Grid.GridView grvPurchaseOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colPoNo;
		private DevExpress.XtraGrid.Columns.GridColumn colPoDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
		private DevExpress.XtraEditors.GroupControl gpbQuotation;
		private System.Windows.Forms.LinkLabel lblMoreQuotation;
		private DevExpress.XtraGrid.GridControl grdQuotation;
		private DevExpress.XtraGrid.Views.Grid.GridView grvQuotation;
		private DevExpress.XtraGrid.Columns.GridColumn colQtNo;
		private DevExpress.XtraGrid.Columns.GridColumn colQtDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraEditors.GroupControl gpbSaleOrder;
		private System.Windows.Forms.LinkLabel lblMoreSaleOrder;
		private DevExpress.XtraGrid.GridControl grdSaleOrder;
		private DevExpress.XtraGrid.Views.Grid.GridView grvSaleOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colSoNo;
		private DevExpress.XtraGrid.Columns.GridColumn colSoDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
		private System.Windows.Forms.LinkLabel lblMoreTask;
		private System.Windows.Forms.LinkLabel lblMoreSchedule;
		private System.Windows.Forms.LinkLabel lblMoreTodaySchedule;
		/// <summary>
		/// Its caption is rewritten with the user code or node text whenever the statistics are
		/// reloaded for a user.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl gpbStatInner;
		private System.Windows.Forms.Panel pnlTop3;
		private DevExpress.XtraEditors.GroupControl gpbPurchaseOrderComfirmed;
		private System.Windows.Forms.LinkLabel lblMorePurchaseOrderConfirmed;
		private DevExpress.XtraGrid.GridControl grdPurchaseOrderConfirmed;
		private DevExpress.XtraGrid.Views.Grid.GridView grvPurchaseOrderConfirmed;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
		private DevExpress.XtraEditors.GroupControl gpbSaleOrderComfirmed;
		private System.Windows.Forms.LinkLabel lblMoreSaleOrderConfirmed;
		private DevExpress.XtraGrid.GridControl grdSaleOrderConfirmed;
		private DevExpress.XtraGrid.Views.Grid.GridView grvSaleOrderConfirmed;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
		private DevExpress.XtraEditors.GroupControl gpbQuotationComfirmed;
		private System.Windows.Forms.LinkLabel lblMoreQuotationComfirmed;
		private DevExpress.XtraGrid.GridControl grdQuotationConfirmed;
		private DevExpress.XtraGrid.Views.Grid.GridView grvQuotationConfirmed;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.GroupBox gpbLeft;
		/// <summary>
		/// Filled by InitTree; selection changes are handled by trvList_AfterSelect.
		/// </summary>
		private System.Windows.Forms.TreeView trvList;
		private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
		/// <summary>
		/// Reloads all nine grids and the counts for currentUserId. It does not rebuild the tree or
		/// the cached date strings.
		/// </summary>
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnClose;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposal of the owned container happens only on an explicit dispose, not from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class disposes the form's controls, including the designer-created grids
			// and labels.
			base.Dispose( disposing );
		}


		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlContent = new System.Windows.Forms.Panel();
			this.gpbStatOut = new System.Windows.Forms.GroupBox();
			this.gpbStatInner = new DevExpress.XtraEditors.GroupControl();
			this.lblLatencyCust = new System.Windows.Forms.LinkLabel();
			this.lblPurchaseOrder = new System.Windows.Forms.LinkLabel();
			this.lblCooperateCust = new System.Windows.Forms.LinkLabel();
			this.lblSaleOrder = new System.Windows.Forms.LinkLabel();
			this.lblSendSample = new System.Windows.Forms.LinkLabel();
			this.lblQuotation = new System.Windows.Forms.LinkLabel();
			this.gpbWorkDesk = new System.Windows.Forms.GroupBox();
			this.pnlTop3 = new System.Windows.Forms.Panel();
			this.gpbPurchaseOrderComfirmed = new DevExpress.XtraEditors.GroupControl();
			this.lblMorePurchaseOrderConfirmed = new System.Windows.Forms.LinkLabel();
			this.grdPurchaseOrderConfirmed = new DevExpress.XtraGrid.GridControl();
			this.grvPurchaseOrderConfirmed = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gpbSaleOrderComfirmed = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreSaleOrderConfirmed = new System.Windows.Forms.LinkLabel();
			this.grdSaleOrderConfirmed = new DevExpress.XtraGrid.GridControl();
			this.grvSaleOrderConfirmed = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gpbQuotationComfirmed = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreQuotationComfirmed = new System.Windows.Forms.LinkLabel();
			this.grdQuotationConfirmed = new DevExpress.XtraGrid.GridControl();
			this.grvQuotationConfirmed = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlTop2 = new System.Windows.Forms.Panel();
			this.gpbPurchase = new DevExpress.XtraEditors.GroupControl();
			this.lblMorePurchaseOrder = new System.Windows.Forms.LinkLabel();
			this.grdPurchaseOrder = new DevExpress.XtraGrid.GridControl();
			this.grvPurchaseOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPoNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPoDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gpbSaleOrder = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreSaleOrder = new System.Windows.Forms.LinkLabel();
			this.grdSaleOrder = new DevExpress.XtraGrid.GridControl();
			this.grvSaleOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSoNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSoDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gpbQuotation = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreQuotation = new System.Windows.Forms.LinkLabel();
			this.grdQuotation = new DevExpress.XtraGrid.GridControl();
			this.grvQuotation = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colQtNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlTop1 = new System.Windows.Forms.Panel();
			this.gpbTask = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreTask = new System.Windows.Forms.LinkLabel();
			this.grdTask = new DevExpress.XtraGrid.GridControl();
			this.grvTask = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTaskTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlanStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gpbSchedule = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreSchedule = new System.Windows.Forms.LinkLabel();
			this.grdSchedule = new DevExpress.XtraGrid.GridControl();
			this.grvSchedule = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTitleSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSartDateSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rpedteStartDateSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gpbTodaySchedule = new DevExpress.XtraEditors.GroupControl();
			this.lblMoreTodaySchedule = new System.Windows.Forms.LinkLabel();
			this.grdTodaySchedule = new DevExpress.XtraGrid.GridControl();
			this.grvTodaySchedule = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTitleTodaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStartDateTodaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rpedteTodaySchedule = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.button1 = new System.Windows.Forms.Button();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.gpbLeft = new System.Windows.Forms.GroupBox();
			this.trvList = new System.Windows.Forms.TreeView();
			this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.pnlContent.SuspendLayout();
			this.gpbStatOut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbStatInner)).BeginInit();
			this.gpbStatInner.SuspendLayout();
			this.gpbWorkDesk.SuspendLayout();
			this.pnlTop3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbPurchaseOrderComfirmed)).BeginInit();
			this.gpbPurchaseOrderComfirmed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPurchaseOrderConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvPurchaseOrderConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbSaleOrderComfirmed)).BeginInit();
			this.gpbSaleOrderComfirmed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSaleOrderConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSaleOrderConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbQuotationComfirmed)).BeginInit();
			this.gpbQuotationComfirmed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdQuotationConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvQuotationConfirmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.VistaTimeProperties)).BeginInit();
			this.pnlTop2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbPurchase)).BeginInit();
			this.gpbPurchase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPurchaseOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvPurchaseOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbSaleOrder)).BeginInit();
			this.gpbSaleOrder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSaleOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSaleOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbQuotation)).BeginInit();
			this.gpbQuotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvQuotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
			this.pnlTop1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbTask)).BeginInit();
			this.gpbTask.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTask)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTask)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbSchedule)).BeginInit();
			this.gpbSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbTodaySchedule)).BeginInit();
			this.gpbTodaySchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTodaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTodaySchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteTodaySchedule)).BeginInit();
			this.pnlLeft.SuspendLayout();
			this.gpbLeft.SuspendLayout();
			this.cToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			this.pnlContent.AutoScroll = true;
			this.pnlContent.Controls.Add(this.gpbStatOut);
			this.pnlContent.Controls.Add(this.gpbWorkDesk);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlContent.Location = new System.Drawing.Point(195, 25);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(660, 605);
			this.pnlContent.TabIndex = 1;
			// 
			// gpbStatOut
			// 
			this.gpbStatOut.Controls.Add(this.gpbStatInner);
			this.gpbStatOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbStatOut.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gpbStatOut.Location = new System.Drawing.Point(0, 433);
			this.gpbStatOut.Name = "gpbStatOut";
			this.gpbStatOut.Size = new System.Drawing.Size(660, 170);
			this.gpbStatOut.TabIndex = 4;
			this.gpbStatOut.TabStop = false;
			// 
			// gpbStatInner
			// 
			this.gpbStatInner.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbStatInner.Controls.Add(this.lblLatencyCust);
			this.gpbStatInner.Controls.Add(this.lblPurchaseOrder);
			this.gpbStatInner.Controls.Add(this.lblCooperateCust);
			this.gpbStatInner.Controls.Add(this.lblSaleOrder);
			this.gpbStatInner.Controls.Add(this.lblSendSample);
			this.gpbStatInner.Controls.Add(this.lblQuotation);
			this.gpbStatInner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpbStatInner.Location = new System.Drawing.Point(3, 17);
			this.gpbStatInner.Name = "gpbStatInner";
			this.gpbStatInner.Size = new System.Drawing.Size(654, 150);
			this.gpbStatInner.TabIndex = 12;
			this.gpbStatInner.Text = "Admin";
			// 
			// lblLatencyCust
			// 
			this.lblLatencyCust.AutoSize = true;
			this.lblLatencyCust.Location = new System.Drawing.Point(8, 28);
			this.lblLatencyCust.Name = "lblLatencyCust";
			this.lblLatencyCust.Size = new System.Drawing.Size(53, 12);
			this.lblLatencyCust.TabIndex = 6;
			this.lblLatencyCust.TabStop = true;
			this.lblLatencyCust.Text = "潜在客户";
			// 
			// lblPurchaseOrder
			// 
			this.lblPurchaseOrder.AutoSize = true;
			this.lblPurchaseOrder.Location = new System.Drawing.Point(8, 133);
			this.lblPurchaseOrder.Name = "lblPurchaseOrder";
			this.lblPurchaseOrder.Size = new System.Drawing.Size(53, 12);
			this.lblPurchaseOrder.TabIndex = 11;
			this.lblPurchaseOrder.TabStop = true;
			this.lblPurchaseOrder.Text = "采购订单";
			// 
			// lblCooperateCust
			// 
			this.lblCooperateCust.AutoSize = true;
			this.lblCooperateCust.Location = new System.Drawing.Point(8, 49);
			this.lblCooperateCust.Name = "lblCooperateCust";
			this.lblCooperateCust.Size = new System.Drawing.Size(53, 12);
			this.lblCooperateCust.TabIndex = 7;
			this.lblCooperateCust.TabStop = true;
			this.lblCooperateCust.Text = "合作客户";
			// 
			// lblSaleOrder
			// 
			this.lblSaleOrder.AutoSize = true;
			this.lblSaleOrder.Location = new System.Drawing.Point(8, 112);
			this.lblSaleOrder.Name = "lblSaleOrder";
			this.lblSaleOrder.Size = new System.Drawing.Size(53, 12);
			this.lblSaleOrder.TabIndex = 10;
			this.lblSaleOrder.TabStop = true;
			this.lblSaleOrder.Text = "销售订单";
			// 
			// lblSendSample
			// 
			this.lblSendSample.AutoSize = true;
			this.lblSendSample.Location = new System.Drawing.Point(8, 70);
			this.lblSendSample.Name = "lblSendSample";
			this.lblSendSample.Size = new System.Drawing.Size(41, 12);
			this.lblSendSample.TabIndex = 8;
			this.lblSendSample.TabStop = true;
			this.lblSendSample.Text = "寄样单";
			// 
			// lblQuotation
			// 
			this.lblQuotation.AutoSize = true;
			this.lblQuotation.Location = new System.Drawing.Point(8, 91);
			this.lblQuotation.Name = "lblQuotation";
			this.lblQuotation.Size = new System.Drawing.Size(41, 12);
			this.lblQuotation.TabIndex = 9;
			this.lblQuotation.TabStop = true;
			this.lblQuotation.Text = "报价单";
			// 
			// gpbWorkDesk
			// 
			this.gpbWorkDesk.Controls.Add(this.pnlTop3);
			this.gpbWorkDesk.Controls.Add(this.pnlTop2);
			this.gpbWorkDesk.Controls.Add(this.pnlTop1);
			this.gpbWorkDesk.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbWorkDesk.Location = new System.Drawing.Point(0, 0);
			this.gpbWorkDesk.Name = "gpbWorkDesk";
			this.gpbWorkDesk.Size = new System.Drawing.Size(660, 433);
			this.gpbWorkDesk.TabIndex = 3;
			this.gpbWorkDesk.TabStop = false;
			// 
			// pnlTop3
			// 
			this.pnlTop3.Controls.Add(this.gpbPurchaseOrderComfirmed);
			this.pnlTop3.Controls.Add(this.gpbSaleOrderComfirmed);
			this.pnlTop3.Controls.Add(this.gpbQuotationComfirmed);
			this.pnlTop3.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop3.Location = new System.Drawing.Point(3, 297);
			this.pnlTop3.Name = "pnlTop3";
			this.pnlTop3.Size = new System.Drawing.Size(654, 140);
			this.pnlTop3.TabIndex = 4;
			// 
			// gpbPurchaseOrderComfirmed
			// 
			this.gpbPurchaseOrderComfirmed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbPurchaseOrderComfirmed.Controls.Add(this.lblMorePurchaseOrderConfirmed);
			this.gpbPurchaseOrderComfirmed.Controls.Add(this.grdPurchaseOrderConfirmed);
			this.gpbPurchaseOrderComfirmed.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbPurchaseOrderComfirmed.Location = new System.Drawing.Point(436, 0);
			this.gpbPurchaseOrderComfirmed.Name = "gpbPurchaseOrderComfirmed";
			this.gpbPurchaseOrderComfirmed.Size = new System.Drawing.Size(218, 140);
			this.gpbPurchaseOrderComfirmed.TabIndex = 14;
			this.gpbPurchaseOrderComfirmed.Text = "最近审核采购单";
			// 
			// lblMorePurchaseOrderConfirmed
			// 
			this.lblMorePurchaseOrderConfirmed.AutoSize = true;
			this.lblMorePurchaseOrderConfirmed.Location = new System.Drawing.Point(184, 6);
			this.lblMorePurchaseOrderConfirmed.Name = "lblMorePurchaseOrderConfirmed";
			this.lblMorePurchaseOrderConfirmed.Size = new System.Drawing.Size(29, 12);
			this.lblMorePurchaseOrderConfirmed.TabIndex = 13;
			this.lblMorePurchaseOrderConfirmed.TabStop = true;
			this.lblMorePurchaseOrderConfirmed.Text = "更多";
			// 
			// grdPurchaseOrderConfirmed
			// 
			this.grdPurchaseOrderConfirmed.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdPurchaseOrderConfirmed.EmbeddedNavigator
			// 
			this.grdPurchaseOrderConfirmed.EmbeddedNavigator.Name = "";
			this.grdPurchaseOrderConfirmed.FormsUseDefaultLookAndFeel = false;
			this.grdPurchaseOrderConfirmed.Location = new System.Drawing.Point(2, 21);
			this.grdPurchaseOrderConfirmed.MainView = this.grvPurchaseOrderConfirmed;
			this.grdPurchaseOrderConfirmed.Name = "grdPurchaseOrderConfirmed";
			this.grdPurchaseOrderConfirmed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit5});
			this.grdPurchaseOrderConfirmed.Size = new System.Drawing.Size(214, 117);
			this.grdPurchaseOrderConfirmed.TabIndex = 2;
			this.grdPurchaseOrderConfirmed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPurchaseOrderConfirmed});
			// 
			// grvPurchaseOrderConfirmed
			// 
			this.grvPurchaseOrderConfirmed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn14,
            this.gridColumn2,
            this.gridColumn15});
			this.grvPurchaseOrderConfirmed.GridControl = this.grdPurchaseOrderConfirmed;
			this.grvPurchaseOrderConfirmed.Name = "grvPurchaseOrderConfirmed";
			this.grvPurchaseOrderConfirmed.OptionsView.ColumnAutoWidth = false;
			this.grvPurchaseOrderConfirmed.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "采购单号";
			this.gridColumn1.FieldName = "po_no";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 96;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "审核日期";
			this.gridColumn14.FieldName = "confirmed_date";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.OptionsColumn.AllowEdit = false;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 1;
			this.gridColumn14.Width = 65;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "签单日期";
			this.gridColumn2.ColumnEdit = this.repositoryItemDateEdit5;
			this.gridColumn2.FieldName = "sign_date";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			this.gridColumn2.Width = 73;
			// 
			// repositoryItemDateEdit5
			// 
			this.repositoryItemDateEdit5.AutoHeight = false;
			this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
			this.repositoryItemDateEdit5.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "签单人";
			this.gridColumn15.FieldName = "signer_name";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.OptionsColumn.AllowEdit = false;
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 3;
			// 
			// gpbSaleOrderComfirmed
			// 
			this.gpbSaleOrderComfirmed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbSaleOrderComfirmed.Controls.Add(this.lblMoreSaleOrderConfirmed);
			this.gpbSaleOrderComfirmed.Controls.Add(this.grdSaleOrderConfirmed);
			this.gpbSaleOrderComfirmed.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbSaleOrderComfirmed.Location = new System.Drawing.Point(218, 0);
			this.gpbSaleOrderComfirmed.Name = "gpbSaleOrderComfirmed";
			this.gpbSaleOrderComfirmed.Size = new System.Drawing.Size(218, 140);
			this.gpbSaleOrderComfirmed.TabIndex = 13;
			this.gpbSaleOrderComfirmed.Text = "最近审核销售单";
			// 
			// lblMoreSaleOrderConfirmed
			// 
			this.lblMoreSaleOrderConfirmed.AutoSize = true;
			this.lblMoreSaleOrderConfirmed.Location = new System.Drawing.Point(183, 6);
			this.lblMoreSaleOrderConfirmed.Name = "lblMoreSaleOrderConfirmed";
			this.lblMoreSaleOrderConfirmed.Size = new System.Drawing.Size(29, 12);
			this.lblMoreSaleOrderConfirmed.TabIndex = 13;
			this.lblMoreSaleOrderConfirmed.TabStop = true;
			this.lblMoreSaleOrderConfirmed.Text = "更多";
			// 
			// grdSaleOrderConfirmed
			// 
			this.grdSaleOrderConfirmed.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSaleOrderConfirmed.EmbeddedNavigator
			// 
			this.grdSaleOrderConfirmed.EmbeddedNavigator.Name = "";
			this.grdSaleOrderConfirmed.FormsUseDefaultLookAndFeel = false;
			this.grdSaleOrderConfirmed.Location = new System.Drawing.Point(2, 21);
			this.grdSaleOrderConfirmed.MainView = this.grvSaleOrderConfirmed;
			this.grdSaleOrderConfirmed.Name = "grdSaleOrderConfirmed";
			this.grdSaleOrderConfirmed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit6});
			this.grdSaleOrderConfirmed.Size = new System.Drawing.Size(214, 117);
			this.grdSaleOrderConfirmed.TabIndex = 2;
			this.grdSaleOrderConfirmed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSaleOrderConfirmed});
			// 
			// grvSaleOrderConfirmed
			// 
			this.grvSaleOrderConfirmed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn11,
            this.gridColumn4,
            this.gridColumn12});
			this.grvSaleOrderConfirmed.GridControl = this.grdSaleOrderConfirmed;
			this.grvSaleOrderConfirmed.Name = "grvSaleOrderConfirmed";
			this.grvSaleOrderConfirmed.OptionsView.ColumnAutoWidth = false;
			this.grvSaleOrderConfirmed.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "销售单号";
			this.gridColumn3.FieldName = "so_no";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			this.gridColumn3.Width = 101;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "审核日期";
			this.gridColumn11.FieldName = "confirmed_date";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 1;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "签单日期";
			this.gridColumn4.ColumnEdit = this.repositoryItemDateEdit6;
			this.gridColumn4.FieldName = "sign_date";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 2;
			this.gridColumn4.Width = 73;
			// 
			// repositoryItemDateEdit6
			// 
			this.repositoryItemDateEdit6.AutoHeight = false;
			this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
			this.repositoryItemDateEdit6.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "签单人";
			this.gridColumn12.FieldName = "signer_name";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowEdit = false;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 3;
			// 
			// gpbQuotationComfirmed
			// 
			this.gpbQuotationComfirmed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbQuotationComfirmed.Controls.Add(this.lblMoreQuotationComfirmed);
			this.gpbQuotationComfirmed.Controls.Add(this.grdQuotationConfirmed);
			this.gpbQuotationComfirmed.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbQuotationComfirmed.Location = new System.Drawing.Point(0, 0);
			this.gpbQuotationComfirmed.Name = "gpbQuotationComfirmed";
			this.gpbQuotationComfirmed.Size = new System.Drawing.Size(218, 140);
			this.gpbQuotationComfirmed.TabIndex = 13;
			this.gpbQuotationComfirmed.Text = "最近审核报价单";
			// 
			// lblMoreQuotationComfirmed
			// 
			this.lblMoreQuotationComfirmed.AutoSize = true;
			this.lblMoreQuotationComfirmed.Location = new System.Drawing.Point(183, 6);
			this.lblMoreQuotationComfirmed.Name = "lblMoreQuotationComfirmed";
			this.lblMoreQuotationComfirmed.Size = new System.Drawing.Size(29, 12);
			this.lblMoreQuotationComfirmed.TabIndex = 13;
			this.lblMoreQuotationComfirmed.TabStop = true;
			this.lblMoreQuotationComfirmed.Text = "更多";
			// 
			// grdQuotationConfirmed
			// 
			this.grdQuotationConfirmed.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdQuotationConfirmed.EmbeddedNavigator
			// 
			this.grdQuotationConfirmed.EmbeddedNavigator.Name = "";
			this.grdQuotationConfirmed.FormsUseDefaultLookAndFeel = false;
			this.grdQuotationConfirmed.Location = new System.Drawing.Point(2, 21);
			this.grdQuotationConfirmed.MainView = this.grvQuotationConfirmed;
			this.grdQuotationConfirmed.Name = "grdQuotationConfirmed";
			this.grdQuotationConfirmed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit7});
			this.grdQuotationConfirmed.Size = new System.Drawing.Size(214, 117);
			this.grdQuotationConfirmed.TabIndex = 2;
			this.grdQuotationConfirmed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuotationConfirmed});
			// 
			// grvQuotationConfirmed
			// 
			this.grvQuotationConfirmed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn7});
			this.grvQuotationConfirmed.GridControl = this.grdQuotationConfirmed;
			this.grvQuotationConfirmed.Name = "grvQuotationConfirmed";
			this.grvQuotationConfirmed.OptionsView.ColumnAutoWidth = false;
			this.grvQuotationConfirmed.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "报价单号";
			this.gridColumn5.FieldName = "qt_no";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 0;
			this.gridColumn5.Width = 91;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "审核日期";
			this.gridColumn6.ColumnEdit = this.repositoryItemDateEdit7;
			this.gridColumn6.FieldName = "confirmed_date";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 1;
			this.gridColumn6.Width = 65;
			// 
			// repositoryItemDateEdit7
			// 
			this.repositoryItemDateEdit7.AutoHeight = false;
			this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
			this.repositoryItemDateEdit7.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "报价日期";
			this.gridColumn8.FieldName = "qt_date";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 2;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "报价人";
			this.gridColumn7.FieldName = "quoter_name";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 3;
			this.gridColumn7.Width = 50;
			// 
			// pnlTop2
			// 
			this.pnlTop2.Controls.Add(this.gpbPurchase);
			this.pnlTop2.Controls.Add(this.gpbSaleOrder);
			this.pnlTop2.Controls.Add(this.gpbQuotation);
			this.pnlTop2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop2.Location = new System.Drawing.Point(3, 157);
			this.pnlTop2.Name = "pnlTop2";
			this.pnlTop2.Size = new System.Drawing.Size(654, 140);
			this.pnlTop2.TabIndex = 3;
			// 
			// gpbPurchase
			// 
			this.gpbPurchase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbPurchase.Controls.Add(this.lblMorePurchaseOrder);
			this.gpbPurchase.Controls.Add(this.grdPurchaseOrder);
			this.gpbPurchase.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbPurchase.Location = new System.Drawing.Point(436, 0);
			this.gpbPurchase.Name = "gpbPurchase";
			this.gpbPurchase.Size = new System.Drawing.Size(218, 140);
			this.gpbPurchase.TabIndex = 14;
			this.gpbPurchase.Text = "待审采购单";
			// 
			// lblMorePurchaseOrder
			// 
			this.lblMorePurchaseOrder.AutoSize = true;
			this.lblMorePurchaseOrder.Location = new System.Drawing.Point(184, 6);
			this.lblMorePurchaseOrder.Name = "lblMorePurchaseOrder";
			this.lblMorePurchaseOrder.Size = new System.Drawing.Size(29, 12);
			this.lblMorePurchaseOrder.TabIndex = 13;
			this.lblMorePurchaseOrder.TabStop = true;
			this.lblMorePurchaseOrder.Text = "更多";
			// 
			// grdPurchaseOrder
			// 
			this.grdPurchaseOrder.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdPurchaseOrder.EmbeddedNavigator
			// 
			this.grdPurchaseOrder.EmbeddedNavigator.Name = "";
			this.grdPurchaseOrder.FormsUseDefaultLookAndFeel = false;
			this.grdPurchaseOrder.Location = new System.Drawing.Point(2, 21);
			this.grdPurchaseOrder.MainView = this.grvPurchaseOrder;
			this.grdPurchaseOrder.Name = "grdPurchaseOrder";
			this.grdPurchaseOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit4});
			this.grdPurchaseOrder.Size = new System.Drawing.Size(214, 117);
			this.grdPurchaseOrder.TabIndex = 2;
			this.grdPurchaseOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPurchaseOrder});
			// 
			// grvPurchaseOrder
			// 
			this.grvPurchaseOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoNo,
            this.colPoDate,
            this.gridColumn13});
			this.grvPurchaseOrder.GridControl = this.grdPurchaseOrder;
			this.grvPurchaseOrder.Name = "grvPurchaseOrder";
			this.grvPurchaseOrder.OptionsView.ColumnAutoWidth = false;
			this.grvPurchaseOrder.OptionsView.ShowGroupPanel = false;
			// 
			// colPoNo
			// 
			this.colPoNo.Caption = "采购单号";
			this.colPoNo.FieldName = "po_no";
			this.colPoNo.Name = "colPoNo";
			this.colPoNo.OptionsColumn.AllowEdit = false;
			this.colPoNo.Visible = true;
			this.colPoNo.VisibleIndex = 0;
			this.colPoNo.Width = 110;
			// 
			// colPoDate
			// 
			this.colPoDate.Caption = "签单日期";
			this.colPoDate.ColumnEdit = this.repositoryItemDateEdit4;
			this.colPoDate.FieldName = "sign_date";
			this.colPoDate.Name = "colPoDate";
			this.colPoDate.OptionsColumn.AllowEdit = false;
			this.colPoDate.Visible = true;
			this.colPoDate.VisibleIndex = 1;
			this.colPoDate.Width = 73;
			// 
			// repositoryItemDateEdit4
			// 
			this.repositoryItemDateEdit4.AutoHeight = false;
			this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
			this.repositoryItemDateEdit4.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "签单人";
			this.gridColumn13.FieldName = "signer_name";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.AllowEdit = false;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 2;
			// 
			// gpbSaleOrder
			// 
			this.gpbSaleOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbSaleOrder.Controls.Add(this.lblMoreSaleOrder);
			this.gpbSaleOrder.Controls.Add(this.grdSaleOrder);
			this.gpbSaleOrder.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbSaleOrder.Location = new System.Drawing.Point(218, 0);
			this.gpbSaleOrder.Name = "gpbSaleOrder";
			this.gpbSaleOrder.Size = new System.Drawing.Size(218, 140);
			this.gpbSaleOrder.TabIndex = 13;
			this.gpbSaleOrder.Text = "待审销售单";
			// 
			// lblMoreSaleOrder
			// 
			this.lblMoreSaleOrder.AutoSize = true;
			this.lblMoreSaleOrder.Location = new System.Drawing.Point(183, 6);
			this.lblMoreSaleOrder.Name = "lblMoreSaleOrder";
			this.lblMoreSaleOrder.Size = new System.Drawing.Size(29, 12);
			this.lblMoreSaleOrder.TabIndex = 13;
			this.lblMoreSaleOrder.TabStop = true;
			this.lblMoreSaleOrder.Text = "更多";
			// 
			// grdSaleOrder
			// 
			this.grdSaleOrder.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSaleOrder.EmbeddedNavigator
			// 
			this.grdSaleOrder.EmbeddedNavigator.Name = "";
			this.grdSaleOrder.FormsUseDefaultLookAndFeel = false;
			this.grdSaleOrder.Location = new System.Drawing.Point(2, 21);
			this.grdSaleOrder.MainView = this.grvSaleOrder;
			this.grdSaleOrder.Name = "grdSaleOrder";
			this.grdSaleOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3});
			this.grdSaleOrder.Size = new System.Drawing.Size(214, 117);
			this.grdSaleOrder.TabIndex = 2;
			this.grdSaleOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSaleOrder});
			// 
			// grvSaleOrder
			// 
			this.grvSaleOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoNo,
            this.colSoDate,
            this.gridColumn10});
			this.grvSaleOrder.GridControl = this.grdSaleOrder;
			this.grvSaleOrder.Name = "grvSaleOrder";
			this.grvSaleOrder.OptionsView.ColumnAutoWidth = false;
			this.grvSaleOrder.OptionsView.ShowGroupPanel = false;
			// 
			// colSoNo
			// 
			this.colSoNo.Caption = "销售单号";
			this.colSoNo.FieldName = "so_no";
			this.colSoNo.Name = "colSoNo";
			this.colSoNo.OptionsColumn.AllowEdit = false;
			this.colSoNo.Visible = true;
			this.colSoNo.VisibleIndex = 0;
			this.colSoNo.Width = 96;
			// 
			// colSoDate
			// 
			this.colSoDate.Caption = "签单日期";
			this.colSoDate.ColumnEdit = this.repositoryItemDateEdit3;
			this.colSoDate.FieldName = "sign_date";
			this.colSoDate.Name = "colSoDate";
			this.colSoDate.OptionsColumn.AllowEdit = false;
			this.colSoDate.Visible = true;
			this.colSoDate.VisibleIndex = 1;
			this.colSoDate.Width = 73;
			// 
			// repositoryItemDateEdit3
			// 
			this.repositoryItemDateEdit3.AutoHeight = false;
			this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
			this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "签约人";
			this.gridColumn10.FieldName = "signer_name";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowEdit = false;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 2;
			// 
			// gpbQuotation
			// 
			this.gpbQuotation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbQuotation.Controls.Add(this.lblMoreQuotation);
			this.gpbQuotation.Controls.Add(this.grdQuotation);
			this.gpbQuotation.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbQuotation.Location = new System.Drawing.Point(0, 0);
			this.gpbQuotation.Name = "gpbQuotation";
			this.gpbQuotation.Size = new System.Drawing.Size(218, 140);
			this.gpbQuotation.TabIndex = 13;
			this.gpbQuotation.Text = "待审报价单";
			// 
			// lblMoreQuotation
			// 
			this.lblMoreQuotation.AutoSize = true;
			this.lblMoreQuotation.Location = new System.Drawing.Point(183, 6);
			this.lblMoreQuotation.Name = "lblMoreQuotation";
			this.lblMoreQuotation.Size = new System.Drawing.Size(29, 12);
			this.lblMoreQuotation.TabIndex = 13;
			this.lblMoreQuotation.TabStop = true;
			this.lblMoreQuotation.Text = "更多";
			// 
			// grdQuotation
			// 
			this.grdQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdQuotation.EmbeddedNavigator
			// 
			this.grdQuotation.EmbeddedNavigator.Name = "";
			this.grdQuotation.FormsUseDefaultLookAndFeel = false;
			this.grdQuotation.Location = new System.Drawing.Point(2, 21);
			this.grdQuotation.MainView = this.grvQuotation;
			this.grdQuotation.Name = "grdQuotation";
			this.grdQuotation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2});
			this.grdQuotation.Size = new System.Drawing.Size(214, 117);
			this.grdQuotation.TabIndex = 2;
			this.grdQuotation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuotation});
			// 
			// grvQuotation
			// 
			this.grvQuotation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQtNo,
            this.colQtDate,
            this.gridColumn9});
			this.grvQuotation.GridControl = this.grdQuotation;
			this.grvQuotation.Name = "grvQuotation";
			this.grvQuotation.OptionsView.ColumnAutoWidth = false;
			this.grvQuotation.OptionsView.ShowGroupPanel = false;
			// 
			// colQtNo
			// 
			this.colQtNo.Caption = "报价单号";
			this.colQtNo.FieldName = "qt_no";
			this.colQtNo.Name = "colQtNo";
			this.colQtNo.OptionsColumn.AllowEdit = false;
			this.colQtNo.Visible = true;
			this.colQtNo.VisibleIndex = 0;
			this.colQtNo.Width = 110;
			// 
			// colQtDate
			// 
			this.colQtDate.Caption = "报价日期";
			this.colQtDate.ColumnEdit = this.repositoryItemDateEdit2;
			this.colQtDate.FieldName = "qt_date";
			this.colQtDate.Name = "colQtDate";
			this.colQtDate.OptionsColumn.AllowEdit = false;
			this.colQtDate.Visible = true;
			this.colQtDate.VisibleIndex = 1;
			this.colQtDate.Width = 61;
			// 
			// repositoryItemDateEdit2
			// 
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "报价人";
			this.gridColumn9.FieldName = "quoter_name";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 2;
			// 
			// pnlTop1
			// 
			this.pnlTop1.Controls.Add(this.gpbTask);
			this.pnlTop1.Controls.Add(this.gpbSchedule);
			this.pnlTop1.Controls.Add(this.gpbTodaySchedule);
			this.pnlTop1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop1.Location = new System.Drawing.Point(3, 17);
			this.pnlTop1.Name = "pnlTop1";
			this.pnlTop1.Size = new System.Drawing.Size(654, 140);
			this.pnlTop1.TabIndex = 2;
			// 
			// gpbTask
			// 
			this.gpbTask.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbTask.Controls.Add(this.lblMoreTask);
			this.gpbTask.Controls.Add(this.grdTask);
			this.gpbTask.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbTask.Location = new System.Drawing.Point(436, 0);
			this.gpbTask.Name = "gpbTask";
			this.gpbTask.Size = new System.Drawing.Size(218, 140);
			this.gpbTask.TabIndex = 15;
			this.gpbTask.Text = "待办任务";
			// 
			// lblMoreTask
			// 
			this.lblMoreTask.AutoSize = true;
			this.lblMoreTask.Location = new System.Drawing.Point(184, 6);
			this.lblMoreTask.Name = "lblMoreTask";
			this.lblMoreTask.Size = new System.Drawing.Size(29, 12);
			this.lblMoreTask.TabIndex = 13;
			this.lblMoreTask.TabStop = true;
			this.lblMoreTask.Text = "更多";
			// 
			// grdTask
			// 
			this.grdTask.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdTask.EmbeddedNavigator
			// 
			this.grdTask.EmbeddedNavigator.Name = "";
			this.grdTask.FormsUseDefaultLookAndFeel = false;
			this.grdTask.Location = new System.Drawing.Point(2, 21);
			this.grdTask.MainView = this.grvTask;
			this.grdTask.Name = "grdTask";
			this.grdTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
			this.grdTask.Size = new System.Drawing.Size(214, 117);
			this.grdTask.TabIndex = 13;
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
			// 
			// colTaskTitle
			// 
			this.colTaskTitle.Caption = "主题";
			this.colTaskTitle.FieldName = "task_title";
			this.colTaskTitle.Name = "colTaskTitle";
			this.colTaskTitle.OptionsColumn.AllowEdit = false;
			this.colTaskTitle.Visible = true;
			this.colTaskTitle.VisibleIndex = 0;
			this.colTaskTitle.Width = 125;
			// 
			// colPlanStartDate
			// 
			this.colPlanStartDate.Caption = "时间";
			this.colPlanStartDate.ColumnEdit = this.repositoryItemDateEdit1;
			this.colPlanStartDate.FieldName = "plan_start_date";
			this.colPlanStartDate.Name = "colPlanStartDate";
			this.colPlanStartDate.OptionsColumn.AllowEdit = false;
			this.colPlanStartDate.Visible = true;
			this.colPlanStartDate.VisibleIndex = 1;
			this.colPlanStartDate.Width = 77;
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gpbSchedule
			// 
			this.gpbSchedule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbSchedule.Controls.Add(this.lblMoreSchedule);
			this.gpbSchedule.Controls.Add(this.grdSchedule);
			this.gpbSchedule.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbSchedule.Location = new System.Drawing.Point(218, 0);
			this.gpbSchedule.Name = "gpbSchedule";
			this.gpbSchedule.Size = new System.Drawing.Size(218, 140);
			this.gpbSchedule.TabIndex = 14;
			this.gpbSchedule.Text = "未来日程";
			// 
			// lblMoreSchedule
			// 
			this.lblMoreSchedule.AutoSize = true;
			this.lblMoreSchedule.Location = new System.Drawing.Point(184, 5);
			this.lblMoreSchedule.Name = "lblMoreSchedule";
			this.lblMoreSchedule.Size = new System.Drawing.Size(29, 12);
			this.lblMoreSchedule.TabIndex = 13;
			this.lblMoreSchedule.TabStop = true;
			this.lblMoreSchedule.Text = "更多";
			// 
			// grdSchedule
			// 
			this.grdSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSchedule.EmbeddedNavigator
			// 
			this.grdSchedule.EmbeddedNavigator.Name = "";
			this.grdSchedule.FormsUseDefaultLookAndFeel = false;
			this.grdSchedule.Location = new System.Drawing.Point(2, 21);
			this.grdSchedule.MainView = this.grvSchedule;
			this.grdSchedule.Name = "grdSchedule";
			this.grdSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpedteStartDateSchedule});
			this.grdSchedule.Size = new System.Drawing.Size(214, 117);
			this.grdSchedule.TabIndex = 2;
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
			// 
			// colTitleSchedule
			// 
			this.colTitleSchedule.Caption = "主题";
			this.colTitleSchedule.FieldName = "schedule_title";
			this.colTitleSchedule.Name = "colTitleSchedule";
			this.colTitleSchedule.OptionsColumn.AllowEdit = false;
			this.colTitleSchedule.Visible = true;
			this.colTitleSchedule.VisibleIndex = 0;
			this.colTitleSchedule.Width = 125;
			// 
			// colSartDateSchedule
			// 
			this.colSartDateSchedule.Caption = "时间";
			this.colSartDateSchedule.ColumnEdit = this.rpedteStartDateSchedule;
			this.colSartDateSchedule.FieldName = "start_date";
			this.colSartDateSchedule.Name = "colSartDateSchedule";
			this.colSartDateSchedule.OptionsColumn.AllowEdit = false;
			this.colSartDateSchedule.Visible = true;
			this.colSartDateSchedule.VisibleIndex = 1;
			this.colSartDateSchedule.Width = 77;
			// 
			// rpedteStartDateSchedule
			// 
			this.rpedteStartDateSchedule.AutoHeight = false;
			this.rpedteStartDateSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rpedteStartDateSchedule.Name = "rpedteStartDateSchedule";
			this.rpedteStartDateSchedule.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// gpbTodaySchedule
			// 
			this.gpbTodaySchedule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.gpbTodaySchedule.Controls.Add(this.lblMoreTodaySchedule);
			this.gpbTodaySchedule.Controls.Add(this.grdTodaySchedule);
			this.gpbTodaySchedule.Controls.Add(this.linkLabel1);
			this.gpbTodaySchedule.Controls.Add(this.button1);
			this.gpbTodaySchedule.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbTodaySchedule.Location = new System.Drawing.Point(0, 0);
			this.gpbTodaySchedule.Name = "gpbTodaySchedule";
			this.gpbTodaySchedule.Size = new System.Drawing.Size(218, 140);
			this.gpbTodaySchedule.TabIndex = 13;
			this.gpbTodaySchedule.Text = "今日日程";
			// 
			// lblMoreTodaySchedule
			// 
			this.lblMoreTodaySchedule.AutoSize = true;
			this.lblMoreTodaySchedule.Location = new System.Drawing.Point(183, 6);
			this.lblMoreTodaySchedule.Name = "lblMoreTodaySchedule";
			this.lblMoreTodaySchedule.Size = new System.Drawing.Size(29, 12);
			this.lblMoreTodaySchedule.TabIndex = 12;
			this.lblMoreTodaySchedule.TabStop = true;
			this.lblMoreTodaySchedule.Text = "更多";
			// 
			// grdTodaySchedule
			// 
			this.grdTodaySchedule.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdTodaySchedule.EmbeddedNavigator
			// 
			this.grdTodaySchedule.EmbeddedNavigator.Name = "";
			this.grdTodaySchedule.FormsUseDefaultLookAndFeel = false;
			this.grdTodaySchedule.Location = new System.Drawing.Point(2, 21);
			this.grdTodaySchedule.MainView = this.grvTodaySchedule;
			this.grdTodaySchedule.Name = "grdTodaySchedule";
			this.grdTodaySchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpedteTodaySchedule});
			this.grdTodaySchedule.Size = new System.Drawing.Size(214, 117);
			this.grdTodaySchedule.TabIndex = 2;
			this.grdTodaySchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTodaySchedule});
			// 
			// grvTodaySchedule
			// 
			this.grvTodaySchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitleTodaySchedule,
            this.colStartDateTodaySchedule});
			this.grvTodaySchedule.GridControl = this.grdTodaySchedule;
			this.grvTodaySchedule.Name = "grvTodaySchedule";
			this.grvTodaySchedule.OptionsView.ShowGroupPanel = false;
			// 
			// colTitleTodaySchedule
			// 
			this.colTitleTodaySchedule.Caption = "主题";
			this.colTitleTodaySchedule.FieldName = "schedule_title";
			this.colTitleTodaySchedule.Name = "colTitleTodaySchedule";
			this.colTitleTodaySchedule.OptionsColumn.AllowEdit = false;
			this.colTitleTodaySchedule.Visible = true;
			this.colTitleTodaySchedule.VisibleIndex = 0;
			this.colTitleTodaySchedule.Width = 129;
			// 
			// colStartDateTodaySchedule
			// 
			this.colStartDateTodaySchedule.Caption = "时间";
			this.colStartDateTodaySchedule.ColumnEdit = this.rpedteTodaySchedule;
			this.colStartDateTodaySchedule.FieldName = "start_date";
			this.colStartDateTodaySchedule.Name = "colStartDateTodaySchedule";
			this.colStartDateTodaySchedule.OptionsColumn.AllowEdit = false;
			this.colStartDateTodaySchedule.Visible = true;
			this.colStartDateTodaySchedule.VisibleIndex = 1;
			this.colStartDateTodaySchedule.Width = 73;
			// 
			// rpedteTodaySchedule
			// 
			this.rpedteTodaySchedule.AutoHeight = false;
			this.rpedteTodaySchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.rpedteTodaySchedule.DisplayFormat.FormatString = "HH:mm";
			this.rpedteTodaySchedule.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.rpedteTodaySchedule.EditFormat.FormatString = "HH:mm";
			this.rpedteTodaySchedule.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.rpedteTodaySchedule.Name = "rpedteTodaySchedule";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(234, 6);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(29, 12);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "更多";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(301, 2);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 18);
			this.button1.TabIndex = 0;
			this.button1.Text = "更多";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.gpbLeft);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 25);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(195, 605);
			this.pnlLeft.TabIndex = 2;
			// 
			// gpbLeft
			// 
			this.gpbLeft.Controls.Add(this.trvList);
			this.gpbLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpbLeft.Location = new System.Drawing.Point(0, 0);
			this.gpbLeft.Name = "gpbLeft";
			this.gpbLeft.Size = new System.Drawing.Size(194, 605);
			this.gpbLeft.TabIndex = 4;
			this.gpbLeft.TabStop = false;
			// 
			// trvList
			// 
			this.trvList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trvList.Location = new System.Drawing.Point(3, 17);
			this.trvList.Name = "trvList";
			this.trvList.Size = new System.Drawing.Size(188, 585);
			this.trvList.TabIndex = 0;
			// 
			// cToolStrip1
			// 
			this.cToolStrip1.IsStyleControl = false;
			this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnClose});
			this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.cToolStrip1.Name = "cToolStrip1";
			this.cToolStrip1.Size = new System.Drawing.Size(1145, 25);
			this.cToolStrip1.TabIndex = 4;
			this.cToolStrip1.Text = "cToolStrip1";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::PrivoVik.BaseData.Client.Properties.Resources.刷新;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(49, 22);
			this.btnRefresh.Text = "刷新";
			// 
			// btnClose
			// 
			this.btnClose.Image = global::PrivoVik.BaseData.Client.Properties.Resources.关闭3;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(49, 22);
			this.btnClose.Text = "关闭";
			// 
			// FrmWorkDesk
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1145, 630);
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.cToolStrip1);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "FrmWorkDesk";
			this.ShowIcon = false;
			this.Text = "工程台";
			this.pnlContent.ResumeLayout(false);
			this.gpbStatOut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpbStatInner)).EndInit();
			this.gpbStatInner.ResumeLayout(false);
			this.gpbStatInner.PerformLayout();
			this.gpbWorkDesk.ResumeLayout(false);
			this.pnlTop3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpbPurchaseOrderComfirmed)).EndInit();
			this.gpbPurchaseOrderComfirmed.ResumeLayout(false);
			this.gpbPurchaseOrderComfirmed.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPurchaseOrderConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvPurchaseOrderConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbSaleOrderComfirmed)).EndInit();
			this.gpbSaleOrderComfirmed.ResumeLayout(false);
			this.gpbSaleOrderComfirmed.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSaleOrderConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSaleOrderConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbQuotationComfirmed)).EndInit();
			this.gpbQuotationComfirmed.ResumeLayout(false);
			this.gpbQuotationComfirmed.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdQuotationConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvQuotationConfirmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
			this.pnlTop2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpbPurchase)).EndInit();
			this.gpbPurchase.ResumeLayout(false);
			this.gpbPurchase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPurchaseOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvPurchaseOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbSaleOrder)).EndInit();
			this.gpbSaleOrder.ResumeLayout(false);
			this.gpbSaleOrder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSaleOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSaleOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbQuotation)).EndInit();
			this.gpbQuotation.ResumeLayout(false);
			this.gpbQuotation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvQuotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			this.pnlTop1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpbTask)).EndInit();
			this.gpbTask.ResumeLayout(false);
			this.gpbTask.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTask)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTask)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbSchedule)).EndInit();
			this.gpbSchedule.ResumeLayout(false);
			this.gpbSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteStartDateSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbTodaySchedule)).EndInit();
			this.gpbTodaySchedule.ResumeLayout(false);
			this.gpbTodaySchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTodaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvTodaySchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rpedteTodaySchedule)).EndInit();
			this.pnlLeft.ResumeLayout(false);
			this.gpbLeft.ResumeLayout(false);
			this.cToolStrip1.ResumeLayout(false);
			this.cToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
