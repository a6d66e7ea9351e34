// Written for this project (the first commit names the list only as menu "ss.SampleList"): the send-sample
// list in its plainest form: search through FrmSendSampleFilter, paging, approve/withdraw, delete, new and open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Sample.Common;

namespace PrivoVik.Sample.Client
{
	/// <summary>
	/// Only new, confirm, unconfirm and delete get a Tag below; open, search, refresh and close
	/// have none when the tool strip is passed to CheckToolStripPermission in Init.
	/// </summary>
	public class FrmSendSampleList : frmBase
	{
		public CToolStrip ctsList = new CToolStrip();
		public ToolStripButton btnNew = new ToolStripButton("新增"), btnOpen = new ToolStripButton("打开"),
			btnSearch = new ToolStripButton("查找"), btnRefresh = new ToolStripButton("刷新"),
			btnConfirm = new ToolStripButton("审核"), btnUnconfirm = new ToolStripButton("撤消审核"),
			btnDelete = new ToolStripButton("删除"), btnClose = new ToolStripButton("关闭");
		public CPageController pgcList = new CPageController();
		public GridControl grdList = new GridControl();
		public GridView grvList = new GridView();
		public FrmSendSampleFilter frmFilter = new FrmSendSampleFilter();
		/// <summary>
		/// The last filter used, with no paging part; refresh and page clicks search with it again.
		/// </summary>
		private string m_filter = "";
		private IBizSendSampleOperator m_bizSsOperator;

		/// <summary>
		/// The server object is created by type name on first use and kept in m_bizSsOperator for
		/// later calls.
		/// </summary>
		private IBizSendSampleOperator bizSsOperator
		{
			get
			{
				if (m_bizSsOperator == null)
					m_bizSsOperator = (IBizSendSampleOperator)CApp.CreateObject("PrivoVik.Sample.Server.CBizSendSampleOperator");
				return m_bizSsOperator;
			}
		}

		public FrmSendSampleList()
		{
			this.Text = "寄样单列表";
			btnNew.Tag = "btnNew";
			btnConfirm.Tag = "btnConfirm";
			btnUnconfirm.Tag = "btnUnconfirm";
			btnDelete.Tag = "btnDelete";
			ctsList.Items.AddRange(new ToolStripItem[] { btnNew, btnOpen, btnSearch, btnRefresh, btnConfirm, btnUnconfirm, btnDelete, btnClose });
			grdList.MainView = grvList;
			grvList.GridControl = grdList;
			grdList.ViewCollection.Add(grvList);
			grvList.OptionsBehavior.Editable = false;
			CGridColumns.Show(grvList, "ss_no", "寄样单号", "status", "状态", "send_date", "寄样日期", "cust_name", "客户", "courier_name", "快递公司",
				"courier_no", "快件单号", "sender_code", "寄样人", "amount", "样品费", "currency", "样品费币别", "confirmed_date", "审核日期");
			grdList.Dock = DockStyle.Fill;
			pgcList.Dock = DockStyle.Top;
			ctsList.Dock = DockStyle.Top;
			// Docking lays out the last-added control first, so the tool strip takes the top edge,
			// the pager sits under it and the grid fills what is left.
			this.Controls.Add(grdList);
			this.Controls.Add(pgcList);
			this.Controls.Add(ctsList);
			btnNew.Click += delegate { NavigateForm("ss.Sample", "action=new"); };
			btnOpen.Click += delegate { OpenSample(); };
			// The page goes back to 1 before the new filter runs, so a new search never opens on a
			// later page of the old one.
			btnSearch.Click += delegate { if (frmFilter.ShowDialog() == DialogResult.OK) { pgcList.PageIndex = 1; SearchData(frmFilter.ParamString); } };
			btnRefresh.Click += delegate { SearchData(m_filter); };
			btnConfirm.Click += delegate { Run(delegate(string ids) { bizSsOperator.ConfirmSample(ids, true); }, "确定要审核选中的寄样单吗？"); };
			btnUnconfirm.Click += delegate { Run(delegate(string ids) { bizSsOperator.ConfirmSample(ids, false); }, "确定要撤消审核选中的寄样单吗？"); };
			btnDelete.Click += delegate { Run(delegate(string ids) { bizSsOperator.DeleteSample(ids); }, "确定要删除选中的寄样单吗？"); };
			btnClose.Click += delegate { this.Close(); };
			// The pageIndex argument is not used; SearchData reads the page from
			// pgcList.PageIndex.
			pgcList.PageClick += delegate(int pageIndex) { SearchData(m_filter); };
			new CGridDBClick(grdList, grvList).GridDblClick += delegate(object sender, MouseEventArgs e) { OpenSample(); };
		}

		public override void Init(string args)
		{
			base.Init(args);
			CPermissionUtil.CheckToolStripPermission(this.MenuName, ctsList);
		}

		/// <summary>Navigation arguments (sender, cust, send_date_from/to, confirm ...) are the filter's keys and start a new search.</summary>
		public override void LoadData(string args)
		{
			base.LoadData(args);
			// The "class" key is dropped before counting. For example, "class=x" alone leaves the
			// count at 0 and reruns the previous filter on the current page, while "cust=5"
			// rebuilds the filter and starts again at page 1.
			Hashtable ht = CUtil.ParseFormArgs(args ?? "");
			ht.Remove("class");
			if (ht.Count > 0)
			{
				frmFilter.InitFilter(args);
				m_filter = frmFilter.ParamString;
				pgcList.PageIndex = 1;
			}
			SearchData(m_filter);
		}

		/// <summary>Searches with the filter plus the pager's page; Tables[1] holds the total count.</summary>
		public void SearchData(string filter)
		{
			m_filter = filter ?? "";
			// A ";" is added only when a non-empty filter lacks one. For example, "cust|5" on page
			// 2 of 20 becomes "cust|5;pageindex|2;pagesize|20;", and an empty filter becomes
			// "pageindex|2;pagesize|20;".
			DataSet ds = bizSsOperator.SearchSample(m_filter + (m_filter == "" || m_filter.EndsWith(";") ? "" : ";")
				+ "pageindex|" + pgcList.PageIndex + ";pagesize|" + pgcList.PageSize + ";");
			// A null result leaves the grid and the pager as they were.
			if (ds == null)
				return;
			grdList.DataSource = ds.Tables[0];
			// The record count changes only when a second table with at least one row comes back.
			if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
				pgcList.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
		}

		private List<DataRow> SelectedRows()
		{
			List<DataRow> rows = new List<DataRow>();
			// Negative handles are skipped, so only rows that have a DataRow are collected.
			foreach (int h in grvList.GetSelectedRows())
				if (h >= 0 && grvList.GetDataRow(h) != null)
					rows.Add(grvList.GetDataRow(h));
			// With nothing selected, the focused row is used instead, so a single click is enough
			// for open, confirm and delete.
			if (rows.Count == 0 && grvList.FocusedRowHandle >= 0 && grvList.GetDataRow(grvList.FocusedRowHandle) != null)
				rows.Add(grvList.GetDataRow(grvList.FocusedRowHandle));
			return rows;
		}

		private void OpenSample()
		{
			List<DataRow> rows = SelectedRows();
			if (rows.Count == 0)
				return;
			// Only the first selected row is opened. For example, ss_id 12 and ss_no S001 give
			// "action=edit;ssid=12;ssno=S001".
			NavigateForm("ss.Sample", "action=edit;ssid=" + rows[0]["ss_id"] + ";ssno=" + rows[0]["ss_no"]);
		}

		/// <summary>Runs an action on the ";"-joined ids of the selected rows after the user agrees, then searches again.</summary>
		private void Run(Action<string> action, string question)
		{
			List<DataRow> rows = SelectedRows();
			if (rows.Count == 0)
			{
				CMsgUtil.ShowMessage("请先选择寄样单！");
				return;
			}
			if (CMsgUtil.ShowQuestion(question, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			// For example, rows with ss_id 3 and 8 give "3;8".
			List<string> ids = new List<string>();
			foreach (DataRow r in rows)
				ids.Add(r["ss_id"].ToString());
			try
			{
				action(string.Join(";", ids.ToArray()));
			}
			catch (CommonException ex)
			{
				// A CommonException is shown as an error and the list is still searched again.
				CMsgUtil.ShowError(ex.Message);
			}
			// The search uses the stored filter and page, so the grid shows the server state after
			// the action.
			SearchData(m_filter);
		}
	}
}
