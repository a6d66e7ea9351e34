/*
 * A query screen that lists sales orders with their collection totals and, on request, the detail
 * records behind one order. GetFilter turns the date range, order number and customer from the
 * search box into a parameter string. The total button sends that string to the query service and
 * binds the first returned table to the order grid. While the detail checkbox is ticked, focusing
 * an order, or ticking the box, fetches a four-table dataset for that order's so_no and spreads it
 * over the four binding sources in the tab pages. The service object is created on first use and
 * reused, and mDsMain and mDsDetail always hold the latest results.
 */
using System;
using System.Collections.Generic;
using PrivoVik.Finance.Common;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Finance.Client
{
	/// <summary>
	/// ctlSaleQueryTotal 的摘要说明。
	/// </summary>
	public class ctlSaleQueryTotal : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gpbSearch;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Gates detail loading: while unchecked, changing the focused order makes no service call
        /// and the tab control stays hidden.
        /// </summary>
        private PrivoVik.Client.Controls.CCheckEdit chkIsDetail;
        private PrivoVik.Client.Controls.CDateEdit dteSaleStart;
        private PrivoVik.Client.Controls.CDateEdit dteSaleEnd;
        /// <summary>
        /// Its KeyValue, not its displayed text, is passed to the query as the cust filter.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private PrivoVik.Client.Controls.CTextEdit txtSaleNum;
        private System.Windows.Forms.GroupBox gpbSaleDetail;
        /// <summary>
        /// Bound straight to a DataTable by BindDataMain rather than through a BindingSource; its
        /// columns' FieldNames must match that table's column names or the cells stay blank.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdOrderDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOrderDetail;
        private DevExpress.XtraGrid.Columns.GridColumn grdSaleNum;
        private DevExpress.XtraGrid.Columns.GridColumn grdCustName;
        private DevExpress.XtraGrid.Columns.GridColumn grdDate;
        private DevExpress.XtraGrid.Columns.GridColumn grdSignUser;
        private DevExpress.XtraGrid.Columns.GridColumn grdSignOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn gridPriceItem;
        private DevExpress.XtraGrid.Columns.GridColumn grdPayTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gridSaleMoney;
        private DevExpress.XtraGrid.Columns.GridColumn grdcurrency;
        private DevExpress.XtraGrid.Columns.GridColumn grdPayMoney;
        private DevExpress.XtraGrid.Columns.GridColumn grdgross_amount;
        private DevExpress.XtraGrid.Columns.GridColumn grdUnPayMoney;
        /// <summary>
        /// Hosts four tab pages, but the designer sets PageVisible to false on three of them, so
        /// only the slip page is shown even though BindDataDetail fills all four sources.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcDetail;
        private DevExpress.XtraTab.XtraTabPage tbcOrderCost;
        private DevExpress.XtraGrid.GridControl grdCostDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCostDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colcost_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcost_no;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_addr;
        private DevExpress.XtraGrid.Columns.GridColumn colsale_order_no;
        private DevExpress.XtraGrid.Columns.GridColumn colpay_bank;
        private DevExpress.XtraGrid.Columns.GridColumn colpayterm;
        private DevExpress.XtraGrid.Columns.GridColumn coldate;
        private DevExpress.XtraGrid.Columns.GridColumn colloaddate;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_id;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colchgrate;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_currency;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_date;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_office_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_office_name;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck_date;
        private DevExpress.XtraTab.XtraTabPage tbcSlipDetail;
        private DevExpress.XtraGrid.GridControl grdSlipDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSlipDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colslip_id;
        private DevExpress.XtraGrid.Columns.GridColumn colslip_no;
        private DevExpress.XtraGrid.Columns.GridColumn colslip_date;
        private DevExpress.XtraGrid.Columns.GridColumn colpayterm1;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colgross_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colnet_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency1;
        private DevExpress.XtraGrid.Columns.GridColumn colchgrate1;
        private DevExpress.XtraGrid.Columns.GridColumn colbank;
        private DevExpress.XtraGrid.Columns.GridColumn colpayee;
        private DevExpress.XtraGrid.Columns.GridColumn colbank_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_office_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_office_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_date1;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colpick_date;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colis_confirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colinout_type;
        private DevExpress.XtraGrid.Columns.GridColumn colremark1;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_currency1;
        private DevExpress.XtraGrid.Columns.GridColumn colis_negotiate;
        private DevExpress.XtraGrid.Columns.GridColumn colnegotiate_date;
        private DevExpress.XtraGrid.Columns.GridColumn colconfirm_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colconfirm_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colconfirm_date;
        private DevExpress.XtraTab.XtraTabPage tbcReceDetail;
        private DevExpress.XtraGrid.GridControl grdReceDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grvReceDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colreceitem_id;
        private DevExpress.XtraGrid.Columns.GridColumn colrece_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcostname_id;
        private DevExpress.XtraGrid.Columns.GridColumn colorder_no;
        private DevExpress.XtraGrid.Columns.GridColumn colamount1;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency2;
        private DevExpress.XtraGrid.Columns.GridColumn colchgrate2;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_currency2;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_amount1;
        private DevExpress.XtraGrid.Columns.GridColumn coldate1;
        private DevExpress.XtraGrid.Columns.GridColumn colremark2;
        private DevExpress.XtraGrid.Columns.GridColumn colori_rece_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_id2;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_name2;
        private DevExpress.XtraGrid.Columns.GridColumn colinout_type1;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id2;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name2;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice1;
        private DevExpress.XtraGrid.Columns.GridColumn colslip_id1;
        /// <summary>
        /// A tab page despite its prefix; the grid inside it is grdPay.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage grdPayDetail;
        private DevExpress.XtraGrid.GridControl grdPay;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPayDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colpayitem_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpayitem_no;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_id3;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_name3;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_addr1;
        private DevExpress.XtraGrid.Columns.GridColumn colorder_no1;
        private DevExpress.XtraGrid.Columns.GridColumn colpay_bank1;
        private DevExpress.XtraGrid.Columns.GridColumn colbank_account;
        private DevExpress.XtraGrid.Columns.GridColumn colpayterm2;
        private DevExpress.XtraGrid.Columns.GridColumn coldate2;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency3;
        private DevExpress.XtraGrid.Columns.GridColumn colamount2;
        private DevExpress.XtraGrid.Columns.GridColumn colchgrate3;
        private DevExpress.XtraGrid.Columns.GridColumn colcostname_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colcostname_name;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_currency3;
        private DevExpress.XtraGrid.Columns.GridColumn collocal_amount2;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_id3;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_name3;
        private DevExpress.XtraGrid.Columns.GridColumn colcreate_date2;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_id2;
        private DevExpress.XtraGrid.Columns.GridColumn colop_office_name2;
        private DevExpress.XtraGrid.Columns.GridColumn colremark3;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck_user_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck_user_name1;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck_date1;
        private DevExpress.XtraGrid.Columns.GridColumn collimit_date;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_id2;
        private DevExpress.XtraGrid.Columns.GridColumn colop_user_name2;
        private DevExpress.XtraGrid.Columns.GridColumn colis_payed;
        private DevExpress.XtraGrid.Columns.GridColumn colpayed_user_id;
        private DevExpress.XtraGrid.Columns.GridColumn colpayed_user_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpayed_date;
        private DevExpress.XtraGrid.Columns.GridColumn colinvoice2;
        /// <summary>
        /// These four sources get a typed dataset schema at design time so columns can be laid out;
        /// BindDataDetail replaces each DataSource with a plain table at run time.
        /// </summary>
        private BindingSource dtsFiOrderCost;
        private BindingSource dtsSlip;
        private BindingSource dtsReceMoneyItem;
        private BindingSource dtsPayItem;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter2;
        private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lueCostname;
        /// <summary>
        /// Offers only .xls, and its default extension is xls, for the export of the order grid.
        /// </summary>
        private SaveFileDialog dlgSave;
        private DevExpress.XtraGrid.Columns.GridColumn colcomplete;
        /// <summary>
        /// Shows the complete column as a checkbox: "T" is checked, "F" unchecked, and null is
        /// drawn unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colcus_amount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		/// <summary>
		/// Builds the designer layout, then hides the detail tabs until the checkbox asks for them.
		/// </summary>
		public ctlSaleQueryTotal()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
            // Without this the empty tab control would show below the order grid before any detail
            // is loaded.
            tbcDetail.Visible = false;
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit Dispose; the components container
			// owns the four binding sources created with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, so the base control releases its own resources in both dispose
			// paths.
			base.Dispose( disposing );
		}



		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.gpbSearch = new System.Windows.Forms.GroupBox();
            this.txtSaleNum = new PrivoVik.Client.Controls.CTextEdit();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.dteSaleEnd = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSaleStart = new PrivoVik.Client.Controls.CDateEdit();
            this.chkIsDetail = new PrivoVik.Client.Controls.CCheckEdit();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnTotal = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbcDetail = new DevExpress.XtraTab.XtraTabControl();
            this.tbcOrderCost = new DevExpress.XtraTab.XtraTabPage();
            this.grdCostDetail = new DevExpress.XtraGrid.GridControl();
            this.dtsFiOrderCost = new System.Windows.Forms.BindingSource(this.components);
            this.grvCostDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcost_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcost_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_addr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsale_order_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpay_bank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayterm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colloaddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchgrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_office_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_office_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheck_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheck_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheck_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbcSlipDetail = new DevExpress.XtraTab.XtraTabPage();
            this.grdSlipDetail = new DevExpress.XtraGrid.GridControl();
            this.dtsSlip = new System.Windows.Forms.BindingSource(this.components);
            this.grvSlipDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colslip_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslip_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslip_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayterm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgross_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnet_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrency1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchgrate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbank_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_office_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_office_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpick_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_confirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinout_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_currency1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_negotiate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnegotiate_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconfirm_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconfirm_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconfirm_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbcReceDetail = new DevExpress.XtraTab.XtraTabPage();
            this.grdReceDetail = new DevExpress.XtraGrid.GridControl();
            this.dtsReceMoneyItem = new System.Windows.Forms.BindingSource(this.components);
            this.grvReceDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colreceitem_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrece_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostname_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorder_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrency2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchgrate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_currency2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_amount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colori_rece_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_name2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinout_type1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colslip_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcus_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPayDetail = new DevExpress.XtraTab.XtraTabPage();
            this.grdPay = new DevExpress.XtraGrid.GridControl();
            this.dtsPayItem = new System.Windows.Forms.BindingSource(this.components);
            this.grvPayDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpayitem_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayitem_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostname_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCostname = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
            this.colcust_id3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_name3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_addr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorder_no1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpay_bank1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbank_account = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayterm2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcurrency3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchgrate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostname_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_currency3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal_amount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_id3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_user_name3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreate_date2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_office_name2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheck_user_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheck_user_name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheck_date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collimit_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colop_user_name2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_payed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayed_user_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayed_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpayed_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinvoice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbSaleDetail = new System.Windows.Forms.GroupBox();
            this.grdOrderDetail = new DevExpress.XtraGrid.GridControl();
            this.grvOrderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSaleNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSignUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSignOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPriceItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPayTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSaleMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPayMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdgross_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdUnPayMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collapsibleSplitter2 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.gpbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSaleEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSaleStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDetail)).BeginInit();
            this.tbcDetail.SuspendLayout();
            this.tbcOrderCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCostDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsFiOrderCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCostDetail)).BeginInit();
            this.tbcSlipDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSlipDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSlipDetail)).BeginInit();
            this.tbcReceDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReceMoneyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceDetail)).BeginInit();
            this.grdPayDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsPayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPayDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCostname)).BeginInit();
            this.gpbSaleDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbSearch
            // 
            this.gpbSearch.Controls.Add(this.txtSaleNum);
            this.gpbSearch.Controls.Add(this.lueUser);
            this.gpbSearch.Controls.Add(this.dteSaleEnd);
            this.gpbSearch.Controls.Add(this.dteSaleStart);
            this.gpbSearch.Controls.Add(this.chkIsDetail);
            this.gpbSearch.Controls.Add(this.btnExport);
            this.gpbSearch.Controls.Add(this.btnTotal);
            this.gpbSearch.Controls.Add(this.label4);
            this.gpbSearch.Controls.Add(this.label3);
            this.gpbSearch.Controls.Add(this.label2);
            this.gpbSearch.Controls.Add(this.label1);
            this.gpbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbSearch.Location = new System.Drawing.Point(0, 0);
            this.gpbSearch.Name = "gpbSearch";
            this.gpbSearch.Size = new System.Drawing.Size(760, 79);
            this.gpbSearch.TabIndex = 0;
            this.gpbSearch.TabStop = false;
            // 
            // txtSaleNum
            // 
            this.txtSaleNum.Location = new System.Drawing.Point(239, 47);
            this.txtSaleNum.Name = "txtSaleNum";
            this.txtSaleNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSaleNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtSaleNum.Properties.RegexExpress = null;
            this.txtSaleNum.RegexExpress = null;
            this.txtSaleNum.Size = new System.Drawing.Size(124, 21);
            this.txtSaleNum.TabIndex = 14;
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "crm_info_cooperate";
            this.lueUser.EditValue = "";
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Location = new System.Drawing.Point(239, 16);
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "crm_info_cooperate";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.Size = new System.Drawing.Size(124, 21);
            this.lueUser.TabIndex = 13;
            this.lueUser.TextValue = "";
            // 
            // dteSaleEnd
            // 
            this.dteSaleEnd.CustomFormat = "MM/dd/yy";
            this.dteSaleEnd.DateValue = new System.DateTime(2008, 9, 2, 0, 0, 0, 0);
            this.dteSaleEnd.EditValue = "____-__-__";
            this.dteSaleEnd.Format = PrivoVik.Client.Controls.EDateTimeFormat.d;
            this.dteSaleEnd.IsNull = true;
            this.dteSaleEnd.Location = new System.Drawing.Point(101, 47);
            this.dteSaleEnd.Name = "dteSaleEnd";
            this.dteSaleEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSaleEnd.ReadOnly = false;
            this.dteSaleEnd.Size = new System.Drawing.Size(88, 21);
            this.dteSaleEnd.TabIndex = 12;
            this.dteSaleEnd.Value = null;
            // 
            // dteSaleStart
            // 
            this.dteSaleStart.CustomFormat = "MM/dd/yy";
            this.dteSaleStart.DateValue = new System.DateTime(2008, 9, 2, 0, 0, 0, 0);
            this.dteSaleStart.EditValue = "____-__-__";
            this.dteSaleStart.Format = PrivoVik.Client.Controls.EDateTimeFormat.d;
            this.dteSaleStart.IsNull = true;
            this.dteSaleStart.Location = new System.Drawing.Point(101, 16);
            this.dteSaleStart.Name = "dteSaleStart";
            this.dteSaleStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSaleStart.ReadOnly = false;
            this.dteSaleStart.Size = new System.Drawing.Size(88, 21);
            this.dteSaleStart.TabIndex = 11;
            this.dteSaleStart.Value = null;
            // 
            // chkIsDetail
            // 
            this.chkIsDetail.Location = new System.Drawing.Point(369, 17);
            this.chkIsDetail.Name = "chkIsDetail";
            this.chkIsDetail.Properties.Caption = "是否显示明细";
            this.chkIsDetail.Size = new System.Drawing.Size(98, 19);
            this.chkIsDetail.TabIndex = 10;
            this.chkIsDetail.CheckedChanged += new System.EventHandler(this.chkIsDetail_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(469, 47);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnTotal
            // 
            this.btnTotal.Location = new System.Drawing.Point(468, 16);
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Size = new System.Drawing.Size(75, 23);
            this.btnTotal.TabIndex = 5;
            this.btnTotal.Text = "统计";
            this.btnTotal.UseVisualStyleBackColor = true;
            this.btnTotal.Click += new System.EventHandler(this.btnTotal_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "订单号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "客户";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "订单日期(结束)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "订单日期(开始)";
            // 
            // tbcDetail
            // 
            this.tbcDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcDetail.Location = new System.Drawing.Point(0, 318);
            this.tbcDetail.Name = "tbcDetail";
            this.tbcDetail.SelectedTabPage = this.tbcOrderCost;
            this.tbcDetail.Size = new System.Drawing.Size(760, 215);
            this.tbcDetail.TabIndex = 1;
            this.tbcDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbcOrderCost,
            this.tbcSlipDetail,
            this.tbcReceDetail,
            this.grdPayDetail});
            this.tbcDetail.Text = "xtraTabControl1";
            // 
            // tbcOrderCost
            // 
            this.tbcOrderCost.Controls.Add(this.grdCostDetail);
            this.tbcOrderCost.Name = "tbcOrderCost";
            this.tbcOrderCost.PageVisible = false;
            this.tbcOrderCost.Size = new System.Drawing.Size(751, 183);
            this.tbcOrderCost.Text = "应收款登记信息";
            // 
            // grdCostDetail
            // 
            this.grdCostDetail.DataMember = null;
            this.grdCostDetail.DataSource = this.dtsFiOrderCost;
            this.grdCostDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCostDetail.EmbeddedNavigator.Name = "";
            this.grdCostDetail.FormsUseDefaultLookAndFeel = false;
            this.grdCostDetail.Location = new System.Drawing.Point(0, 0);
            this.grdCostDetail.MainView = this.grvCostDetail;
            this.grdCostDetail.Name = "grdCostDetail";
            this.grdCostDetail.Size = new System.Drawing.Size(751, 183);
            this.grdCostDetail.TabIndex = 0;
            this.grdCostDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCostDetail});
            // 
            // dtsFiOrderCost
            // 
            this.dtsFiOrderCost.DataMember = "fi_order_cost";
            this.dtsFiOrderCost.DataSource = typeof(PrivoVik.Finance.Common.CDsFiOrderCost);
            // 
            // grvCostDetail
            // 
            this.grvCostDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcost_id,
            this.colcost_no,
            this.colcust_id,
            this.colcust_name,
            this.colcust_addr,
            this.colsale_order_no,
            this.colpay_bank,
            this.colpayterm,
            this.colloaddate,
            this.colop_user_id,
            this.colop_user_name,
            this.colop_office_id,
            this.colop_office_name,
            this.colcurrency,
            this.colamount,
            this.colchgrate,
            this.collocal_currency,
            this.collocal_amount,
            this.colcreate_user_id,
            this.colcreate_user_name,
            this.colcreate_date,
            this.colcreate_office_id,
            this.colcreate_office_name,
            this.coldate,
            this.colremark,
            this.colcheck_user_id,
            this.colcheck_user_name,
            this.colcheck_date});
            this.grvCostDetail.GridControl = this.grdCostDetail;
            this.grvCostDetail.Name = "grvCostDetail";
            this.grvCostDetail.OptionsBehavior.Editable = false;
            this.grvCostDetail.OptionsView.ColumnAutoWidth = false;
            this.grvCostDetail.OptionsView.ShowFooter = true;
            this.grvCostDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colcost_id
            // 
            this.colcost_id.Caption = "cost_id";
            this.colcost_id.FieldName = "cost_id";
            this.colcost_id.Name = "colcost_id";
            // 
            // colcost_no
            // 
            this.colcost_no.Caption = "应收款单号";
            this.colcost_no.FieldName = "cost_no";
            this.colcost_no.Name = "colcost_no";
            this.colcost_no.Visible = true;
            this.colcost_no.VisibleIndex = 0;
            this.colcost_no.Width = 139;
            // 
            // colcust_id
            // 
            this.colcust_id.Caption = "cust_id";
            this.colcust_id.FieldName = "cust_id";
            this.colcust_id.Name = "colcust_id";
            // 
            // colcust_name
            // 
            this.colcust_name.Caption = "付款单位名称";
            this.colcust_name.FieldName = "cust_name";
            this.colcust_name.Name = "colcust_name";
            this.colcust_name.Visible = true;
            this.colcust_name.VisibleIndex = 1;
            this.colcust_name.Width = 103;
            // 
            // colcust_addr
            // 
            this.colcust_addr.Caption = "客户地址";
            this.colcust_addr.FieldName = "cust_addr";
            this.colcust_addr.Name = "colcust_addr";
            this.colcust_addr.Width = 71;
            // 
            // colsale_order_no
            // 
            this.colsale_order_no.Caption = "销售单号";
            this.colsale_order_no.FieldName = "sale_order_no";
            this.colsale_order_no.Name = "colsale_order_no";
            this.colsale_order_no.Visible = true;
            this.colsale_order_no.VisibleIndex = 2;
            this.colsale_order_no.Width = 102;
            // 
            // colpay_bank
            // 
            this.colpay_bank.Caption = "付款银行";
            this.colpay_bank.FieldName = "pay_bank";
            this.colpay_bank.Name = "colpay_bank";
            this.colpay_bank.Width = 22;
            // 
            // colpayterm
            // 
            this.colpayterm.Caption = "付款方式";
            this.colpayterm.FieldName = "payterm";
            this.colpayterm.Name = "colpayterm";
            this.colpayterm.Visible = true;
            this.colpayterm.VisibleIndex = 3;
            // 
            // colloaddate
            // 
            this.colloaddate.Caption = "loaddate";
            this.colloaddate.FieldName = "loaddate";
            this.colloaddate.Name = "colloaddate";
            // 
            // colop_user_id
            // 
            this.colop_user_id.Caption = "op_user_id";
            this.colop_user_id.FieldName = "op_user_id";
            this.colop_user_id.Name = "colop_user_id";
            // 
            // colop_user_name
            // 
            this.colop_user_name.Caption = "业务名称";
            this.colop_user_name.FieldName = "op_user_name";
            this.colop_user_name.Name = "colop_user_name";
            this.colop_user_name.Width = 72;
            // 
            // colop_office_id
            // 
            this.colop_office_id.Caption = "op_office_id";
            this.colop_office_id.FieldName = "op_office_id";
            this.colop_office_id.Name = "colop_office_id";
            // 
            // colop_office_name
            // 
            this.colop_office_name.Caption = "业务部门名称";
            this.colop_office_name.FieldName = "op_office_name";
            this.colop_office_name.Name = "colop_office_name";
            this.colop_office_name.Width = 93;
            // 
            // colcurrency
            // 
            this.colcurrency.Caption = "币别";
            this.colcurrency.FieldName = "currency";
            this.colcurrency.Name = "colcurrency";
            this.colcurrency.Visible = true;
            this.colcurrency.VisibleIndex = 4;
            this.colcurrency.Width = 64;
            // 
            // colamount
            // 
            this.colamount.Caption = "应收金额";
            this.colamount.DisplayFormat.FormatString = "#,##0.###";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colamount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 5;
            this.colamount.Width = 93;
            // 
            // colchgrate
            // 
            this.colchgrate.Caption = "汇率";
            this.colchgrate.FieldName = "chgrate";
            this.colchgrate.Name = "colchgrate";
            this.colchgrate.Width = 22;
            // 
            // collocal_currency
            // 
            this.collocal_currency.Caption = "本币别";
            this.collocal_currency.FieldName = "local_currency";
            this.collocal_currency.Name = "collocal_currency";
            this.collocal_currency.Width = 22;
            // 
            // collocal_amount
            // 
            this.collocal_amount.Caption = "本币金额";
            this.collocal_amount.FieldName = "local_amount";
            this.collocal_amount.Name = "collocal_amount";
            this.collocal_amount.Width = 22;
            // 
            // colcreate_user_id
            // 
            this.colcreate_user_id.Caption = "create_user_id";
            this.colcreate_user_id.FieldName = "create_user_id";
            this.colcreate_user_id.Name = "colcreate_user_id";
            // 
            // colcreate_user_name
            // 
            this.colcreate_user_name.Caption = "创建人名称";
            this.colcreate_user_name.FieldName = "create_user_name";
            this.colcreate_user_name.Name = "colcreate_user_name";
            this.colcreate_user_name.Width = 62;
            // 
            // colcreate_date
            // 
            this.colcreate_date.Caption = "创建日期";
            this.colcreate_date.FieldName = "create_date";
            this.colcreate_date.Name = "colcreate_date";
            this.colcreate_date.Width = 22;
            // 
            // colcreate_office_id
            // 
            this.colcreate_office_id.Caption = "create_office_id";
            this.colcreate_office_id.FieldName = "create_office_id";
            this.colcreate_office_id.Name = "colcreate_office_id";
            // 
            // colcreate_office_name
            // 
            this.colcreate_office_name.Caption = "创建部门名称";
            this.colcreate_office_name.FieldName = "create_office_name";
            this.colcreate_office_name.Name = "colcreate_office_name";
            this.colcreate_office_name.Width = 22;
            // 
            // coldate
            // 
            this.coldate.Caption = "预收日期";
            this.coldate.FieldName = "pre_receive_date";
            this.coldate.Name = "coldate";
            this.coldate.OptionsColumn.ShowInCustomizationForm = false;
            this.coldate.Width = 98;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 6;
            this.colremark.Width = 94;
            // 
            // colcheck_user_id
            // 
            this.colcheck_user_id.Caption = "check_user_id";
            this.colcheck_user_id.FieldName = "check_user_id";
            this.colcheck_user_id.Name = "colcheck_user_id";
            // 
            // colcheck_user_name
            // 
            this.colcheck_user_name.Caption = "审核人名称";
            this.colcheck_user_name.FieldName = "check_user_name";
            this.colcheck_user_name.Name = "colcheck_user_name";
            this.colcheck_user_name.Width = 20;
            // 
            // colcheck_date
            // 
            this.colcheck_date.Caption = "审核日期";
            this.colcheck_date.FieldName = "check_date";
            this.colcheck_date.Name = "colcheck_date";
            this.colcheck_date.Width = 20;
            // 
            // tbcSlipDetail
            // 
            this.tbcSlipDetail.Controls.Add(this.grdSlipDetail);
            this.tbcSlipDetail.Name = "tbcSlipDetail";
            this.tbcSlipDetail.Size = new System.Drawing.Size(751, 183);
            this.tbcSlipDetail.Text = "水单信息";
            // 
            // grdSlipDetail
            // 
            this.grdSlipDetail.DataSource = this.dtsSlip;
            this.grdSlipDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSlipDetail.EmbeddedNavigator.Name = "";
            this.grdSlipDetail.FormsUseDefaultLookAndFeel = false;
            this.grdSlipDetail.Location = new System.Drawing.Point(0, 0);
            this.grdSlipDetail.MainView = this.grvSlipDetail;
            this.grdSlipDetail.Name = "grdSlipDetail";
            this.grdSlipDetail.Size = new System.Drawing.Size(751, 183);
            this.grdSlipDetail.TabIndex = 0;
            this.grdSlipDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSlipDetail});
            // 
            // dtsSlip
            // 
            this.dtsSlip.DataMember = "fi_slip";
            this.dtsSlip.DataSource = typeof(PrivoVik.Finance.Common.CDsFiSlip);
            // 
            // grvSlipDetail
            // 
            this.grvSlipDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colslip_id,
            this.colslip_no,
            this.colslip_date,
            this.colpayterm1,
            this.colcust_id1,
            this.colcust_name1,
            this.colgross_amount,
            this.colnet_amount,
            this.colcurrency1,
            this.colchgrate1,
            this.colbank,
            this.colpayee,
            this.colbank_amount,
            this.colinvoice,
            this.colcreate_user_id1,
            this.colcreate_user_name1,
            this.colcreate_office_id1,
            this.colcreate_office_name1,
            this.colcreate_date1,
            this.colop_user_id1,
            this.colop_user_name1,
            this.colpick_date,
            this.colop_office_id1,
            this.colop_office_name1,
            this.colis_confirmed,
            this.colinout_type,
            this.colremark1,
            this.collocal_currency1,
            this.colis_negotiate,
            this.colnegotiate_date,
            this.colconfirm_user_id,
            this.colconfirm_user_name,
            this.colconfirm_date,
            this.gridColumn1});
            this.grvSlipDetail.GridControl = this.grdSlipDetail;
            this.grvSlipDetail.Name = "grvSlipDetail";
            this.grvSlipDetail.OptionsBehavior.Editable = false;
            this.grvSlipDetail.OptionsView.ColumnAutoWidth = false;
            this.grvSlipDetail.OptionsView.ShowFooter = true;
            this.grvSlipDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colslip_id
            // 
            this.colslip_id.Caption = "slip_id";
            this.colslip_id.FieldName = "slip_id";
            this.colslip_id.Name = "colslip_id";
            // 
            // colslip_no
            // 
            this.colslip_no.Caption = "水单编号";
            this.colslip_no.FieldName = "slip_no";
            this.colslip_no.Name = "colslip_no";
            this.colslip_no.Visible = true;
            this.colslip_no.VisibleIndex = 0;
            this.colslip_no.Width = 87;
            // 
            // colslip_date
            // 
            this.colslip_date.Caption = "收汇日期";
            this.colslip_date.FieldName = "slip_date";
            this.colslip_date.Name = "colslip_date";
            this.colslip_date.Visible = true;
            this.colslip_date.VisibleIndex = 1;
            this.colslip_date.Width = 70;
            // 
            // colpayterm1
            // 
            this.colpayterm1.Caption = "收汇方式";
            this.colpayterm1.FieldName = "payterm";
            this.colpayterm1.Name = "colpayterm1";
            this.colpayterm1.Visible = true;
            this.colpayterm1.VisibleIndex = 2;
            // 
            // colcust_id1
            // 
            this.colcust_id1.Caption = "cust_id";
            this.colcust_id1.FieldName = "cust_id";
            this.colcust_id1.Name = "colcust_id1";
            // 
            // colcust_name1
            // 
            this.colcust_name1.Caption = "付款单位";
            this.colcust_name1.FieldName = "cust_name";
            this.colcust_name1.Name = "colcust_name1";
            this.colcust_name1.Width = 105;
            // 
            // colgross_amount
            // 
            this.colgross_amount.Caption = "收汇金额";
            this.colgross_amount.DisplayFormat.FormatString = "#,##0.###";
            this.colgross_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgross_amount.FieldName = "gross_amount";
            this.colgross_amount.Name = "colgross_amount";
            this.colgross_amount.OptionsColumn.ShowInCustomizationForm = false;
            this.colgross_amount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colgross_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colnet_amount
            // 
            this.colnet_amount.Caption = "净收额";
            this.colnet_amount.DisplayFormat.FormatString = "#,##0.###";
            this.colnet_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_amount.FieldName = "net_amount";
            this.colnet_amount.Name = "colnet_amount";
            this.colnet_amount.OptionsColumn.ShowInCustomizationForm = false;
            this.colnet_amount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colnet_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colcurrency1
            // 
            this.colcurrency1.Caption = "币别";
            this.colcurrency1.FieldName = "currency";
            this.colcurrency1.Name = "colcurrency1";
            this.colcurrency1.Visible = true;
            this.colcurrency1.VisibleIndex = 3;
            this.colcurrency1.Width = 47;
            // 
            // colchgrate1
            // 
            this.colchgrate1.Caption = "chgrate";
            this.colchgrate1.FieldName = "chgrate";
            this.colchgrate1.Name = "colchgrate1";
            // 
            // colbank
            // 
            this.colbank.Caption = "bank";
            this.colbank.FieldName = "bank";
            this.colbank.Name = "colbank";
            // 
            // colpayee
            // 
            this.colpayee.Caption = "payee";
            this.colpayee.FieldName = "payee";
            this.colpayee.Name = "colpayee";
            // 
            // colbank_amount
            // 
            this.colbank_amount.Caption = "bank_amount";
            this.colbank_amount.FieldName = "bank_amount";
            this.colbank_amount.Name = "colbank_amount";
            // 
            // colinvoice
            // 
            this.colinvoice.Caption = "invoice";
            this.colinvoice.FieldName = "invoice";
            this.colinvoice.Name = "colinvoice";
            // 
            // colcreate_user_id1
            // 
            this.colcreate_user_id1.Caption = "create_user_id";
            this.colcreate_user_id1.FieldName = "create_user_id";
            this.colcreate_user_id1.Name = "colcreate_user_id1";
            // 
            // colcreate_user_name1
            // 
            this.colcreate_user_name1.Caption = "create_user_name";
            this.colcreate_user_name1.FieldName = "create_user_name";
            this.colcreate_user_name1.Name = "colcreate_user_name1";
            // 
            // colcreate_office_id1
            // 
            this.colcreate_office_id1.Caption = "create_office_id";
            this.colcreate_office_id1.FieldName = "create_office_id";
            this.colcreate_office_id1.Name = "colcreate_office_id1";
            // 
            // colcreate_office_name1
            // 
            this.colcreate_office_name1.Caption = "create_office_name";
            this.colcreate_office_name1.FieldName = "create_office_name";
            this.colcreate_office_name1.Name = "colcreate_office_name1";
            // 
            // colcreate_date1
            // 
            this.colcreate_date1.Caption = "create_date";
            this.colcreate_date1.FieldName = "create_date";
            this.colcreate_date1.Name = "colcreate_date1";
            // 
            // colop_user_id1
            // 
            this.colop_user_id1.Caption = "op_user_id";
            this.colop_user_id1.FieldName = "op_user_id";
            this.colop_user_id1.Name = "colop_user_id1";
            // 
            // colop_user_name1
            // 
            this.colop_user_name1.Caption = "认领人";
            this.colop_user_name1.FieldName = "op_user_name";
            this.colop_user_name1.Name = "colop_user_name1";
            this.colop_user_name1.Visible = true;
            this.colop_user_name1.VisibleIndex = 4;
            // 
            // colpick_date
            // 
            this.colpick_date.Caption = "pick_date";
            this.colpick_date.FieldName = "pick_date";
            this.colpick_date.Name = "colpick_date";
            // 
            // colop_office_id1
            // 
            this.colop_office_id1.Caption = "op_office_id";
            this.colop_office_id1.FieldName = "op_office_id";
            this.colop_office_id1.Name = "colop_office_id1";
            // 
            // colop_office_name1
            // 
            this.colop_office_name1.Caption = "认领部门";
            this.colop_office_name1.FieldName = "op_office_name";
            this.colop_office_name1.Name = "colop_office_name1";
            this.colop_office_name1.Visible = true;
            this.colop_office_name1.VisibleIndex = 5;
            // 
            // colis_confirmed
            // 
            this.colis_confirmed.Caption = "is_confirmed";
            this.colis_confirmed.FieldName = "is_confirmed";
            this.colis_confirmed.Name = "colis_confirmed";
            // 
            // colinout_type
            // 
            this.colinout_type.Caption = "inout_type";
            this.colinout_type.FieldName = "inout_type";
            this.colinout_type.Name = "colinout_type";
            // 
            // colremark1
            // 
            this.colremark1.Caption = "remark";
            this.colremark1.FieldName = "remark";
            this.colremark1.Name = "colremark1";
            // 
            // collocal_currency1
            // 
            this.collocal_currency1.Caption = "local_currency";
            this.collocal_currency1.FieldName = "local_currency";
            this.collocal_currency1.Name = "collocal_currency1";
            // 
            // colis_negotiate
            // 
            this.colis_negotiate.Caption = "is_negotiate";
            this.colis_negotiate.FieldName = "is_negotiate";
            this.colis_negotiate.Name = "colis_negotiate";
            // 
            // colnegotiate_date
            // 
            this.colnegotiate_date.Caption = "negotiate_date";
            this.colnegotiate_date.FieldName = "negotiate_date";
            this.colnegotiate_date.Name = "colnegotiate_date";
            // 
            // colconfirm_user_id
            // 
            this.colconfirm_user_id.Caption = "confirm_user_id";
            this.colconfirm_user_id.FieldName = "confirm_user_id";
            this.colconfirm_user_id.Name = "colconfirm_user_id";
            // 
            // colconfirm_user_name
            // 
            this.colconfirm_user_name.Caption = "确认人";
            this.colconfirm_user_name.FieldName = "confirm_user_name";
            this.colconfirm_user_name.Name = "colconfirm_user_name";
            this.colconfirm_user_name.Visible = true;
            this.colconfirm_user_name.VisibleIndex = 6;
            // 
            // colconfirm_date
            // 
            this.colconfirm_date.Caption = "confirm_date";
            this.colconfirm_date.FieldName = "confirm_date";
            this.colconfirm_date.Name = "colconfirm_date";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "本次收款";
            this.gridColumn1.DisplayFormat.FormatString = "#,##0.###";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "cur_receive_amount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // tbcReceDetail
            // 
            this.tbcReceDetail.Controls.Add(this.grdReceDetail);
            this.tbcReceDetail.Name = "tbcReceDetail";
            this.tbcReceDetail.PageVisible = false;
            this.tbcReceDetail.Size = new System.Drawing.Size(751, 183);
            this.tbcReceDetail.Text = "核销明细";
            // 
            // grdReceDetail
            // 
            this.grdReceDetail.DataSource = this.dtsReceMoneyItem;
            this.grdReceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceDetail.EmbeddedNavigator.Name = "";
            this.grdReceDetail.FormsUseDefaultLookAndFeel = false;
            this.grdReceDetail.Location = new System.Drawing.Point(0, 0);
            this.grdReceDetail.MainView = this.grvReceDetail;
            this.grdReceDetail.Name = "grdReceDetail";
            this.grdReceDetail.Size = new System.Drawing.Size(751, 183);
            this.grdReceDetail.TabIndex = 0;
            this.grdReceDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReceDetail});
            // 
            // dtsReceMoneyItem
            // 
            this.dtsReceMoneyItem.DataMember = "fi_recemoney_item";
            this.dtsReceMoneyItem.DataSource = typeof(PrivoVik.Finance.Common.CDsFiRecemoneyItem);
            // 
            // grvReceDetail
            // 
            this.grvReceDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colreceitem_id,
            this.colrece_id,
            this.colcostname_id,
            this.colorder_no,
            this.colamount1,
            this.colcurrency2,
            this.colchgrate2,
            this.collocal_currency2,
            this.collocal_amount1,
            this.coldate1,
            this.colremark2,
            this.colori_rece_id,
            this.colcreate_user_id2,
            this.colcreate_user_name2,
            this.colinout_type1,
            this.colcust_id2,
            this.colcust_name2,
            this.colinvoice1,
            this.colslip_id1,
            this.colcus_amount});
            this.grvReceDetail.GridControl = this.grdReceDetail;
            this.grvReceDetail.Name = "grvReceDetail";
            this.grvReceDetail.OptionsBehavior.Editable = false;
            this.grvReceDetail.OptionsView.ColumnAutoWidth = false;
            this.grvReceDetail.OptionsView.ShowFooter = true;
            this.grvReceDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colreceitem_id
            // 
            this.colreceitem_id.Caption = "receitem_id";
            this.colreceitem_id.FieldName = "receitem_id";
            this.colreceitem_id.Name = "colreceitem_id";
            // 
            // colrece_id
            // 
            this.colrece_id.Caption = "rece_id";
            this.colrece_id.FieldName = "rece_id";
            this.colrece_id.Name = "colrece_id";
            // 
            // colcostname_id
            // 
            this.colcostname_id.Caption = "costname_id";
            this.colcostname_id.FieldName = "costname_id";
            this.colcostname_id.Name = "colcostname_id";
            // 
            // colorder_no
            // 
            this.colorder_no.Caption = "订单号";
            this.colorder_no.FieldName = "order_no";
            this.colorder_no.Name = "colorder_no";
            // 
            // colamount1
            // 
            this.colamount1.Caption = "核销金额";
            this.colamount1.DisplayFormat.FormatString = "#,##0.###";
            this.colamount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount1.FieldName = "amount";
            this.colamount1.Name = "colamount1";
            this.colamount1.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colamount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colamount1.Visible = true;
            this.colamount1.VisibleIndex = 0;
            // 
            // colcurrency2
            // 
            this.colcurrency2.Caption = "币别";
            this.colcurrency2.FieldName = "currency";
            this.colcurrency2.Name = "colcurrency2";
            this.colcurrency2.Visible = true;
            this.colcurrency2.VisibleIndex = 1;
            // 
            // colchgrate2
            // 
            this.colchgrate2.Caption = "汇率";
            this.colchgrate2.DisplayFormat.FormatString = "#,##0.###";
            this.colchgrate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colchgrate2.FieldName = "chgrate";
            this.colchgrate2.Name = "colchgrate2";
            this.colchgrate2.Visible = true;
            this.colchgrate2.VisibleIndex = 2;
            // 
            // collocal_currency2
            // 
            this.collocal_currency2.Caption = "本位币";
            this.collocal_currency2.FieldName = "local_currency";
            this.collocal_currency2.Name = "collocal_currency2";
            // 
            // collocal_amount1
            // 
            this.collocal_amount1.Caption = "折RMB核销金额";
            this.collocal_amount1.FieldName = "local_amount";
            this.collocal_amount1.Name = "collocal_amount1";
            this.collocal_amount1.Width = 98;
            // 
            // coldate1
            // 
            this.coldate1.Caption = "核销日期";
            this.coldate1.FieldName = "date";
            this.coldate1.Name = "coldate1";
            this.coldate1.Visible = true;
            this.coldate1.VisibleIndex = 3;
            // 
            // colremark2
            // 
            this.colremark2.Caption = "备注";
            this.colremark2.FieldName = "remark";
            this.colremark2.Name = "colremark2";
            this.colremark2.Visible = true;
            this.colremark2.VisibleIndex = 4;
            // 
            // colori_rece_id
            // 
            this.colori_rece_id.Caption = "ori_rece_id";
            this.colori_rece_id.FieldName = "ori_rece_id";
            this.colori_rece_id.Name = "colori_rece_id";
            // 
            // colcreate_user_id2
            // 
            this.colcreate_user_id2.Caption = "create_user_id";
            this.colcreate_user_id2.FieldName = "create_user_id";
            this.colcreate_user_id2.Name = "colcreate_user_id2";
            // 
            // colcreate_user_name2
            // 
            this.colcreate_user_name2.Caption = "核销人";
            this.colcreate_user_name2.FieldName = "create_user_name";
            this.colcreate_user_name2.Name = "colcreate_user_name2";
            this.colcreate_user_name2.Visible = true;
            this.colcreate_user_name2.VisibleIndex = 5;
            // 
            // colinout_type1
            // 
            this.colinout_type1.Caption = "收付类型";
            this.colinout_type1.FieldName = "inout_type";
            this.colinout_type1.Name = "colinout_type1";
            // 
            // colcust_id2
            // 
            this.colcust_id2.Caption = "cust_id";
            this.colcust_id2.FieldName = "cust_id";
            this.colcust_id2.Name = "colcust_id2";
            // 
            // colcust_name2
            // 
            this.colcust_name2.Caption = "客户名称";
            this.colcust_name2.FieldName = "cust_name";
            this.colcust_name2.Name = "colcust_name2";
            this.colcust_name2.Visible = true;
            this.colcust_name2.VisibleIndex = 6;
            this.colcust_name2.Width = 95;
            // 
            // colinvoice1
            // 
            this.colinvoice1.Caption = "发票号";
            this.colinvoice1.FieldName = "invoice";
            this.colinvoice1.Name = "colinvoice1";
            // 
            // colslip_id1
            // 
            this.colslip_id1.Caption = "slip_id";
            this.colslip_id1.FieldName = "slip_id";
            this.colslip_id1.Name = "colslip_id1";
            // 
            // colcus_amount
            // 
            this.colcus_amount.Caption = "付款金额";
            this.colcus_amount.DisplayFormat.FormatString = "#,##0.###";
            this.colcus_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcus_amount.FieldName = "cus_amount";
            this.colcus_amount.Name = "colcus_amount";
            this.colcus_amount.Visible = true;
            this.colcus_amount.VisibleIndex = 7;
            // 
            // grdPayDetail
            // 
            this.grdPayDetail.Controls.Add(this.grdPay);
            this.grdPayDetail.Name = "grdPayDetail";
            this.grdPayDetail.PageVisible = false;
            this.grdPayDetail.Size = new System.Drawing.Size(751, 183);
            this.grdPayDetail.Text = "付款明细";
            // 
            // grdPay
            // 
            this.grdPay.DataSource = this.dtsPayItem;
            this.grdPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPay.EmbeddedNavigator.Name = "";
            this.grdPay.FormsUseDefaultLookAndFeel = false;
            this.grdPay.Location = new System.Drawing.Point(0, 0);
            this.grdPay.MainView = this.grvPayDetail;
            this.grdPay.Name = "grdPay";
            this.grdPay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCostname});
            this.grdPay.Size = new System.Drawing.Size(751, 183);
            this.grdPay.TabIndex = 0;
            this.grdPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPayDetail});
            // 
            // dtsPayItem
            // 
            this.dtsPayItem.DataMember = "fi_payitem";
            this.dtsPayItem.DataSource = typeof(PrivoVik.Finance.Common.CDsFiPayitem);
            // 
            // grvPayDetail
            // 
            this.grvPayDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpayitem_id,
            this.colpayitem_no,
            this.colcostname_id1,
            this.colcust_id3,
            this.colcust_name3,
            this.colcust_addr1,
            this.colorder_no1,
            this.colpay_bank1,
            this.colbank_account,
            this.colpayterm2,
            this.coldate2,
            this.colcurrency3,
            this.colamount2,
            this.colchgrate3,
            this.colcostname_name,
            this.collocal_currency3,
            this.collocal_amount2,
            this.colcreate_user_id3,
            this.colcreate_user_name3,
            this.colcreate_date2,
            this.colop_office_id2,
            this.colop_office_name2,
            this.colremark3,
            this.colcheck_user_id1,
            this.colcheck_user_name1,
            this.colcheck_date1,
            this.collimit_date,
            this.colop_user_id2,
            this.colop_user_name2,
            this.colis_payed,
            this.colpayed_user_id,
            this.colpayed_user_name,
            this.colpayed_date,
            this.colinvoice2});
            this.grvPayDetail.GridControl = this.grdPay;
            this.grvPayDetail.Name = "grvPayDetail";
            this.grvPayDetail.OptionsBehavior.Editable = false;
            this.grvPayDetail.OptionsView.ColumnAutoWidth = false;
            this.grvPayDetail.OptionsView.ShowFooter = true;
            this.grvPayDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colpayitem_id
            // 
            this.colpayitem_id.Caption = "payitem_id";
            this.colpayitem_id.FieldName = "payitem_id";
            this.colpayitem_id.Name = "colpayitem_id";
            // 
            // colpayitem_no
            // 
            this.colpayitem_no.Caption = "付款单号";
            this.colpayitem_no.FieldName = "payitem_no";
            this.colpayitem_no.Name = "colpayitem_no";
            this.colpayitem_no.Visible = true;
            this.colpayitem_no.VisibleIndex = 0;
            this.colpayitem_no.Width = 70;
            // 
            // colcostname_id1
            // 
            this.colcostname_id1.Caption = "费用名称";
            this.colcostname_id1.ColumnEdit = this.lueCostname;
            this.colcostname_id1.FieldName = "costname_id";
            this.colcostname_id1.Name = "colcostname_id1";
            this.colcostname_id1.Visible = true;
            this.colcostname_id1.VisibleIndex = 1;
            // 
            // lueCostname
            // 
            this.lueCostname.AutoHeight = false;
            this.lueCostname.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCostname.CodeTableName = "bs_costname";
            this.lueCostname.Name = "lueCostname";
            // 
            // colcust_id3
            // 
            this.colcust_id3.Caption = "cust_id";
            this.colcust_id3.FieldName = "cust_id";
            this.colcust_id3.Name = "colcust_id3";
            // 
            // colcust_name3
            // 
            this.colcust_name3.Caption = "收款人";
            this.colcust_name3.FieldName = "cust_name";
            this.colcust_name3.Name = "colcust_name3";
            this.colcust_name3.Visible = true;
            this.colcust_name3.VisibleIndex = 2;
            this.colcust_name3.Width = 70;
            // 
            // colcust_addr1
            // 
            this.colcust_addr1.Caption = "cust_addr";
            this.colcust_addr1.FieldName = "cust_addr";
            this.colcust_addr1.Name = "colcust_addr1";
            // 
            // colorder_no1
            // 
            this.colorder_no1.Caption = "销售单号";
            this.colorder_no1.FieldName = "order_no";
            this.colorder_no1.Name = "colorder_no1";
            this.colorder_no1.Width = 70;
            // 
            // colpay_bank1
            // 
            this.colpay_bank1.Caption = "pay_bank";
            this.colpay_bank1.FieldName = "pay_bank";
            this.colpay_bank1.Name = "colpay_bank1";
            // 
            // colbank_account
            // 
            this.colbank_account.Caption = "bank_account";
            this.colbank_account.FieldName = "bank_account";
            this.colbank_account.Name = "colbank_account";
            // 
            // colpayterm2
            // 
            this.colpayterm2.Caption = "付款方式";
            this.colpayterm2.FieldName = "payterm";
            this.colpayterm2.Name = "colpayterm2";
            this.colpayterm2.Visible = true;
            this.colpayterm2.VisibleIndex = 3;
            this.colpayterm2.Width = 95;
            // 
            // coldate2
            // 
            this.coldate2.Caption = "申请日期";
            this.coldate2.FieldName = "date";
            this.coldate2.Name = "coldate2";
            this.coldate2.Visible = true;
            this.coldate2.VisibleIndex = 4;
            this.coldate2.Width = 79;
            // 
            // colcurrency3
            // 
            this.colcurrency3.Caption = "币别";
            this.colcurrency3.FieldName = "currency";
            this.colcurrency3.Name = "colcurrency3";
            this.colcurrency3.Visible = true;
            this.colcurrency3.VisibleIndex = 5;
            this.colcurrency3.Width = 67;
            // 
            // colamount2
            // 
            this.colamount2.Caption = "金额";
            this.colamount2.DisplayFormat.FormatString = "#,##0.###";
            this.colamount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount2.FieldName = "amount";
            this.colamount2.Name = "colamount2";
            this.colamount2.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.colamount2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colamount2.Visible = true;
            this.colamount2.VisibleIndex = 6;
            this.colamount2.Width = 67;
            // 
            // colchgrate3
            // 
            this.colchgrate3.Caption = "chgrate";
            this.colchgrate3.FieldName = "chgrate";
            this.colchgrate3.Name = "colchgrate3";
            // 
            // colcostname_name
            // 
            this.colcostname_name.Caption = "costname_name";
            this.colcostname_name.FieldName = "costname_name";
            this.colcostname_name.Name = "colcostname_name";
            // 
            // collocal_currency3
            // 
            this.collocal_currency3.Caption = "local_currency";
            this.collocal_currency3.FieldName = "local_currency";
            this.collocal_currency3.Name = "collocal_currency3";
            // 
            // collocal_amount2
            // 
            this.collocal_amount2.Caption = "local_amount";
            this.collocal_amount2.FieldName = "local_amount";
            this.collocal_amount2.Name = "collocal_amount2";
            // 
            // colcreate_user_id3
            // 
            this.colcreate_user_id3.Caption = "create_user_id";
            this.colcreate_user_id3.FieldName = "create_user_id";
            this.colcreate_user_id3.Name = "colcreate_user_id3";
            // 
            // colcreate_user_name3
            // 
            this.colcreate_user_name3.Caption = "create_user_name";
            this.colcreate_user_name3.FieldName = "create_user_name";
            this.colcreate_user_name3.Name = "colcreate_user_name3";
            // 
            // colcreate_date2
            // 
            this.colcreate_date2.Caption = "create_date";
            this.colcreate_date2.FieldName = "create_date";
            this.colcreate_date2.Name = "colcreate_date2";
            // 
            // colop_office_id2
            // 
            this.colop_office_id2.Caption = "op_office_id";
            this.colop_office_id2.FieldName = "op_office_id";
            this.colop_office_id2.Name = "colop_office_id2";
            // 
            // colop_office_name2
            // 
            this.colop_office_name2.Caption = "op_office_name";
            this.colop_office_name2.FieldName = "op_office_name";
            this.colop_office_name2.Name = "colop_office_name2";
            // 
            // colremark3
            // 
            this.colremark3.Caption = "remark";
            this.colremark3.FieldName = "remark";
            this.colremark3.Name = "colremark3";
            // 
            // colcheck_user_id1
            // 
            this.colcheck_user_id1.Caption = "check_user_id";
            this.colcheck_user_id1.FieldName = "check_user_id";
            this.colcheck_user_id1.Name = "colcheck_user_id1";
            // 
            // colcheck_user_name1
            // 
            this.colcheck_user_name1.Caption = "审核人";
            this.colcheck_user_name1.FieldName = "check_user_name";
            this.colcheck_user_name1.Name = "colcheck_user_name1";
            this.colcheck_user_name1.Visible = true;
            this.colcheck_user_name1.VisibleIndex = 7;
            this.colcheck_user_name1.Width = 67;
            // 
            // colcheck_date1
            // 
            this.colcheck_date1.Caption = "check_date";
            this.colcheck_date1.FieldName = "check_date";
            this.colcheck_date1.Name = "colcheck_date1";
            // 
            // collimit_date
            // 
            this.collimit_date.Caption = "limit_date";
            this.collimit_date.FieldName = "limit_date";
            this.collimit_date.Name = "collimit_date";
            // 
            // colop_user_id2
            // 
            this.colop_user_id2.Caption = "op_user_id";
            this.colop_user_id2.FieldName = "op_user_id";
            this.colop_user_id2.Name = "colop_user_id2";
            // 
            // colop_user_name2
            // 
            this.colop_user_name2.Caption = "申请人";
            this.colop_user_name2.FieldName = "op_user_name";
            this.colop_user_name2.Name = "colop_user_name2";
            this.colop_user_name2.Visible = true;
            this.colop_user_name2.VisibleIndex = 8;
            this.colop_user_name2.Width = 67;
            // 
            // colis_payed
            // 
            this.colis_payed.Caption = "is_payed";
            this.colis_payed.FieldName = "is_payed";
            this.colis_payed.Name = "colis_payed";
            // 
            // colpayed_user_id
            // 
            this.colpayed_user_id.Caption = "payed_user_id";
            this.colpayed_user_id.FieldName = "payed_user_id";
            this.colpayed_user_id.Name = "colpayed_user_id";
            // 
            // colpayed_user_name
            // 
            this.colpayed_user_name.Caption = "支付人";
            this.colpayed_user_name.FieldName = "payed_user_name";
            this.colpayed_user_name.Name = "colpayed_user_name";
            this.colpayed_user_name.Width = 78;
            // 
            // colpayed_date
            // 
            this.colpayed_date.Caption = "payed_date";
            this.colpayed_date.FieldName = "payed_date";
            this.colpayed_date.Name = "colpayed_date";
            // 
            // colinvoice2
            // 
            this.colinvoice2.Caption = "invoice";
            this.colinvoice2.FieldName = "invoice";
            this.colinvoice2.Name = "colinvoice2";
            // 
            // gpbSaleDetail
            // 
            this.gpbSaleDetail.Controls.Add(this.grdOrderDetail);
            this.gpbSaleDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSaleDetail.Location = new System.Drawing.Point(0, 87);
            this.gpbSaleDetail.Name = "gpbSaleDetail";
            this.gpbSaleDetail.Size = new System.Drawing.Size(760, 231);
            this.gpbSaleDetail.TabIndex = 2;
            this.gpbSaleDetail.TabStop = false;
            // 
            // grdOrderDetail
            // 
            this.grdOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrderDetail.EmbeddedNavigator.Name = "";
            this.grdOrderDetail.FormsUseDefaultLookAndFeel = false;
            this.grdOrderDetail.Location = new System.Drawing.Point(3, 17);
            this.grdOrderDetail.MainView = this.grvOrderDetail;
            this.grdOrderDetail.Name = "grdOrderDetail";
            this.grdOrderDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdOrderDetail.Size = new System.Drawing.Size(754, 211);
            this.grdOrderDetail.TabIndex = 1;
            this.grdOrderDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOrderDetail});
            // 
            // grvOrderDetail
            // 
            this.grvOrderDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdSaleNum,
            this.grdCustName,
            this.grdDate,
            this.grdSignUser,
            this.grdSignOfficeName,
            this.gridPriceItem,
            this.grdPayTerm,
            this.gridSaleMoney,
            this.grdcurrency,
            this.grdPayMoney,
            this.grdgross_amount,
            this.grdUnPayMoney,
            this.colcomplete});
            this.grvOrderDetail.GridControl = this.grdOrderDetail;
            this.grvOrderDetail.Name = "grvOrderDetail";
            this.grvOrderDetail.OptionsBehavior.Editable = false;
            this.grvOrderDetail.OptionsView.ColumnAutoWidth = false;
            this.grvOrderDetail.OptionsView.ShowFooter = true;
            this.grvOrderDetail.OptionsView.ShowGroupPanel = false;
            this.grvOrderDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvOrderDetail_FocusedRowChanged);
            // 
            // grdSaleNum
            // 
            this.grdSaleNum.Caption = "订单编号";
            this.grdSaleNum.FieldName = "so_no";
            this.grdSaleNum.Name = "grdSaleNum";
            this.grdSaleNum.Visible = true;
            this.grdSaleNum.VisibleIndex = 0;
            this.grdSaleNum.Width = 103;
            // 
            // grdCustName
            // 
            this.grdCustName.Caption = "客户";
            this.grdCustName.FieldName = "cust_name";
            this.grdCustName.Name = "grdCustName";
            this.grdCustName.Visible = true;
            this.grdCustName.VisibleIndex = 1;
            this.grdCustName.Width = 92;
            // 
            // grdDate
            // 
            this.grdDate.Caption = "签约日期";
            this.grdDate.Name = "grdDate";
            this.grdDate.Visible = true;
            this.grdDate.VisibleIndex = 2;
            // 
            // grdSignUser
            // 
            this.grdSignUser.Caption = "签约人";
            this.grdSignUser.FieldName = "signer_name";
            this.grdSignUser.Name = "grdSignUser";
            this.grdSignUser.Visible = true;
            this.grdSignUser.VisibleIndex = 3;
            this.grdSignUser.Width = 54;
            // 
            // grdSignOfficeName
            // 
            this.grdSignOfficeName.Caption = "部门";
            this.grdSignOfficeName.FieldName = "signer_office_code";
            this.grdSignOfficeName.Name = "grdSignOfficeName";
            this.grdSignOfficeName.Visible = true;
            this.grdSignOfficeName.VisibleIndex = 4;
            this.grdSignOfficeName.Width = 70;
            // 
            // gridPriceItem
            // 
            this.gridPriceItem.Caption = "价格条款";
            this.gridPriceItem.FieldName = "price_term";
            this.gridPriceItem.Name = "gridPriceItem";
            this.gridPriceItem.Visible = true;
            this.gridPriceItem.VisibleIndex = 5;
            this.gridPriceItem.Width = 60;
            // 
            // grdPayTerm
            // 
            this.grdPayTerm.Caption = "收汇方式";
            this.grdPayTerm.FieldName = "pay_term";
            this.grdPayTerm.Name = "grdPayTerm";
            this.grdPayTerm.Visible = true;
            this.grdPayTerm.VisibleIndex = 6;
            this.grdPayTerm.Width = 60;
            // 
            // gridSaleMoney
            // 
            this.gridSaleMoney.Caption = "订单金额";
            this.gridSaleMoney.DisplayFormat.FormatString = "#,##0.###";
            this.gridSaleMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridSaleMoney.FieldName = "amount";
            this.gridSaleMoney.Name = "gridSaleMoney";
            this.gridSaleMoney.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.gridSaleMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridSaleMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridSaleMoney.Visible = true;
            this.gridSaleMoney.VisibleIndex = 7;
            // 
            // grdcurrency
            // 
            this.grdcurrency.Caption = "币别";
            this.grdcurrency.FieldName = "currency";
            this.grdcurrency.Name = "grdcurrency";
            this.grdcurrency.Visible = true;
            this.grdcurrency.VisibleIndex = 8;
            // 
            // grdPayMoney
            // 
            this.grdPayMoney.Caption = "应收金额";
            this.grdPayMoney.DisplayFormat.FormatString = "#,##0.###";
            this.grdPayMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdPayMoney.FieldName = "ysje";
            this.grdPayMoney.Name = "grdPayMoney";
            this.grdPayMoney.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.grdPayMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.grdPayMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grdPayMoney.Visible = true;
            this.grdPayMoney.VisibleIndex = 9;
            // 
            // grdgross_amount
            // 
            this.grdgross_amount.Caption = "已收金额";
            this.grdgross_amount.DisplayFormat.FormatString = "#,##0.###";
            this.grdgross_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdgross_amount.FieldName = "hxje";
            this.grdgross_amount.Name = "grdgross_amount";
            this.grdgross_amount.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.grdgross_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.grdgross_amount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grdgross_amount.Visible = true;
            this.grdgross_amount.VisibleIndex = 10;
            // 
            // grdUnPayMoney
            // 
            this.grdUnPayMoney.Caption = "未收金额";
            this.grdUnPayMoney.DisplayFormat.FormatString = "#,##0.###";
            this.grdUnPayMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdUnPayMoney.FieldName = "wsje";
            this.grdUnPayMoney.Name = "grdUnPayMoney";
            this.grdUnPayMoney.SummaryItem.DisplayFormat = "{0:#,##0.###}";
            this.grdUnPayMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.grdUnPayMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grdUnPayMoney.Visible = true;
            this.grdUnPayMoney.VisibleIndex = 11;
            // 
            // colcomplete
            // 
            this.colcomplete.Caption = "结款完成";
            this.colcomplete.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colcomplete.FieldName = "complete";
            this.colcomplete.Name = "colcomplete";
            this.colcomplete.Visible = true;
            this.colcomplete.VisibleIndex = 12;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "T";
            this.repositoryItemCheckEdit1.ValueUnchecked = "F";
            // 
            // collapsibleSplitter2
            // 
            this.collapsibleSplitter2.ControlToHide = this.gpbSearch;
            this.collapsibleSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter2.ExpandParentForm = false;
            this.collapsibleSplitter2.Location = new System.Drawing.Point(0, 79);
            this.collapsibleSplitter2.Name = "collapsibleSplitter2";
            this.collapsibleSplitter2.ParentForm = null;
            this.collapsibleSplitter2.Size = new System.Drawing.Size(760, 8);
            this.collapsibleSplitter2.TabIndex = 6;
            this.collapsibleSplitter2.TabStop = false;
            this.collapsibleSplitter2.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // dlgSave
            // 
            this.dlgSave.DefaultExt = "xls";
            this.dlgSave.Filter = "Excel文件|*.xls";
            // 
            // ctlSaleQueryTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbSaleDetail);
            this.Controls.Add(this.collapsibleSplitter2);
            this.Controls.Add(this.gpbSearch);
            this.Controls.Add(this.tbcDetail);
            this.Name = "ctlSaleQueryTotal";
            this.Size = new System.Drawing.Size(760, 533);
            this.gpbSearch.ResumeLayout(false);
            this.gpbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSaleEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSaleStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDetail)).EndInit();
            this.tbcDetail.ResumeLayout(false);
            this.tbcOrderCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCostDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsFiOrderCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCostDetail)).EndInit();
            this.tbcSlipDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSlipDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsSlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSlipDetail)).EndInit();
            this.tbcReceDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReceMoneyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReceDetail)).EndInit();
            this.grdPayDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsPayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPayDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCostname)).EndInit();
            this.gpbSaleDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        #region 属性
        /// <summary>
        /// Cached query service; it stays null until BizFiQuery is first read.
        /// </summary>
        IBizFiQuery mBizFiQuery;
        /// <summary>
        /// Creates the service from its type name on first read and returns the same instance
        /// afterwards.
        /// </summary>
        private IBizFiQuery BizFiQuery
        {
            get
            {
                if (mBizFiQuery == null)
                {
                    // The as cast gives null if the created object does not implement IBizFiQuery;
                    // the field then stays null and creation is tried again on the next read.
                    mBizFiQuery = PrivoVik.Common.CApp.CreateObject(
                        "PrivoVik.Finance.Server.CBizFiQuery")
                        as IBizFiQuery;
                }
                return mBizFiQuery;
            }
        }
        /// <summary>
        /// Result of the last total query; only Tables[0] is used, as the order grid's data.
        /// </summary>
        DataSet mDsMain;
        /// <summary>
        /// Result of the last detail query for one order; BindDataDetail reads its first four
        /// tables by position.
        /// </summary>
        DataSet mDsDetail;
        /// <summary>
        /// Recomputed on every read from the editors' current values, so the filter always matches
        /// what is on screen at the time of the click.
        /// </summary>
        private string FilterCL
        {
            get
            {
                return GetFilter();
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// Each click runs a fresh query and rebinds, which replaces the previous result.
        /// </summary>
        private void btnTotal_Click(object sender, EventArgs e)
        {
            mDsMain = BizFiQuery.SaleOrderSKQK(FilterCL);
            BindDataMain();
        }

        /// <summary>
        /// Exports only the order grid, not the detail tabs; cancelling the dialog does nothing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.grdOrderDetail.ExportToXls(dlgSave.FileName);
            }
        }
        #endregion
        #region 私有方法

        /// <summary>
        /// Builds one single-value filter per search editor; the key names are the only link
        /// between the editors and the query's parameters, so renaming a key changes what
        /// SaleOrderSKQK receives.
        /// </summary>
        private string GetFilter()
        {
            PrivoVik.Client.Common.Client.CParamString paraString = new PrivoVik.Client.Common.Client.CParamString();
            // The date editors start with Value set to null, so both date filters receive null
            // until the user picks a date.
            paraString.CreateSingleValueFilter("sign_date_from", this.dteSaleStart.Value);
            paraString.CreateSingleValueFilter("sign_date_to", this.dteSaleEnd.Value);
            paraString.CreateSingleValueFilter("so_no", this.txtSaleNum.Text);
            paraString.CreateSingleValueFilter("cust", this.lueUser.KeyValue);
            return paraString.ParamString;
        }

        /// <summary>
        /// Requires mDsMain to be set; it is only called after btnTotal_Click has run the query.
        /// </summary>
        private void BindDataMain()
        {
            this.grdOrderDetail.DataSource = this.mDsMain.Tables[0];
            // Resizes the columns to the new data, since the grid turns off automatic column
            // width.
            this.grvOrderDetail.BestFitColumns();
        }

        /// <summary>
        /// Position decides the tab: table 0 feeds the receivable records, 1 the slips, 2 the
        /// write-off items and 3 the payment items. If the service returns fewer than four tables,
        /// the Tables indexer throws before the later sources are set.
        /// </summary>
        private void BindDataDetail()
        {
            this.dtsFiOrderCost.DataSource = this.mDsDetail.Tables[0];
            this.dtsSlip.DataSource = this.mDsDetail.Tables[1];
            this.dtsReceMoneyItem.DataSource = this.mDsDetail.Tables[2];
            this.dtsPayItem.DataSource = this.mDsDetail.Tables[3];
        }

        #endregion

        /// <summary>
        /// A negative handle means no data row is focused, for example while the grid is empty, so
        /// there is no order to read.
        /// </summary>
        private void grvOrderDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (chkIsDetail.Checked && e.FocusedRowHandle >= 0)
            {
                // so_no is the key for the detail query; a DBNull value becomes an empty string
                // through ToString.
                string so_no = grvOrderDetail.GetDataRow(e.FocusedRowHandle)["so_no"].ToString();
                // Every focus change while details are on costs one service round trip.
                mDsDetail = BizFiQuery.SaleOrderFYQK(so_no);
                BindDataDetail();
            }
        }

        /// <summary>
        /// Ticking the box does not move the focus, so FocusedRowChanged will not fire; this
        /// handler loads details for the row already focused.
        /// </summary>
        private void chkIsDetail_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only hides the tabs; mDsDetail and the bound tables stay in place until
            // the next load.
            tbcDetail.Visible = chkIsDetail.Checked;
            // Checks the handle for the same reason as the focus handler: before the first query,
            // or with no rows, there is no focused order.
            if (chkIsDetail.Checked && grvOrderDetail.FocusedRowHandle>=0)
            {
                string so_no = grvOrderDetail.GetDataRow(grvOrderDetail.FocusedRowHandle)["so_no"].ToString();
                mDsDetail = BizFiQuery.SaleOrderFYQK(so_no);
                BindDataDetail();
            }
        }
	}
}
