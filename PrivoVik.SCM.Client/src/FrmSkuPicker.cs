// Written for this project (missing in the first commit): the line pickers of the purchasing screens in their
// plainest working form. FrmSelectQtSku lists quotation lines, FrmSelectSoSku sale-order lines and
// FrmSelectQpSku query-price lines; the user searches by number, ticks lines and confirms.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Client
{
	public abstract class FrmSkuPicker : Form
	{
		private readonly TextBox txtNo = new TextBox();
		private readonly TextBox txtMaterials = new TextBox();
		private readonly GridControl grdSku = new GridControl();
		protected readonly GridView grvSku = new GridView();
		private DataTable m_dtSku;
		private bool m_all;
		/// <summary>True: the picker chooses projects (result in drwSkus), false: lines (result in drwSkusList).</summary>
		public bool chkstatus;
		public DataRow[] drwSkusList;
		public DataRow[] drwSkus;

		protected FrmSkuPicker(string title, string noLabel)
		{
			Text = title;
			Size = new System.Drawing.Size(760, 480);
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel top = new FlowLayoutPanel();
			top.Dock = DockStyle.Top;
			top.Height = 32;
			Button btnSearch = new Button();
			btnSearch.Text = "查询";
			btnSearch.Click += delegate { SearchData(); };
			Button btnAll = new Button();
			btnAll.Text = "全选";
			btnAll.Click += delegate { checkall(m_all = !m_all); };
			top.Controls.AddRange(new Control[] { new Label { Text = noLabel, AutoSize = true }, txtNo, new Label { Text = "石种", AutoSize = true }, txtMaterials, btnSearch, btnAll });
			FlowLayoutPanel bottom = new FlowLayoutPanel();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 34;
			bottom.FlowDirection = FlowDirection.RightToLeft;
			Button btnCancel = new Button();
			btnCancel.Text = "取消";
			btnCancel.DialogResult = DialogResult.Cancel;
			Button btnOk = new Button();
			btnOk.Text = "确定";
			btnOk.Click += delegate { Confirm(); };
			bottom.Controls.AddRange(new Control[] { btnCancel, btnOk });
			grdSku.MainView = grvSku;
			grdSku.Dock = DockStyle.Fill;
			Controls.Add(grdSku);
			Controls.Add(top);
			Controls.Add(bottom);
			CancelButton = btnCancel;
		}

		/// <summary>The number typed in the search box (quotation, sale-order or query-price number).</summary>
		public string No
		{
			get { return txtNo.Text; }
			set { txtNo.Text = value; }
		}

		/// <summary>The lines found by the last search (with the client-only Selected column).</summary>
		public DataTable dtSku
		{
			get { return m_dtSku; }
		}

		protected abstract DataSet Search(string filter);

		/// <summary>Searches the lines by number and materials; false when none is found.</summary>
		public bool SearchData()
		{
			string filter = "";
			if (txtNo.Text.Trim() != "") filter += NoKey + "|" + txtNo.Text.Trim() + ";";
			if (txtMaterials.Text.Trim() != "") filter += "materials|" + txtMaterials.Text.Trim() + ";";
			filter += "project_type|" + (chkstatus ? "P" : "S") + ";";
			DataSet ds = Search(filter + "pageindex|1;pagesize|500;");
			m_dtSku = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
			if (!m_dtSku.Columns.Contains("Selected"))
				m_dtSku.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
			foreach (DataRow r in m_dtSku.Rows)
				if (r["Selected"] is DBNull) r["Selected"] = false;
			grdSku.DataSource = m_dtSku;
			return m_dtSku.Rows.Count > 0;
		}

		protected abstract string NoKey { get; }

		/// <summary>Clears the last choice and the found rows of the other mode (projects or lines, by chkstatus).</summary>
		public void ChkStatus()
		{
			drwSkusList = drwSkus = null;
			m_dtSku = null;
			grdSku.DataSource = null;
		}

		public void checkall(bool check)
		{
			if (m_dtSku == null) return;
			foreach (DataRow r in m_dtSku.Rows) r["Selected"] = check;
		}

		/// <summary>The ticked lines (or the current one when none is ticked) become drwSkusList.</summary>
		public void Confirm()
		{
			grvSku.CloseEditor();
			if (m_dtSku == null) return;
			DataRow[] picked = m_dtSku.Select("Selected = true");
			if (picked.Length == 0 && grvSku.GetFocusedDataRow() != null)
				picked = new DataRow[] { grvSku.GetFocusedDataRow() };
			if (chkstatus) drwSkus = picked;
			else drwSkusList = picked;
			if (picked.Length == 0)
			{
				CMsgUtil.ShowMessage("请选择明细！");
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}

	/// <summary>Quotation lines (CBizQueryPriceOperator.SearchQuoteSku).</summary>
	public class FrmSelectQtSku : FrmSkuPicker
	{
		public FrmSelectQtSku() : base("选择报价单明细", "报价单号")
		{
			CGridColumns.Show(grvSku, "Selected", "选择", "qt_no", "报价单号", "sku_index", "序号", "project_title", "工程名称", "materials", "石种", "sku_name_cn", "中文品名",
				"sku_name_en", "英文品名", "length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "main_uom", "计量单位", "price", "FOB报价单价", "amount", "FOB报价总金额");
		}

		/// <summary>The order is kept by projects (true) or by lines only (false); the title says which.</summary>
		public void VisableTbc(bool visible)
		{
			Text = visible ? "选择报价单工程/明细" : "选择报价单明细";
		}
		protected override string NoKey { get { return "qt_no"; } }
		protected override DataSet Search(string filter)
		{
			return ((IBizQueryPriceOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizQueryPriceOperator")).SearchQuoteSku(filter);
		}
	}

	/// <summary>Sale-order lines (CBizPurchaseOrderOperator.SearchSoSku).</summary>
	public class FrmSelectSoSku : FrmSkuPicker
	{
		public FrmSelectSoSku() : base("选择销售单明细", "销售单号")
		{
			CGridColumns.Show(grvSku, "Selected", "选择", "so_no", "销售订单号", "project_title", "工程名称", "materials", "石种", "sku_name_cn", "中文品名", "sku_name_en", "英文品名",
				"length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位", "price", "单价", "amount", "金额");
		}
		protected override string NoKey { get { return "so_no"; } }
		protected override DataSet Search(string filter)
		{
			return ((IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator")).SearchSoSku(filter);
		}
	}

	/// <summary>Query-price lines (CBizPurchaseOrderOperator.SearchQpSku).</summary>
	public class FrmSelectQpSku : FrmSkuPicker
	{
		public FrmSelectQpSku() : base("选择询价单明细", "询价单号")
		{
			CGridColumns.Show(grvSku, "Selected", "选择", "qp_no", "询价单号", "sku_index", "序号", "project_title", "工程唛头", "materials", "石种", "supplier_name", "供应商",
				"sku_name_en", "中文品名", "length", "长度", "width", "宽度", "height", "厚度", "min_quantity", "数量", "main_uom", "计量单位", "price", "工厂单价(￥)", "amount", "总金额(￥)");
		}
		protected override string NoKey { get { return "qp_no"; } }
		protected override DataSet Search(string filter)
		{
			return ((IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator")).SearchQpSku(filter);
		}
	}
}
