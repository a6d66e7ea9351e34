/*
 * Lets the user filter sale orders, page through the server results and pick one order. The search
 * button, the pager's page change and its search click all run SearchData, which rebuilds the
 * shared criteria and fetches one page. The OK button and a grid double click both run SelectSo,
 * which copies the focused row into the public fields and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Common;

namespace PrivoVik.Finance.Client
{
	public partial class FrmSelectSo : System.Windows.Forms.Form
	{
		#region 自定义变量
		private IBizBase m_bizSo;
		private CXmlCriteria m_criSoHeader;
		private CGridDBClick dbGridclick; 
		
		#endregion

		#region 供调用所用的变量
		/// <summary>
		/// These fields are set only by SelectSo, so callers should read them only after the dialog
		/// returns OK.
		/// </summary>
		public string soId;
		public string strSoNo;
		public string strCustId;
		public string strCustName;
		public string PreCollectedRate;
		public string currency;
		#endregion

		#region  构造函数
		public FrmSelectSo()
		{
			InitializeComponent();
			btnSearch.Click +=new EventHandler(btnSearch_Click);
			btnOk.Click +=new EventHandler(btnOk_Click);
			dbGridclick = new CGridDBClick(grdList,grvList);
			dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);

			this.pgcSo.SearchClick += new PageSearchDelegate(pgcSo_SearchClick);
			pgcSo.PageClick += new PageClickDelegate(pgcSo_PageClick);
		}
		#endregion

		#region 自定义属性
		/// <summary>
		/// The server object is created by name on first use and then reused for later searches.
		/// </summary>
		private IBizBase bizSo
		{
			get
			{
				if (this.m_bizSo == null)
				{
					this.m_bizSo = (IBizBase) CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSoHeader");
				}	
				return this.m_bizSo;
			}
		}
		private CXmlCriteria criSoHeader
		{
			get
			{
				if (m_criSoHeader == null)
				{
					m_criSoHeader = new CXmlCriteria("so_header");
				}

				return m_criSoHeader;
			}
		}
		#endregion

		#region 自定义方法
			private void SearchData()
			{
				// Clearing the filters and sort list first keeps conditions from earlier searches
				// from piling up on the shared criteria.
				criSoHeader.Filters.Filters.Clear();
				criSoHeader.SortList.Clear();
				if (txtSoNo.Text != "" )
				{
					// For the input A1, the filter value becomes "?%A1%".
					criSoHeader.Filters.Filters.Add("so_no","?%"+txtSoNo.Text+"%");
				}
				if (lueCust.KeyValue != null &&  lueCust.KeyValue != "")
				{
					criSoHeader.Filters.Filters.Add("cust_id",lueCust.KeyValue.ToString());
				}
			// This filter is always added, so the results match the check box's "T" or "F" value,
			// which starts as "T".
			criSoHeader.Filters.Filters.Add("can_purchase",chkConfirm.EditValue.ToString());					
			criSoHeader.SortList.Add(new CXmlSort("input_date",1,false));
			int recordCount;
			// The offset is (PageIndex-1)*PageSize, so page 3 with size 30 asks for 30 rows
			// starting at row 60.
			DataSet od = bizSo.Select(new string[]{"so_id","so_no","cust_id","cust_name","sign_date","signer_name","confirmed","can_purchase","precollecte_amount","currency"},criSoHeader.GetXml((pgcSo.PageIndex-1)*pgcSo.PageSize,pgcSo.PageSize),out recordCount);
			grdList.DataSource = od;
			grdList.DataMember = "so_header";
			pgcSo.RecordCount = recordCount;
			grvList.BestFitColumns();
			}

			private void SelectSo()
			{
				// A negative handle means no row is focused, so nothing is copied and the dialog
				// stays open.
				if ( grvList.FocusedRowHandle <0 ) return;
				soId = grvList.GetDataRow(grvList.FocusedRowHandle)["so_id"].ToString();
				strSoNo = grvList.GetDataRow(grvList.FocusedRowHandle)["so_no"].ToString();
				strCustId = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_id"].ToString();
				strCustName = grvList.GetDataRow(grvList.FocusedRowHandle)["cust_name"].ToString();
				PreCollectedRate =grvList.GetDataRow(grvList.FocusedRowHandle)["precollecte_amount"].ToString();
				currency = grvList.GetDataRow(grvList.FocusedRowHandle)["currency"].ToString();
				// Setting DialogResult closes the modal form.
				this.DialogResult = DialogResult.OK;
			}
				
			#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			SelectSo();
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// The page is reset to 1 so that a new filter isn't read from a later page's offset.
			this.pgcSo.PageIndex = 1;
			this.SearchData();
		}

		private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SelectSo();		
		}

		private void pgcSo_PageClick(int pageIndex)
		{
			SearchData();
		}

		private void pgcSo_SearchClick()
		{
			this.SearchData();
		}
	}
}
