// Written for this project: the product price list (menu "pr.SkuPriceInfoList"), which no part of the first commit
// holds, in its plainest working form: the prices at which products were quoted and sold (CBizSkuManage
// SerachSkuPirceInfo), filtered by customer, materials and product name, taken from the navigation arguments
// cust (or cust_id), materials and skuname (quotation editor, product editor) or entered in the filter bar; the
// quotation editor's so.SkuPriceAll adds the line's sizes and unit and asks for the newest price of each product.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Product.Common;

namespace PrivoVik.Product.Client
{
	public class FrmSkuPriceInfoList : frmBase
	{
		private readonly FlowLayoutPanel pnlFilter = new FlowLayoutPanel();
		private readonly CLookUpEdit lueCust = new CLookUpEdit();
		private readonly TextBox txtMaterials = new TextBox();
		private readonly TextBox txtSkuName = new TextBox();
		private readonly Button btnSearch = new Button();
		private readonly GridControl grdPrice = new GridControl();
		private readonly GridView grvPrice = new GridView();
		private Hashtable m_args = new Hashtable();

		public FrmSkuPriceInfoList()
		{
			this.Text = "产品价格";
			this.Tag = "pr.SkuPriceInfoList";
			lueCust.CodeTableName = "crm_info";
			lueCust.Width = 200;
			btnSearch.Text = "查询";
			btnSearch.Name = "btnSearch";
			btnSearch.Click += delegate { SearchData(); };
			foreach (object[] f in new object[][] { new object[] { "客户", lueCust }, new object[] { "石种", txtMaterials }, new object[] { "中文品名", txtSkuName } })
				pnlFilter.Controls.AddRange(new Control[] { new Label { Text = (string)f[0], AutoSize = true, Margin = new Padding(3, 6, 0, 0) }, (Control)f[1] });
			pnlFilter.Controls.Add(btnSearch);
			pnlFilter.Dock = DockStyle.Top;
			pnlFilter.Height = 30;
			grdPrice.MainView = grvPrice;
			grvPrice.GridControl = grdPrice;
			grvPrice.OptionsBehavior.Editable = false;
			CGridColumns.Show(grvPrice, "bill_type", "单据", "bill_no", "单号", "bill_date", "日期", "cust_name", "客户", "materials", "石种", "sku_name_cn", "中文品名",
				"sku_name_en", "英文品名", "length", "长度", "width", "宽度", "height", "厚度", "main_uom", "计量单位", "quantity", "数量", "currency", "币别", "price", "单价");
			grdPrice.Dock = DockStyle.Fill;
			this.Controls.Add(grdPrice);
			this.Controls.Add(pnlFilter);
		}

		private static IBizSkuManage BizSku
		{
			get { return (IBizSkuManage)CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage"); }
		}

		public override void Init(string args)
		{
			base.Init(args);
			SetGridStyle(grdPrice, true);
		}

		/// <summary>The filter boxes from the arguments cust, materials and skuname (each empty when absent), then the search.</summary>
		public override void LoadData(string args)
		{
			base.LoadData(args);
			Hashtable arg = m_args = CUtil.ParseFormArgs(args);
			lueCust.KeyValue = arg.Contains("cust") ? arg["cust"].ToString() : arg.Contains("cust_id") ? arg["cust_id"].ToString() : "";
			txtMaterials.Text = arg.Contains("materials") ? arg["materials"].ToString() : "";
			txtSkuName.Text = arg.Contains("skuname") ? arg["skuname"].ToString() : "";
			SearchData();
		}

		public void SearchData()
		{
			CParamString filter = new CParamString();
			filter.CreateSingleValueFilter("cust", lueCust.KeyValue ?? "");
			filter.CreateSingleValueFilter("materials", txtMaterials.Text.Trim());
			filter.CreateSingleValueFilter("skuname", txtSkuName.Text.Trim());
			// so.SkuPriceAll: the line's sizes and units, and the newest price of each product
			foreach (string key in new[] { "length", "width", "height", "length_uom", "main_uom", "show_each_top" })
				if (m_args.Contains(key)) filter.CreateSingleValueFilter(key, m_args[key].ToString());
			DataSet ds = BizSku.SerachSkuPirceInfo(filter.ParamString);
			grdPrice.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
		}
	}
}
