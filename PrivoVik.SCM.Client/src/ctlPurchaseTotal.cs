// Written for this project (missing in the first commit): the purchase total pane that FrmReport creates by
// the link's Tag, in its plainest form beside ctlPurchaseDetail: supplier, signer and sign-date filter,
// CBizReportPurchase.SearchPurchaseTotal, the first table in a grid, export to .xls.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Client
{
	/// <summary>
	/// Report pane. The filter bar builds ParamString, SearchData sends it to the purchase-total
	/// report and shows the first returned table, and Export writes the grid to an .xls file.
	/// </summary>
	public class ctlPurchaseTotal : UserControl
	{
		private readonly TextBox txtSupplier = new TextBox();
		private readonly TextBox txtSigner = new TextBox();
		private readonly DateTimePicker dteSignFrom = new DateTimePicker();
		private readonly DateTimePicker dteSignTo = new DateTimePicker();
		private readonly GridControl grdList = new GridControl();
		private readonly GridView grvList = new GridView();
		private IBizReportPurchase m_bizReportPo;

		public ctlPurchaseTotal()
		{
			FlowLayoutPanel filter = new FlowLayoutPanel();
			filter.Dock = DockStyle.Top;
			filter.Height = 34;
			filter.AutoSize = true;
			// The date pickers start unchecked, so no sign-date bound is sent until the user ticks
			// one.
			dteSignFrom.ShowCheckBox = dteSignTo.ShowCheckBox = true;
			dteSignFrom.Checked = dteSignTo.Checked = false;
			dteSignFrom.Format = dteSignTo.Format = DateTimePickerFormat.Custom;
			dteSignFrom.CustomFormat = dteSignTo.CustomFormat = "yyyy-MM-dd";
			Button btnSearch = new Button();
			btnSearch.Text = "查询";
			btnSearch.Click += delegate { SearchData(); };
			Button btnExport = new Button();
			btnExport.Text = "导出";
			btnExport.Click += delegate
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Filter = "Excel文件|*.xls";
				// Export runs only when the user confirms a file name.
				if (dlg.ShowDialog() == DialogResult.OK) Export(dlg.FileName);
			};
			filter.Controls.AddRange(new Control[] { new Label { Text = "供应商", AutoSize = true }, txtSupplier, new Label { Text = "签约人", AutoSize = true }, txtSigner,
				new Label { Text = "签约日期", AutoSize = true }, dteSignFrom, dteSignTo, btnSearch, btnExport });
			grdList.MainView = grvList;
			// Links the view to the grid from both sides and registers it in the grid's view
			// collection.
			grvList.GridControl = grdList;
			grdList.ViewCollection.Add(grvList);
			grdList.Dock = DockStyle.Fill;
			// The grid is read-only; this pane only displays totals.
			grvList.OptionsBehavior.Editable = false;
			CGridColumns.Show(grvList, "supplier_name", "供应商", "currency", "币别", "po_count", "采购单数", "quantity", "数量", "amount", "金额");
			Controls.Add(grdList);
			Controls.Add(filter);
		}

		private IBizReportPurchase bizReportPo
		{
			get { return m_bizReportPo ?? (m_bizReportPo = (IBizReportPurchase)CApp.CreateObject("PrivoVik.SCM.Server.CBizReportPurchase")); }
		}

		/// <summary>supplier (name part), signer (name part), sign_date_from/to.</summary>
		public string ParamString
		{
			get
			{
				CParamString p = new CParamString();
				// Blank boxes and unchecked dates add nothing, so an untouched bar sends an empty
				// filter. Dates are sent as yyyy-MM-dd, without the time of day.
				if (txtSupplier.Text.Trim() != "") p.CreateSingleValueFilter("supplier", txtSupplier.Text.Trim());
				if (txtSigner.Text.Trim() != "") p.CreateSingleValueFilter("signer", txtSigner.Text.Trim());
				if (dteSignFrom.Checked) p.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value.ToString("yyyy-MM-dd"));
				if (dteSignTo.Checked) p.CreateSingleValueFilter("sign_date_to", dteSignTo.Value.ToString("yyyy-MM-dd"));
				return p.ParamString;
			}
		}

		public string Supplier
		{
			get { return txtSupplier.Text; }
			set { txtSupplier.Text = value; }
		}

		/// <summary>The rows of the last search.</summary>
		public DataTable dtList
		{
			// Returns null before the first search and after a search that returned no table.
			get { return grdList.DataSource as DataTable; }
		}

		public void SearchData()
		{
			DataSet ds = bizReportPo.SearchPurchaseTotal(ParamString);
			// Only the first table is shown. A null result or an empty DataSet clears the grid.
			grdList.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
		}

		public void Export(string fileName)
		{
			// Writes the rows and columns the grid view currently shows.
			grdList.ExportToExcelOld(fileName);
		}
	}
}
