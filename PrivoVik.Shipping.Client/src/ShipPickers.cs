// Pickers of the shipping part, written for this project from what their callers use.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Shipping.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.Shipping.Client
{
	/// <summary>A grid of rows with a "Selected" check column and OK/Cancel.</summary>
	public class CShipPickForm : Form
	{
		protected GridControl grid = new GridControl();
		protected GridView view = new GridView();
		/// <summary>
		/// Data stays null until Bind runs. While it is null, Picked returns an empty array, and
		/// each subclass reads its selection from this table.
		/// </summary>
		protected DataTable Data;
		protected Button btnOk = new Button();

		public CShipPickForm()
		{
			Size = new Size(760, 460);
			StartPosition = FormStartPosition.CenterParent;
			grid.MainView = view;
			grid.Dock = DockStyle.Fill;
			Panel bottom = new Panel();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 34;
			Button cancel = new Button();
			btnOk.Text = "确定";
			cancel.Text = "取消";
			btnOk.Location = new Point(560, 5);
			cancel.Location = new Point(650, 5);
			cancel.DialogResult = DialogResult.Cancel;
			// CloseEditor first commits a check box that is still being edited, so Picked sees it.
			// The dialog closes with OK only when Accept returns true; otherwise it stays open.
			btnOk.Click += delegate { view.CloseEditor(); if (Accept()) DialogResult = DialogResult.OK; };
			bottom.Controls.Add(btnOk);
			bottom.Controls.Add(cancel);
			Controls.Add(grid);
			Controls.Add(bottom);
			CancelButton = cancel;
		}

		/// <summary>Shows the rows; true when there is at least one.</summary>
		protected bool Bind(DataTable dt)
		{
			// A null table is replaced by an empty one, so the grid still binds and the method
			// returns false.
			Data = dt ?? new DataTable();
			if (!Data.Columns.Contains("Selected"))
				Data.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
			// Any DBNull in Selected becomes false, whether the column was just added or came with
			// the data. This lets the "Selected = true" filter treat unchecked rows the same way.
			foreach (DataRow r in Data.Rows)
				if (r["Selected"] == DBNull.Value) r["Selected"] = false;
			grid.DataSource = Data;
			return Data.Rows.Count > 0;
		}

		/// <summary>The checked rows, or the current row when none is checked.</summary>
		protected DataRow[] Picked()
		{
			if (Data == null) return new DataRow[0];
			// Checked rows win. The focused row counts only when none is checked: with no check
			// and focus on one row, just that row is returned; with no check and no focused row,
			// the array is empty.
			DataRow[] rows = Data.Select("Selected = true");
			if (rows.Length == 0 && view.GetFocusedDataRow() != null)
				rows = new DataRow[] { view.GetFocusedDataRow() };
			return rows;
		}

		protected virtual bool Accept() { return Picked().Length > 0; }

		protected static DataTable First(DataSet ds)
		{
			// Only the first table of the result set is used. A null set or a set with no tables
			// gives null, which Bind turns into an empty grid.
			return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
		}

		/// <summary>Drops rows whose key is already in the caller's table.</summary>
		protected static void DropAdded(DataTable dt, DataTable added, string key)
		{
			// The method does nothing if either table is null or if either lacks the key column.
			if (dt == null || added == null || !dt.Columns.Contains(key) || !added.Columns.Contains(key)) return;
			foreach (DataRow a in added.Rows)
			{
				// Rows marked deleted in the caller's table are skipped, since their current
				// values cannot be read.
				if (a.RowState == DataRowState.Deleted) continue;
				// Single quotes in the key are doubled for the filter, so O'Neil becomes
				// 'O''Neil'. Select returns an array first, so removing rows inside the loop does
				// not upset the enumeration.
				foreach (DataRow r in dt.Select(key + "='" + a[key].ToString().Replace("'", "''") + "'"))
					dt.Rows.Remove(r);
			}
		}
	}

	/// <summary>SO lines still open for shipping.</summary>
	public class frmSelectSvSku : CShipPickForm
	{
		public string SoNo = "";
		public string ship_header_id = "";
		public string paypurchase = "";
		public DataTable DtHasAddedSku;
		public DataRow[] drwSkusList = new DataRow[0];

		public frmSelectSvSku()
		{
			Text = "选择销售货物";
			CGridColumns.Show(view, "Selected", "选择", "so_no", "销售单号", "po_no", "采购订单号", "materials", "石种", "sku_name_cn", "中文品名", "sku_name_en", "英文品名",
				"length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位", "price", "单价", "amount", "金额");
		}

		public bool SearchData()
		{
			IBizShip biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeader") as IBizShip;
			// Parameters go as one string of name|value pairs, each ending in ';'. For example,
			// SoNo S1 with the others empty gives so_no|S1;ship_header_id|;paypurchase|;.
			DataTable dt = First(biz.SearchSvSku("so_no|" + SoNo + ";ship_header_id|" + ship_header_id + ";paypurchase|" + paypurchase + ";"));
			// Lines whose so_sku_id is already in DtHasAddedSku are removed before binding, so the
			// same line cannot be picked twice.
			DropAdded(dt, DtHasAddedSku, "so_sku_id");
			return Bind(dt);
		}

		/// <summary>
		/// The picked rows are kept in drwSkusList for the caller to read after ShowDialog returns
		/// OK.
		/// </summary>
		protected override bool Accept() { drwSkusList = Picked(); return drwSkusList.Length > 0; }
	}

	/// <summary>PO lines of a sale order for the verify (inspection) form.</summary>
	public class frmSelectPoSku : CShipPickForm
	{
		public string SoNo = "";
		public string shipmentid = "";
		public DataTable DtHasAddedSku;
		public bool AddProject;
		public DataRow[] drwSkusList = new DataRow[0];

		public frmSelectPoSku()
		{
			Text = "选择采购货物";
			CGridColumns.Show(view, "Selected", "选择", "po_no", "采购订单号", "materials", "石种", "supplier_name", "供应商", "sku_name_cn", "中文品名",
				"length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位", "price", "单价", "amount", "金额");
		}

		public bool SearchData()
		{
			IBizShipVerfity biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader") as IBizShipVerfity;
			// AddProject is sent as T or F. Lines already in DtHasAddedSku are then dropped by
			// po_sku_id.
			DataTable dt = First(biz.SearchQpSku("so_no|" + SoNo + ";shipment_id|" + shipmentid + ";add_project|" + (AddProject ? "T" : "F") + ";"));
			DropAdded(dt, DtHasAddedSku, "po_sku_id");
			return Bind(dt);
		}

		protected override bool Accept() { drwSkusList = Picked(); return drwSkusList.Length > 0; }
	}

	/// <summary>Verify users (bs_Verify_User) of one type.</summary>
	public class FrmVerifyUserSelect : CShipPickForm
	{
		public new string name = "";
		public string frmname = "";
		public string usertype = "";
		public DataRow[] drwsSo = new DataRow[0];

		public FrmVerifyUserSelect() { CGridColumns.Show(view, "Selected", "选择", "username", "用户中文名", "username_en", "用户英文名", "note", "备注"); }

		protected override void OnLoad(EventArgs e)
		{
			// Loading happens in OnLoad, so frmname and usertype must be set before the form is
			// shown.
			Text = frmname;
			IBizBase biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizBsVerifyUser") as IBizBase;
			Bind(First(biz.SelectByField("usertype", usertype)));
			base.OnLoad(e);
		}

		protected override bool Accept() { drwsSo = Picked(); return drwsSo.Length > 0; }
	}

	/// <summary>A free allocation (write-off) number: bought (status B), not used by a shipment yet.</summary>
	public class FrmAllocationSelect : CShipPickForm
	{
		public string soId = "";
		public string soNO = "";

		public FrmAllocationSelect()
		{
			Text = "选择核销单号";
			CGridColumns.Show(view, "Selected", "选择", "allocation_no", "核销单号", "allocation_status", "状态", "buy_user_code", "申领人", "buy_date", "申领日期");
		}

		protected override void OnLoad(EventArgs e)
		{
			IBizRpAllocationEventOperator biz = CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizRpAllocationEventOperator") as IBizRpAllocationEventOperator;
			// Only the first page of up to 1000 numbers with status B is requested.
			DataTable dt = First(biz.SearchWONo("allocation_status|B;pageindex|1;pagesize|1000;"));
			// Rows whose so_no is filled are removed, leaving only numbers that no order holds
			// yet. ISNULL makes a null so_no count as empty, so those rows stay.
			if (dt != null && dt.Columns.Contains("so_no"))
				foreach (DataRow r in dt.Select("ISNULL(so_no,'')<>''")) dt.Rows.Remove(r);
			Bind(dt);
			base.OnLoad(e);
		}

		protected override bool Accept()
		{
			DataRow[] rows = Picked();
			if (rows.Length == 0) return false;
			// Only the first picked row is used, and any other checked rows are ignored. The
			// result must have allocation_id and allocation_no columns.
			soId = rows[0]["allocation_id"].ToString();
			soNO = rows[0]["allocation_no"].ToString();
			return true;
		}
	}

	/// <summary>A service provider (forwarder, fumigation, yard).</summary>
	public class FrmOtherCustSelect : CShipPickForm
	{
		public string FormText = "";
		public string ServiceProviderType = "";
		public bool IsFumigationOrOther;
		public string cust_id = "";
		public string cust_name = "";

		public FrmOtherCustSelect() { CGridColumns.Show(view, "Selected", "选择", "cust_name", "客户名称", "cust_alias", "客户简称", "email", "邮箱", "country", "国家或地区"); }

		protected override void OnLoad(EventArgs e)
		{
			// The caption and the query both come from fields read in OnLoad, so FormText and
			// ServiceProviderType must be set before showing.
			Text = FormText;
			IBizShipVerfity biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipVerifyHeader") as IBizShipVerfity;
			Bind(First(biz.SearchOtherCust("service_type|" + ServiceProviderType + ";")));
			base.OnLoad(e);
		}

		protected override bool Accept()
		{
			DataRow[] rows = Picked();
			if (rows.Length == 0) return false;
			// As with the other single-choice pickers, only the first picked row fills cust_id and
			// cust_name.
			cust_id = rows[0]["cust_id"].ToString();
			cust_name = rows[0]["cust_name"].ToString();
			return true;
		}
	}

	/// <summary>Lines of one shipment, for a claim.</summary>
	public class FrmSelectSmSku : CShipPickForm
	{
		public bool chkstatus;
		public TextBox txtSoNo = new TextBox();
		public DataRow[] drwSkusList = new DataRow[0];

		public FrmSelectSmSku()
		{
			Text = "选择出货货物";
			txtSoNo.Dock = DockStyle.Top;
			txtSoNo.ReadOnly = true;
			Controls.Add(txtSoNo);
			CGridColumns.Show(view, "Selected", "选择", "so_no", "销售单号", "po_no", "采购单号", "materials", "石种", "sku_name_cn", "中文品名", "sku_name_en", "英文品名",
				"length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位", "price", "单价", "amount", "金额");
		}

		public void ChkStatus1()
		{
			// Every row's Selected is set to chkstatus. Before any Bind, Data is null and nothing
			// happens.
			if (Data != null) foreach (DataRow r in Data.Rows) r["Selected"] = chkstatus;
		}

		public void SelectSoid(string shipHeaderId)
		{
			IBizShip biz = CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew") as IBizShip;
			Bind(First(biz.SearchShipInfo("ship_header_id|" + shipHeaderId + ";")));
			// Called after Bind, so the freshly loaded rows take the chkstatus value.
			ChkStatus1();
		}

		protected override bool Accept() { drwSkusList = Picked(); return drwSkusList.Length > 0; }
	}

	/// <summary>Shipment lines with pieces left, to put into a box.</summary>
	public class FrmSelectSku : CShipPickForm
	{
		public string DocumentType = "";
		public DataRow[] drwSkus = new DataRow[0];

		public FrmSelectSku(string boxNo, decimal length, decimal width, decimal height, decimal netWeight, decimal area, decimal quantity, DataTable skus)
		{
			Text = "装箱货物 " + boxNo;
			CGridColumns.Show(view, "Selected", "选择", "sku_name_cn", "中文品名", "sku_name_en", "英文品名", "materials", "石种", "materials_en", "客户石种",
				"length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位",
				"finished_piece_count", "已完成片数", "surplus_piece_count", "剩余片数");
			// The caller's table is copied, so removing rows here leaves it unchanged. Rows whose
			// surplus_piece_count is null, 0 or negative are dropped: a row with 0 goes, and a row
			// with 2 stays.
			DataTable dt = skus == null ? new DataTable() : skus.Copy();
			if (dt.Columns.Contains("surplus_piece_count"))
				foreach (DataRow r in dt.Select("ISNULL(surplus_piece_count,0)<=0")) dt.Rows.Remove(r);
			Bind(dt);
		}

		protected override bool Accept() { drwSkus = Picked(); return drwSkus.Length > 0; }
	}

	/// <summary>Print options: which PO numbers to print.</summary>
	public class frmPrintSet : CShipPickForm
	{
		public Hashtable HtPoNo = new Hashtable();
		public string ParamString = "";

		public frmPrintSet() { Text = "打印设置"; CGridColumns.Show(view, "Selected", "选择", "po_no", "采购订单号"); }

		public DialogResult ShowForm()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("po_no");
			// Each key of HtPoNo becomes one row, in whatever order the hashtable yields its keys.
			foreach (object k in HtPoNo.Keys) dt.Rows.Add(k.ToString());
			Bind(dt);
			return ShowDialog();
		}

		protected override bool Accept()
		{
			string nos = "";
			// Checked numbers are joined by commas, so A and B give po_no|A,B;. With none checked,
			// ParamString is empty.
			foreach (DataRow r in Data.Select("Selected = true")) nos += (nos == "" ? "" : ",") + r["po_no"];
			ParamString = nos == "" ? "" : "po_no|" + nos + ";";
			// Returning true closes with OK even when nothing is checked, so the focused-row
			// fallback of Picked plays no part here.
			return true;
		}
	}
}
