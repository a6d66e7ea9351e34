// Written for this project: the shipment editor of the new model (menu "sm.ShippingEditNEW"), which the first commit
// opens from the claim list, ship progress and the verify list but does not contain, in its plainest working form:
// the sm_ship_header_new fields, its sm_ship_sku_new lines picked from the sale order, boxes (FrmNewBox), save, delete, print.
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
using PrivoVik.Shipping.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.Shipping.Client
{
	/// <summary>
	/// Edits one shipment header and its SKU lines, held together in a single DataSet that LoadData
	/// fills either by loading a stored id or by starting a blank header with an optional sale
	/// order number. The header editors are copied into the header row by ReadEditors before lines
	/// are added and before saving. A ColumnChanged handler keeps each line's amount equal to
	/// quantity times price, and the header total is the sum of those amounts. SaveData sends only
	/// the DataSet's changes and then reloads the shipment from the server. Boxes, print and delete
	/// act only on a header that is no longer in the Added state, which means it has been saved.
	/// </summary>
	public class frmShippingEditNew : frmBase
	{
		private DataSet dsShip;
		private TableLayoutPanel tlpHeader;
		private GridControl grdSku;
		private GridView grvSku;
		private ToolStrip tlsShip;
		private TextBox txtShipNo, txtSoNo, txtInvoiceNo, txtCustName, txtCurrency, txtRemark;
		private DateTimePicker dtpShipDate;
		private Label lblAmount;

		/// <summary>
		/// Each read asks CApp.CreateObject for the object again; bizShip and bizHeader name the
		/// same server class through two interfaces.
		/// </summary>
		private IBizShip bizShip
		{
			get { return CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew") as IBizShip; }
		}

		private IBizBase bizHeader
		{
			get { return CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipHeaderNew") as IBizBase; }
		}

		private IBizBase bizSku
		{
			get { return CApp.CreateObject("PrivoVik.Shipping.Server.CBizSmShipSkuNew") as IBizBase; }
		}

		public frmShippingEditNew()
		{
			this.Text = "出货单";
			this.Tag = "sm.ShippingEditNEW";
			tlsShip = new ToolStrip();
			// Each button carries a tag string; Init passes the whole tool strip with the form's
			// Tag to the permission check.
			AddButton("保存", "btnSave", delegate { SaveData(); });
			AddButton("选择货物", "btnAddSku", delegate { AddSku(); });
			AddButton("删除货物", "btnDelSku", delegate { DeleteSku(); });
			AddButton("装箱", "btnBox", delegate { OpenBoxes(); });
			AddButton("打印", "btnPrint", delegate { PrintData(); });
			AddButton("删除", "btnDelete", delegate { DeleteData(); });
			AddButton("关闭", "btnClose", delegate { this.Close(); });
			tlpHeader = new TableLayoutPanel();
			// Field adds a label and then an editor, so four columns hold two fields per row; the
			// eight fields fill four rows.
			tlpHeader.ColumnCount = 4;
			tlpHeader.AutoSize = true;
			tlpHeader.Dock = DockStyle.Top;
			txtShipNo = Field("出货单号", new TextBox());
			txtShipNo.ReadOnly = true;
			dtpShipDate = Field("出货日期", new DateTimePicker());
			dtpShipDate.Format = DateTimePickerFormat.Custom;
			dtpShipDate.CustomFormat = "yyyy-MM-dd";
			txtSoNo = Field("销售单号", new TextBox());
			txtInvoiceNo = Field("发票号", new TextBox());
			txtCustName = Field("客户", new TextBox());
			txtCustName.ReadOnly = true;
			txtCurrency = Field("币种", new TextBox());
			txtRemark = Field("唛头", new TextBox());
			lblAmount = Field("出货金额", new Label());
			grdSku = new GridControl();
			grdSku.MainView = grvSku = new GridView();
			CGridColumns.Show(grvSku, "sku_index", "序号", "po_no", "采购订单号", "materials", "石种", "sku_name_cn", "中文品名", "sku_name_en", "英文品名",
				"length", "长度", "width", "宽度", "height", "厚度", "quantity", "数量", "quantity_uom", "计量单位", "price", "单价", "amount", "金额",
				"package_no", "箱号", "container_no", "柜号", "gross_weight", "毛重", "net_weight", "净重");
			grdSku.Dock = DockStyle.Fill;
			// The fill grid is added first and the toolbar last, because WinForms docks the
			// last-added control first: the toolbar takes the top edge, the header sits below it
			// and the grid gets the rest.
			this.Controls.Add(grdSku);
			this.Controls.Add(tlpHeader);
			this.Controls.Add(tlsShip);
		}

		private void AddButton(string text, string tag, EventHandler click)
		{
			ToolStripButton btn = new ToolStripButton(text);
			btn.Tag = tag;
			btn.Click += click;
			tlsShip.Items.Add(btn);
		}

		/// <summary>
		/// Returns the editor with its own type so the caller can set its properties straight away.
		/// </summary>
		private T Field<T>(string label, T editor) where T : Control
		{
			Label lbl = new Label();
			lbl.Text = label;
			lbl.AutoSize = true;
			tlpHeader.Controls.Add(lbl);
			tlpHeader.Controls.Add(editor);
			return editor;
		}

		/// <summary>
		/// Null before a set exists or when it holds no header row; ReadEditors and others index it
		/// directly and rely on LoadData having filled the set.
		/// </summary>
		private DataRow Header
		{
			get { return dsShip == null || dsShip.Tables["sm_ship_header_new"].Rows.Count == 0 ? null : dsShip.Tables["sm_ship_header_new"].Rows[0]; }
		}

		private DataTable Skus { get { return dsShip.Tables["sm_ship_sku_new"]; } }

		public override void Init(string args)
		{
			base.Init(args);
			CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlsShip);
		}

		public override void LoadData(string args)
		{
			base.LoadData(args);
			// A missing or empty ship_header_id starts a new shipment, prefilled with sono when
			// that key is present.
			Hashtable ht = CUtil.ParseFormArgs(args ?? "");
			if (ht.Contains("ship_header_id") && ht["ship_header_id"].ToString() != "")
				Open(ht["ship_header_id"].ToString());
			else
				NewShip(ht.Contains("sono") ? ht["sono"].ToString() : "");
		}

		private void Empty()
		{
			// The four typed sets are merged into one so that header, lines, boxes and box details
			// share one GetChanges and one AcceptChanges.
			dsShip = new CDsSmShipHeaderNew();
			dsShip.Merge(new CDsSmShipSkuNew());
			dsShip.Merge(new CDsSmShipListNew());
			dsShip.Merge(new CDsSmShipBoxDetailNew());
			// Attached on every rebuild, because each call discards the old lines table and the
			// handler would otherwise be lost.
			Skus.ColumnChanged += SkuChanged;
		}

		/// <summary>A line's amount follows quantity times price, as in the first-commit shipment editor (CalAmountsku).</summary>
		private void SkuChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Example: quantity 3 and price 12.5 give amount 37.5. Writing amount raises this
			// event again, but the first check returns. If either value is null, amount keeps its
			// old value and only the total is refreshed.
			if (e.Column.ColumnName != "quantity" && e.Column.ColumnName != "price") return;
			if (e.Row["quantity"] != DBNull.Value && e.Row["price"] != DBNull.Value)
				e.Row["amount"] = Convert.ToDecimal(e.Row["quantity"]) * Convert.ToDecimal(e.Row["price"]);
			ShowAmount();
		}

		private void Open(string shipHeaderId)
		{
			Empty();
			dsShip.Merge(bizHeader.SelectById(shipHeaderId));
			dsShip.Merge(bizSku.SelectByField("ship_header_id", shipHeaderId));
			foreach (string box in new[] { "CBizSmShipListNew", "CBizSmShipBoxDetailNew" })
				dsShip.Merge(((IBizBase)CApp.CreateObject("PrivoVik.Shipping.Server." + box)).SelectByField("ship_header_id", shipHeaderId));
			// Marks every loaded row Unchanged, so a later GetChanges carries only the user's
			// edits.
			dsShip.AcceptChanges();
			// A missing header, for example one deleted elsewhere, leads to a blank new shipment
			// instead of an empty form.
			if (Header == null)
			{
				CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除！");
				NewShip("");
				return;
			}
			ShowData();
		}

		private void NewShip(string soNo)
		{
			Empty();
			DataRow h = dsShip.Tables["sm_ship_header_new"].NewRow();
			// The id is made on the client; ship_header_no stays empty until the first save
			// assigns it.
			h["ship_header_id"] = CUtil.NewId();
			h["ship_date"] = DateTime.Today;
			h["so_no"] = soNo;
			h["ship_state"] = "0";
			h["input_date"] = DateTime.Now;
			h["input_user_id"] = CApp.CurrentSession.UserId;
			h["input_user_code"] = CApp.CurrentSession.UserCode;
			h["input_office_id"] = CApp.CurrentSession.OfficeID;
			dsShip.Tables["sm_ship_header_new"].Rows.Add(h);
			ShowData();
		}

		private void ShowData()
		{
			DataRow h = Header;
			txtShipNo.Text = h["ship_header_no"].ToString();
			// A null date shows today's date, and ReadEditors writes that value back on the next
			// save.
			dtpShipDate.Value = h["ship_date"] == DBNull.Value ? DateTime.Today : (DateTime)h["ship_date"];
			txtSoNo.Text = h["so_no"].ToString();
			txtInvoiceNo.Text = h["invoice_no"].ToString();
			txtCustName.Text = h["cust_name"].ToString();
			txtCurrency.Text = h["ship_currency"].ToString();
			txtRemark.Text = h["marks"].ToString();
			grdSku.DataSource = Skus;
			ShowAmount();
		}

		/// <summary>
		/// Deleted rows are skipped because their current values cannot be read; null amounts add
		/// nothing. Example: 37.5, null and 10 give 47.50.
		/// </summary>
		private decimal SkuAmount()
		{
			decimal sum = 0;
			foreach (DataRow r in Skus.Rows)
				if (r.RowState != DataRowState.Deleted && r["amount"] != DBNull.Value) sum += Convert.ToDecimal(r["amount"]);
			return sum;
		}

		private void ShowAmount() { lblAmount.Text = SkuAmount().ToString("0.00"); }

		private void ReadEditors()
		{
			DataRow h = Header;
			// Only the date part is stored; the picker's time of day is dropped.
			h["ship_date"] = dtpShipDate.Value.Date;
			h["so_no"] = txtSoNo.Text.Trim();
			h["invoice_no"] = txtInvoiceNo.Text.Trim();
			h["ship_currency"] = txtCurrency.Text.Trim();
			h["marks"] = txtRemark.Text;
			// The stored total is recomputed on every read, so it always matches the lines that
			// are not deleted.
			h["ship_amount"] = SkuAmount();
		}

		/// <summary>Adds the open lines of the sale order that are not in the shipment yet.</summary>
		private void AddSku()
		{
			// Runs first so that a sale order number just typed is the one checked and searched.
			ReadEditors();
			if (Header["so_no"].ToString() == "")
			{
				CMsgUtil.ShowMessage("请先输入销售单号！");
				return;
			}
			// Sends a key|value; string, for example so_no|S1;ship_header_id|42;.
			DataSet ds = bizShip.SearchSvSku("so_no|" + Header["so_no"] + ";ship_header_id|" + Header["ship_header_id"] + ";");
			if (ds == null || ds.Tables.Count == 0) return;
			foreach (DataRow src in ds.Tables[0].Rows)
			{
				// Lines whose so_sku_id is already present are skipped. Quotes are doubled for the
				// filter syntax, so A'1 is matched as 'A''1'.
				if (src.Table.Columns.Contains("so_sku_id") && Skus.Select("so_sku_id='" + src["so_sku_id"].ToString().Replace("'", "''") + "'").Length > 0) continue;
				DataRow r = Skus.NewRow();
				// Only columns that exist in both tables are copied, matched by name.
				foreach (DataColumn c in src.Table.Columns)
					if (Skus.Columns.Contains(c.ColumnName)) r[c.ColumnName] = src[c];
				r["sm_ship_sku_id"] = CUtil.NewId();
				r["ship_header_id"] = Header["ship_header_id"];
				// pieces to pack (FrmNewBox): the order line's pieces, else its quantity; none packed yet
				if (r["pcs"] == DBNull.Value) r["pcs"] = r["piece"] != DBNull.Value ? r["piece"] : r["quantity"];
				// Example: piece null and quantity 5 give pcs 5, finished 0 and surplus 5.
				r["finished_piece_count"] = 0;
				r["surplus_piece_count"] = r["pcs"];
				Skus.Rows.Add(r);
				// The customer comes from the first source row while the header has none; later
				// rows do not overwrite it.
				if (Header["cust_id"] == DBNull.Value && src.Table.Columns.Contains("cust_id"))
				{
					Header["cust_id"] = src["cust_id"];
					if (src.Table.Columns.Contains("cust_name")) Header["cust_name"] = src["cust_name"];
				}
			}
			ShowData();
		}

		private void DeleteSku()
		{
			DataRow r = grvSku.GetFocusedDataRow();
			if (r == null) return;
			// A line added in this session disappears at once; a loaded line is only marked
			// deleted, so the next save sends the delete.
			r.Delete();
			ShowAmount();
		}

		public bool SaveData()
		{
			// Commits the grid's pending cell edit into the table before it is read.
			grvSku.UpdateCurrentRow();
			ReadEditors();
			if (Header["so_no"].ToString() == "")
			{
				CMsgUtil.ShowMessage("销售单号不能为空！");
				return false;
			}
			// Select() returns no deleted rows, so deleting every line also blocks the save.
			if (Skus.Select().Length == 0)
			{
				CMsgUtil.ShowMessage("请选择出货货物！");
				return false;
			}
			if (Header["ship_header_no"].ToString() == "")
				Header["ship_header_no"] = CBillSequenceUtil.GetBillSequence("sm_no", CApp.CurrentSession.OfficeID, string.Empty);
			Header["last_modifier_date"] = DateTime.Now;
			Header["last_modifier_id"] = CApp.CurrentSession.UserId;
			DataSet changes = dsShip.GetChanges();
			if (changes == null) return true;
			DataSet saved = bizShip.SaveData(changes);
			if (saved == null)
			{
				CMsgUtil.ShowMessage("保存失败！");
				return false;
			}
			// Reloading replaces the whole set with the server's rows and leaves them Unchanged.
			Open(Header["ship_header_id"].ToString());
			return true;
		}

		private void DeleteData()
		{
			// An unsaved header has nothing on the server to delete, so the call does nothing.
			if (Header == null || Header.RowState == DataRowState.Added) return;
			if (MessageBox.Show("确定删除该出货单？", this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// The form closes only when the server reports success; otherwise it stays open
			// without a message.
			if (bizShip.DeleteShippingList(Header["ship_header_id"].ToString()))
				this.Close();
		}

		private void OpenBoxes()
		{
			if (Header == null || Header.RowState == DataRowState.Added)
			{
				CMsgUtil.ShowMessage("请先保存出货单！");
				return;
			}
			FrmNewBox frm = new FrmNewBox(false, Header["ship_header_id"].ToString());
			// the set is made before the dialog loads (its Load reads it); a new box starts with zero sizes, which adding goods reads
			foreach (string col in new[] { "length", "width", "high", "net_weight", "area", "quantity" })
				frm.DsSmList.Tables["sm_ship_list_new"].Columns[col].DefaultValue = 0m;
			frm.DocumentType = Header["document_type"].ToString();
			// These are this form's own tables, not copies, so any change the dialog makes to them
			// is part of dsShip, and the SaveData after OK sends it.
			frm.dt = Skus;
			frm.dtBoxList = dsShip.Tables["sm_ship_list_new"];
			frm.dtAllBoxSku = dsShip.Tables["sm_ship_box_detail_new"];
			if (frm.ShowDialog() == DialogResult.OK) SaveData();
		}

		private void PrintData()
		{
			if (Header == null || Header.RowState == DataRowState.Added) return;
			DataSet ds = bizShip.GetPrintData("ship_header_id|" + Header["ship_header_id"] + ";");
			if (ds == null || ds.Tables.Count == 0)
			{
				CMsgUtil.ShowMessage("对不起,未找到相应数据!");
				return;
			}
			Dictionary<string, string> p = new Dictionary<string, string>();
			p.Add("User", CApp.CurrentSession.UserName);
			// Holds only the short date, not the time.
			p.Add("Time", DateTime.Now.ToShortDateString());
			Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Shipping", p, ds) as Form;
			// If the preview cannot be created as a Form, nothing opens and no message is shown.
			if (frm != null) MainFrom.AddForm(frm);
		}
	}
}
