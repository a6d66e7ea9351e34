// Written for this project: the eight shipping finance report panes that FrmReport creates by name, each a date
// filter and a grid over its CBizShipFinance call, with export of the shown columns to an .xls file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
	/// <summary>
	/// Subclasses supply only Search; the filter bar, the grid, the choice of columns and the
	/// export are shared.
	/// </summary>
	public abstract class CShipFinanceReport : UserControl
	{
		protected DateTimePicker dtpFrom = new DateTimePicker();
		protected DateTimePicker dtpTo = new DateTimePicker();
		protected TextBox txtKey = new TextBox();
		protected GridControl grdReport = new GridControl();
		protected GridView grvReport = new GridView();
		/// <summary>The captions of the report columns, as the shipping and finance screens caption these fields.</summary>
		private static readonly string[] Captions = { "ship_header_no", "出货单号", "ship_date", "出货日期", "so_no", "销售单号", "invoice_no", "外销发票号",
			"cust_name", "客户", "pod_name", "目的港", "ship_currency", "出货币别", "ship_amount", "出货金额", "invoice_amount", "发票金额",
			"back_amount", "收汇金额", "received", "已收金额", "open_amount", "未收金额", "operate_forwarder_name", "操作货代",
			"appoint_forwarder_name", "指定货代", "ship_count", "出货次数", "month", "月份", "signer_name", "业务员" };
		protected Button btnSearch = new Button(), btnExport = new Button();

		protected CShipFinanceReport()
		{
			FlowLayoutPanel top = new FlowLayoutPanel();
			top.Dock = DockStyle.Top;
			top.Height = 32;
			top.AutoSize = true;
			// The range starts on the first day of the current month. dtpTo keeps its default
			// value, the current date.
			dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			dtpFrom.Format = dtpTo.Format = DateTimePickerFormat.Custom;
			dtpFrom.CustomFormat = dtpTo.CustomFormat = "yyyy-MM-dd";
			btnSearch.Text = "查询";
			btnSearch.Click += delegate { SearchData(); };
			btnExport.Text = "导出";
			btnExport.Click += delegate { Export(); };
			Label l1 = new Label(), l2 = new Label(), l3 = new Label();
			l1.Text = "日期从"; l2.Text = "到"; l3.Text = "关键字";
			l1.AutoSize = l2.AutoSize = l3.AutoSize = true;
			top.Controls.AddRange(new Control[] { l1, dtpFrom, l2, dtpTo, l3, txtKey, btnSearch, btnExport });
			grdReport.MainView = grvReport;
			grdReport.Dock = DockStyle.Fill;
			grvReport.OptionsBehavior.Editable = false;
			Controls.Add(grdReport);
			// The grid is added before the bar, so the Top bar is docked first and Fill takes the
			// rest.
			Controls.Add(top);
		}

		protected abstract DataSet Search(IBizShipFinance biz, string filter);

		/// <summary>The filter: date_from / date_to and the keyword.</summary>
		public string Filter
		{
			get
			{
				// ";" and "|" are removed from the keyword so it cannot break the key|value;
				// format. For example, "a;b|c" is sent as "key|abc;".
				return "date_from|" + dtpFrom.Value.ToString("yyyy-MM-dd") + ";date_to|" + dtpTo.Value.ToString("yyyy-MM-dd")
					+ ";key|" + txtKey.Text.Trim().Replace(";", "").Replace("|", "") + ";";
			}
		}

		public void SearchData()
		{
			// A new server object is created on each search.
			IBizShipFinance biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizShipFinance") as IBizShipFinance;
			DataSet ds = Search(biz, Filter);
			// A null result or a result with no tables clears the grid and passes no columns to
			// CGridColumns.Show.
			DataTable dt = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
			grdReport.DataSource = dt;
			List<string> shown = new List<string>();
			if (dt != null)
				foreach (DataColumn c in dt.Columns)
					if (Array.IndexOf(Captions, c.ColumnName) >= 0) shown.AddRange(new[] { c.ColumnName, Captions[Array.IndexOf(Captions, c.ColumnName) + 1] });
			CGridColumns.Show(grvReport, shown.ToArray());
		}

		private void Export()
		{
			DataTable dt = grdReport.DataSource as DataTable;
			// Nothing is exported before a search has put a DataTable in the grid, or when the
			// save dialog is cancelled.
			if (dt == null) return;
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "Excel文件|*.xls";
			if (dlg.ShowDialog() != DialogResult.OK) return;
			grdReport.ExportToExcelOld(dlg.FileName);
		}
	}

	/// <summary>
	/// Each pane differs only in the IBizShipFinance method it calls with the shared filter.
	/// </summary>
	public class ctlCustFactory : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchCustFactory(f); } }
	public class ctlShipmentPlan : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchShipmentPlan(f); } }
	public class ctlBOOKINGNOTICE : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchBOOKINGNOTICE(f); } }
	public class ctlRECEIVABLESPAYABLES : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchRECEIVABLES_PAYABLES(f); } }
	public class ctlProfit : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchProfit(f); } }
	public class ctlMONTHBUSINESS : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchMONTH_BUSINESS(f); } }
	public class ctlOutBusiness : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchOut_business(f); } }
	public class ctlHarbor : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchHarbor(f); } }
}
