// Written for this project (missing in the first commit): the purchase order list (menu scm.Po.PurchaseOrderList)
// and the query-price list (menu scm.qp.QueryPriceList) in their plainest working form: search with paging,
// confirm/unconfirm (lock/unlock), delete, new and open, through CBizPurchaseOrderOperator and
// CBizQueryPriceOperator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Client
{
	/// <summary>
	/// Base for the two list forms. Subclasses supply the key column, the server search, confirm
	/// and delete calls, the edit form and the filter. This class owns the toolbar, the grid, the
	/// pager, the client-only Selected tick column and the filter string sent to Search.
	/// </summary>
	public abstract class FrmScmList : frmBase
	{
		protected readonly ToolStrip tlpList = new ToolStrip();
		protected readonly GridControl grdList = new GridControl();
		protected readonly GridView grvList = new GridView();
		protected readonly CPageController pgcList = new CPageController();
		/// <summary>
		/// Holds the current page's rows. It is null until the first SearchData, and each search
		/// replaces it.
		/// </summary>
		private DataTable m_dtList;
		/// <summary>
		/// Holds "key|value;" pairs without paging. SearchData appends pageindex and pagesize to it
		/// on each search.
		/// </summary>
		private string m_filter = "";

		protected FrmScmList(string confirmText, string unconfirmText)
		{
			// The search button runs SearchData only when ShowFilter returns true, so cancelling
			// the filter dialog keeps the old list. Refresh searches again with the unchanged
			// filter.
			tlpList.Items.Add(Button("btnSearch", "查询", delegate { if (ShowFilter()) SearchData(); }));
			// New opens the edit form with "action=new;" and no id.
			tlpList.Items.Add(Button("btnNew", "新增", delegate { OpenEdit("action=new;"); }));
			tlpList.Items.Add(Button("btnEdit", "编辑", delegate { EditCurrent(); }));
			tlpList.Items.Add(Button("btnDelete", "删除", delegate { DeleteSelected(); }));
			tlpList.Items.Add(Button("btnConfirm", confirmText, delegate { ConfirmSelected(true); }));
			tlpList.Items.Add(Button("btnUnconfirm", unconfirmText, delegate { ConfirmSelected(false); }));
			tlpList.Items.Add(Button("btnRefresh", "刷新", delegate { SearchData(); }));
			tlpList.Items.Add(Button("btnClose", "关闭", delegate { Close(); }));
			grdList.MainView = grvList;
			grdList.Dock = DockStyle.Fill;
			// Double-click and the edit button both go through EditCurrent, which does nothing
			// when no row is focused.
			grvList.DoubleClick += delegate { EditCurrent(); };
			pgcList.Dock = DockStyle.Bottom;
			// Changing page re-runs the search with the same filter and the new PageIndex.
			pgcList.PageClick += delegate { SearchData(); };
			// The Fill grid is added first, so docking places the top toolbar and the bottom pager
			// before it and the grid takes the space left between them.
			Controls.Add(grdList);
			Controls.Add(pgcList);
			Controls.Add(tlpList);
		}

		/// <summary>The list's columns (field, caption ...) after the tick column 选择, which alone is edited.</summary>
		protected void ShowColumns(params string[] fieldsAndCaptions)
		{
			// The tick column always comes first, followed by the caller's field/caption pairs.
			// For example, ShowColumns("po_no", "采购单号") gives the columns Selected, po_no.
			List<string> all = new List<string>(new[] { "Selected", "选择" });
			all.AddRange(fieldsAndCaptions);
			CGridColumns.Show(grvList, all.ToArray());
			// Every column except Selected is read-only, so the only edit the grid allows is
			// ticking rows.
			foreach (DevExpress.XtraGrid.Columns.GridColumn col in grvList.Columns) col.OptionsColumn.AllowEdit = col.FieldName == "Selected";
		}

		private static ToolStripButton Button(string name, string text, EventHandler click)
		{
			ToolStripButton b = new ToolStripButton(text);
			b.Name = name;
			// The Tag repeats the button name; the toolstrip holding these buttons is what Init
			// hands to the permission check.
			b.Tag = name;
			b.Click += click;
			return b;
		}

		/// <summary>The rows of the current page (with the client-only Selected column).</summary>
		public DataTable dtList
		{
			get { return m_dtList; }
		}

		/// <summary>The filter of the last search ("key|value;" without paging).</summary>
		public string Filter
		{
			get { return m_filter; }
			// Ensures a trailing ";" so paging keys can be appended. null becomes "", "cust|A"
			// becomes "cust|A;", and "cust|A;" is kept as is.
			set { m_filter = value == null || value == "" || value.EndsWith(";") ? value ?? "" : value + ";"; }
		}

		/// <summary>
		/// This column's values make up the ids passed to Confirm and Delete.
		/// </summary>
		protected abstract string KeyColumn { get; }
		protected abstract DataSet Search(string filter);
		protected abstract void Confirm(string ids, bool confirm);
		protected abstract void Delete(string ids);
		protected abstract string EditArgs(DataRow row);
		protected abstract string EditMenu { get; }
		protected abstract frmBase CreateEdit();
		/// <summary>Shows the filter; false when the user cancels.</summary>
		protected abstract bool ShowFilter();
		/// <summary>Takes the menu args (cust=..;confirm=..) as the first filter.</summary>
		protected abstract void InitFilter(string args);

		public override void Init(string args)
		{
			base.Init(args);
			// Without a Tag, no permission check is made on the toolbar.
			if (Tag != null)
				CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpList);
		}

		public override void LoadData(string args)
		{
			base.LoadData(args);
			InitFilter(args);
			// Resets to page 1 so a page index left from an earlier load does not carry into the
			// new filter.
			pgcList.PageIndex = 1;
			SearchData();
		}

		/// <summary>Runs the search of the current filter on the current page.</summary>
		public void SearchData()
		{
			// With filter "cust|A;", page 2 and page size 20, Search receives
			// "cust|A;pageindex|2;pagesize|20;". A PageIndex below 1 is sent as 1.
			DataSet ds = Search(m_filter + "pageindex|" + Math.Max(1, pgcList.PageIndex) + ";pagesize|" + pgcList.PageSize + ";");
			// A null or empty result becomes an empty table, so the grid and SelectedIds always
			// have a table to read.
			m_dtList = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
			if (!m_dtList.Columns.Contains("Selected"))
			{
				// The column is placed at ordinal 0 so the tick column leads. Existing rows are
				// set to false explicitly because DefaultValue only applies to rows added
				// afterwards.
				DataColumn col = m_dtList.Columns.Add("Selected", typeof(bool));
				col.SetOrdinal(0);
				foreach (DataRow r in m_dtList.Rows) r["Selected"] = false;
				col.DefaultValue = false;
			}
			// Accepts the tick values just written so the rows do not read as modified.
			m_dtList.AcceptChanges();
			// The pager total comes from the first cell of a second table when the server returns
			// one; otherwise it is the current page's row count.
			pgcList.RecordCount = ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0 ? Convert.ToInt32(ds.Tables[1].Rows[0][0]) : m_dtList.Rows.Count;
			grdList.DataSource = m_dtList;
		}

		/// <summary>The ids of the ticked rows (or of the current row when none is ticked), ";"-joined.</summary>
		public string SelectedIds
		{
			get
			{
				// Commits a tick still being edited in the grid; otherwise the last click would
				// not yet be in the table.
				grvList.CloseEditor();
				List<string> ids = new List<string>();
				if (m_dtList == null) return "";
				foreach (DataRow r in m_dtList.Rows)
					if (r["Selected"] is bool && (bool)r["Selected"]) ids.Add(r[KeyColumn].ToString());
				// Falls back to the focused row only when nothing is ticked. Ticked rows 7 and 9
				// give "7;9"; no ticks with row 5 focused gives "5"; an empty grid gives "".
				if (ids.Count == 0 && CurrentRow != null) ids.Add(CurrentRow[KeyColumn].ToString());
				return string.Join(";", ids.ToArray());
			}
		}

		private DataRow CurrentRow
		{
			get { return grvList.GetFocusedDataRow(); }
		}

		public void ConfirmSelected(bool confirm)
		{
			string ids = SelectedIds;
			// With nothing selected, the server is not called and the list is not refreshed.
			if (ids == "") return;
			// A server error is shown as a message, and the list is reloaded whether or not the
			// call succeeded.
			try { Confirm(ids, confirm); }
			catch (Exception ex) { CMsgUtil.ShowMessage(ex.Message); }
			SearchData();
		}

		public void DeleteSelected()
		{
			string ids = SelectedIds;
			// Deleting needs both a selection and a Yes answer; answering No leaves the list
			// untouched.
			if (ids == "" || CMsgUtil.ShowQuestion("确定要删除选中的单据吗？", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			try { Delete(ids); }
			catch (Exception ex) { CMsgUtil.ShowMessage(ex.Message); }
			SearchData();
		}

		private void EditCurrent()
		{
			if (CurrentRow != null) OpenEdit(EditArgs(CurrentRow));
		}

		private void OpenEdit(string args)
		{
			// Opens the edit form through the main frame with the given args. Without a main
			// frame, nothing opens.
			if (MainFrom != null) MainFrom.AddForm(CreateEdit(), args);
		}

		public override string GetNavigateParameter()
		{
			// Turns the filter back into menu-argument form, so "cust|A;" becomes "cust=A;". Every
			// "|" is replaced, including any inside values.
			return m_filter.Replace('|', '=');
		}
	}

	/// <summary>The purchase order list (FrmPurchaseOrderFilter as its filter).</summary>
	public class FrmPurchaseOrderList : FrmScmList
	{
		private readonly FrmPurchaseOrderFilter m_frmFilter = new FrmPurchaseOrderFilter();
		private IBizPurchaseOrderOperator m_bizPoOperator;

		public FrmPurchaseOrderList() : base("审核", "撤消审核")
		{
			Text = "采购单列表";
			ShowColumns("po_no", "采购单号", "supplier_name", "供应商", "signer_name", "采购人", "sign_date", "采购日期", "currency", "采购单币别",
				"amount", "合同金额", "confirmed", "审核");
			// Shows the confirmed column's "T"/"F" strings as a tick box.
			grvList.Columns["confirmed"].ColumnEdit = new RepositoryItemCheckEdit { ValueChecked = "T", ValueUnchecked = "F" };
		}

		private IBizPurchaseOrderOperator bizPoOperator
		{
			// Creates the server operator on first use and reuses it afterwards.
			get { return m_bizPoOperator ?? (m_bizPoOperator = (IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator")); }
		}

		protected override string KeyColumn { get { return "po_id"; } }
		protected override string EditMenu { get { return "scm.Po.PurchaseOrder"; } }
		protected override frmBase CreateEdit() { return new FrmPurchaseOrderEdit(); }
		protected override DataSet Search(string filter) { return bizPoOperator.SearchOrder(filter); }
		protected override void Delete(string ids) { bizPoOperator.DeleteOrder(ids); }

		protected override void Confirm(string ids, bool confirm)
		{
			bizPoOperator.ConfirmOrder(ids, confirm);
			// After the server confirm, each row on the current page whose po_id is among the ids
			// gets PoSkuToShipMent. The call passes "add" when confirming and "del" when
			// unconfirming. An exception from either call reaches ConfirmSelected's message box.
			foreach (DataRow r in dtList.Rows)
				if (Array.IndexOf(ids.Split(';'), r["po_id"].ToString()) >= 0)
					bizPoOperator.PoSkuToShipMent(confirm ? "add" : "del", r["po_id"].ToString(), r["po_no"].ToString());
		}

		protected override string EditArgs(DataRow row)
		{
			// For example, po_id 12 and po_no P-1 give "action=edit;poid=12;pono=P-1;".
			return "action=edit;poid=" + row["po_id"] + ";pono=" + row["po_no"] + ";";
		}

		protected override bool ShowFilter()
		{
			// Cancel returns false, so the search button does not search and the filter stays
			// unchanged.
			if (m_frmFilter.ShowDialog() != DialogResult.OK) return false;
			Filter = m_frmFilter.ParamString;
			return true;
		}

		/// <summary>
		/// The menu args and the list's own filter use different keys (InitFilter reads cust, sono, input_field and
		/// input_type, ParamString writes supplier, so_no, index_field and index_type): they are translated here.
		/// </summary>
		protected override void InitFilter(string args)
		{
			// Only the exact "key=" texts listed are renamed; all other keys pass to the filter
			// form unchanged.
			string filter = (args ?? "").Replace("supplier=", "cust=").Replace("so_no=", "sono=").Replace("index_field=", "input_field=").Replace("index_type=", "input_type=");
			m_frmFilter.InitFilter(filter);
			// Filter takes the string the filter form builds, so the first search uses the menu
			// args.
			Filter = m_frmFilter.ParamString;
		}
	}

	/// <summary>The query-price list (number and supplier typed in its toolbar).</summary>
	public class FrmQueryPriceList : FrmScmList
	{
		private readonly ToolStripTextBox txtQpNo = new ToolStripTextBox();
		private readonly ToolStripTextBox txtSupplier = new ToolStripTextBox();
		/// <summary>
		/// Holds the supplier id taken from the menu's "cust" argument. It is sent with each search
		/// alongside the typed texts, and no toolbar box edits it.
		/// </summary>
		private string m_supplierId = "";
		private IBizQueryPriceOperator m_bizQpOperator;

		public FrmQueryPriceList() : base("锁定", "解锁")
		{
			Text = "询价单列表";
			ShowColumns("qp_no", "询价单编号", "qt_no", "对客户报价单号", "supplier_name", "供应商", "query_type", "询价方式", "qp_date", "询价日期",
				"usefulness_date", "失效日期", "querier_name", "询价人", "is_restore", "是否回复", "remark", "备注", "locked", "锁定");
			// One check editor serves both is_restore and locked, showing their "T"/"F" strings as
			// ticks.
			grvList.Columns["is_restore"].ColumnEdit = grvList.Columns["locked"].ColumnEdit = new RepositoryItemCheckEdit { ValueChecked = "T", ValueUnchecked = "F" };
			// Inserted at indexes 0 to 3 so the search inputs come before the buttons added by the
			// base constructor.
			tlpList.Items.Insert(0, new ToolStripLabel("询价单号"));
			tlpList.Items.Insert(1, txtQpNo);
			tlpList.Items.Insert(2, new ToolStripLabel("供应商"));
			tlpList.Items.Insert(3, txtSupplier);
		}

		private IBizQueryPriceOperator bizQpOperator
		{
			get { return m_bizQpOperator ?? (m_bizQpOperator = (IBizQueryPriceOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizQueryPriceOperator")); }
		}

		/// <summary>The number and supplier name typed in the toolbar.</summary>
		public string QpNo
		{
			get { return txtQpNo.Text; }
			set { txtQpNo.Text = value; }
		}

		public string SupplierName
		{
			get { return txtSupplier.Text; }
			set { txtSupplier.Text = value; }
		}

		protected override string KeyColumn { get { return "qp_id"; } }
		protected override string EditMenu { get { return "scm.qp.QueryPrice"; } }
		protected override frmBase CreateEdit() { return new FrmQueryPriceEdit(); }
		protected override DataSet Search(string filter) { return bizQpOperator.SearchOrder(filter); }
		/// <summary>
		/// The base class's confirm and unconfirm buttons act as lock and unlock here.
		/// </summary>
		protected override void Confirm(string ids, bool confirm) { bizQpOperator.LockOrder(ids, confirm); }
		protected override void Delete(string ids) { bizQpOperator.DeleteOrder(ids); }

		protected override string EditArgs(DataRow row)
		{
			return "action=edit;qpid=" + row["qp_id"] + ";qpno=" + row["qp_no"] + ";";
		}

		protected override bool ShowFilter()
		{
			// Builds the filter from the trimmed toolbar texts and the stored supplier id. There
			// is no dialog, so this always returns true and the search button always searches.
			CParamString p = new CParamString();
			p.CreateSingleValueFilter("qp_no", txtQpNo.Text.Trim());
			p.CreateSingleValueFilter("supplier_name", txtSupplier.Text.Trim());
			p.CreateSingleValueFilter("supplier", m_supplierId);
			Filter = p.ParamString;
			return true;
		}

		protected override void InitFilter(string args)
		{
			Hashtable ht = CUtil.ParseFormArgs(args);
			// A missing cust argument clears any supplier id left from an earlier load.
			m_supplierId = ht.Contains("cust") ? ht["cust"].ToString() : "";
			// Called only to set Filter; its result, always true, is ignored.
			ShowFilter();
		}
	}
}
