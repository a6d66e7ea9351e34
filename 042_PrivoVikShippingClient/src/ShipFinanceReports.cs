// Written for this project: the eight shipping finance report panes that FrmReport creates by name, each a date
// filter and a grid over its CBizShipFinance call, with export to a CSV file.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
	public abstract class CShipFinanceReport : UserControl
	{
		protected DateTimePicker dtpFrom = new DateTimePicker();
		protected DateTimePicker dtpTo = new DateTimePicker();
		protected TextBox txtKey = new TextBox();
		protected DataGridView grdReport = new DataGridView();
		protected Button btnSearch = new Button(), btnExport = new Button();

		protected CShipFinanceReport()
		{
			FlowLayoutPanel top = new FlowLayoutPanel();
			top.Dock = DockStyle.Top;
			top.Height = 32;
			dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			btnSearch.Text = "查询";
			btnSearch.Click += delegate { SearchData(); };
			btnExport.Text = "导出";
			btnExport.Click += delegate { Export(); };
			Label l1 = new Label(), l2 = new Label(), l3 = new Label();
			l1.Text = "日期从"; l2.Text = "到"; l3.Text = "关键字";
			l1.AutoSize = l2.AutoSize = l3.AutoSize = true;
			top.Controls.AddRange(new Control[] { l1, dtpFrom, l2, dtpTo, l3, txtKey, btnSearch, btnExport });
			grdReport.Dock = DockStyle.Fill;
			grdReport.ReadOnly = true;
			grdReport.AllowUserToAddRows = false;
			Controls.Add(grdReport);
			Controls.Add(top);
		}

		protected abstract DataSet Search(IBizShipFinance biz, string filter);

		/// <summary>The filter: date_from / date_to and the keyword.</summary>
		public string Filter
		{
			get
			{
				return "date_from|" + dtpFrom.Value.ToString("yyyy-MM-dd") + ";date_to|" + dtpTo.Value.ToString("yyyy-MM-dd")
					+ ";key|" + txtKey.Text.Trim().Replace(";", "").Replace("|", "") + ";";
			}
		}

		public void SearchData()
		{
			IBizShipFinance biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizShipFinance") as IBizShipFinance;
			DataSet ds = Search(biz, Filter);
			grdReport.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
		}

		private void Export()
		{
			DataTable dt = grdReport.DataSource as DataTable;
			if (dt == null) return;
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "CSV|*.csv";
			if (dlg.ShowDialog() != DialogResult.OK) return;
			StringBuilder sb = new StringBuilder();
			foreach (DataColumn c in dt.Columns) sb.Append(c.ColumnName).Append(c.Ordinal < dt.Columns.Count - 1 ? "," : "\r\n");
			foreach (DataRow r in dt.Rows)
				for (int i = 0; i < dt.Columns.Count; i++)
					sb.Append("\"" + r[i].ToString().Replace("\"", "\"\"") + "\"").Append(i < dt.Columns.Count - 1 ? "," : "\r\n");
			File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
		}
	}

	public class ctlCustFactory : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchCustFactory(f); } }
	public class ctlShipmentPlan : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchShipmentPlan(f); } }
	public class ctlBOOKINGNOTICE : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchBOOKINGNOTICE(f); } }
	public class ctlRECEIVABLESPAYABLES : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchRECEIVABLES_PAYABLES(f); } }
	public class ctlProfit : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchProfit(f); } }
	public class ctlMONTHBUSINESS : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchMONTH_BUSINESS(f); } }
	public class ctlOutBusiness : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchOut_business(f); } }
	public class ctlHarbor : CShipFinanceReport { protected override DataSet Search(IBizShipFinance b, string f) { return b.SearchHarbor(f); } }
}
