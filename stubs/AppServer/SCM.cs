// The application-server stand-in written for this project: the non-entity calls of the purchasing screens (039):
// CBizPurchaseOrderOperator (list, load/save, confirm, delete, SKU pickers from sale-order and query-price lines,
// print data, lines to shipping), CBizQueryPriceOperator (list, load/save, lock, delete, quotation-line pickers,
// price compare, purchase history, last prices) and CBizReportPurchase. Entity calls (CBizScmPoHeader,
// CBizScmQpSku, CBizPoSkuHistory ...) go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using PrivoVik.Common;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class SCM
	{
		/// <summary>"key|value;key|value" as a dictionary; empty values are left out.</summary>
		private static Dictionary<string, string> Params(Call c)
		{
			string filter = c.Str("filters") ?? c.Str("filter") ?? "";
			Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pair in filter.Split(';'))
			{
				int bar = pair.IndexOf('|');
				if (bar > 0 && pair.Substring(bar + 1).Trim().Length > 0)
					p[pair.Substring(0, bar).Trim()] = pair.Substring(bar + 1).Trim();
			}
			return p;
		}

		/// <summary>No filter value, or the text holds it (any of its ","-separated parts).</summary>
		private static bool Like(Dictionary<string, string> p, string key, params object[] values)
		{
			string v;
			return !p.TryGetValue(key, out v) || v.Split(',').Any(part => values.Any(x => Text(x).IndexOf(part.Trim(), StringComparison.OrdinalIgnoreCase) >= 0));
		}

		/// <summary>No filter value, or the value equals it (or one of its ","/";"-separated values).</summary>
		private static bool Is(Dictionary<string, string> p, string key, object value)
		{
			string v;
			return !p.TryGetValue(key, out v) || v.Split(',', ';').Any(x => string.Equals(x.Trim(), Text(value), StringComparison.OrdinalIgnoreCase));
		}

		private static bool InRange(Dictionary<string, string> p, string fromKey, string toKey, object value)
		{
			string s;
			DateTime d, v;
			bool has = value is DateTime || DateTime.TryParse(Text(value), out v);
			v = value is DateTime ? (DateTime)value : (DateTime.TryParse(Text(value), out v) ? v : DateTime.MinValue);
			if (p.TryGetValue(fromKey, out s) && DateTime.TryParse(s, out d) && (!has || v < d.Date)) return false;
			if (p.TryGetValue(toKey, out s) && DateTime.TryParse(s, out d) && (!has || v >= d.Date.AddDays(1))) return false;
			return true;
		}

		/// <summary>Sorted by index_field/index_type (default: the given column, newest first), paged; Tables[0] rows, Tables[1] count.</summary>
		private static DataSet Page(DataTable schema, List<DataRow> rows, Dictionary<string, string> p, string defaultField)
		{
			string field, type, s;
			if (!p.TryGetValue("index_field", out field) || !schema.Columns.Contains(field)) field = defaultField;
			bool desc = !p.TryGetValue("index_type", out type) || !type.Equals("asc", StringComparison.OrdinalIgnoreCase);
			if (field != null)
			{
				rows = rows.OrderBy(r => r[field], Comparer<object>.Create(Crud.Compare)).ToList();
				if (desc) rows.Reverse();
			}
			int total = rows.Count, size, index;
			if (p.TryGetValue("pagesize", out s) && int.TryParse(s, out size) && size > 0)
			{
				index = p.TryGetValue("pageindex", out s) && int.TryParse(s, out index) && index > 0 ? index : 1;
				rows = rows.Skip((index - 1) * size).Take(size).ToList();
			}
			DataSet ds = new DataSet();
			DataTable t = schema.Clone();
			t.PrimaryKey = null;
			ds.Tables.Add(t);
			foreach (DataRow r in rows) t.ImportRow(r);
			DataTable count = ds.Tables.Add("total");
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
			ds.AcceptChanges();
			return ds;
		}

		private static string[] Ids(string list)
		{
			return (list ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().Trim('\'')).ToArray();
		}

		private static List<DataRow> ByIds(DataTable t, string column, IEnumerable<string> ids)
		{
			HashSet<string> set = new HashSet<string>(ids, StringComparer.OrdinalIgnoreCase);
			return Live(t).Where(r => set.Contains(Text(r[column]))).ToList();
		}

		/// <summary>A result table: the columns of the given tables (first one wins), filled by the row makers.</summary>
		private static DataTable Joined(string name, params DataTable[] tables)
		{
			DataTable t = new DataTable(name);
			foreach (DataTable s in tables)
				foreach (DataColumn col in s.Columns)
					if (!t.Columns.Contains(col.ColumnName)) t.Columns.Add(col.ColumnName, col.DataType);
			return t;
		}

		private static void Fill(DataRow to, DataRow from)
		{
			if (from == null) return;
			foreach (DataColumn col in from.Table.Columns)
				if (to.Table.Columns.Contains(col.ColumnName) && to[col.ColumnName] is DBNull)
					to[col.ColumnName] = from[col];
		}

		private static void Stamp(DataRow row, Call c, string prefix, string codeSuffix, string officeSuffix)
		{
			ISession s = c.Session;
			row[prefix + "_user_id"] = s == null ? (object)DBNull.Value : s.UserId;
			row[prefix + "_user_" + codeSuffix] = s == null ? (object)DBNull.Value : (codeSuffix == "name" ? s.UserName : s.UserCode);
			if (officeSuffix != null) row[prefix + "_office_" + officeSuffix] = s == null ? (object)DBNull.Value : (officeSuffix == "id" ? s.OfficeID : s.OfficeCode);
		}

		/// <summary>The header of the table and its rows of the id, the lines of the id and (optionally) more tables.</summary>
		private static DataSet Bill(Call c, string header, string key, string id, params string[] lines)
		{
			DataSet ds = new DataSet();
			DataTable h = c.Store[header];
			ds.Merge(Crud.Result(h, Crud.Matching(h, h.Columns[key], id ?? ""), null));
			foreach (string l in lines)
			{
				DataTable t = c.Store[l];
				ds.Merge(Crud.Result(t, Crud.Matching(t, t.Columns[key], id ?? ""), null));
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Saves a bill's changes; a number already used by another bill is refused.</summary>
		private static DataSet SaveBill(Call c, DataSet ds, string header, string key, string noColumn, string what)
		{
			if (ds == null || !ds.Tables.Contains(header)) throw new CallException("No " + what + " to save.");
			DataTable stored = c.Store[header];
			foreach (DataRow r in ds.Tables[header].Rows)
			{
				if (r.RowState == DataRowState.Deleted) continue;
				string no = Text(r[noColumn]);
				if (no != "" && Live(stored).Any(s => Text(s[noColumn]).Equals(no, StringComparison.OrdinalIgnoreCase) && Text(s[key]) != Text(r[key])))
					throw new CallException("The " + what + " number " + no + " exists already.");
			}
			return Crud.Update(c.Store, ds);
		}

		// ---- CBizPurchaseOrderOperator ----

		/// <summary>
		/// The purchase order list by the FrmPurchaseOrderFilter keys (po_no, so_no, supplier, currency, signer, signer_office_id,
		/// sign/confirm dates, confirm, marks, document_type), sorted and paged: Tables[0] scm_po_header rows, Tables[1] the count.
		/// </summary>
		[Serves("CBizPurchaseOrderOperator::SearchOrder")]
		public static DataSet SearchOrder(Call c)
		{
			DataTable t = c.Store["scm_po_header"];
			Dictionary<string, string> p = Params(c);
			List<DataRow> rows = Live(t).Where(r => Like(p, "po_no", r["po_no"]) && Like(p, "so_no", r["so_no"])
				&& (Is(p, "supplier", r["supplier_id"]) || Like(p, "supplier", r["supplier_name"])) && Is(p, "currency", r["currency"])
				&& Is(p, "signer", r["signer_id"]) && Is(p, "signer_office_id", r["signer_office_id"])
				&& InRange(p, "sign_date_from", "sign_date_to", r["sign_date"]) && InRange(p, "confirm_date_from", "confirm_date_to", r["confirmed_date"])
				&& Is(p, "confirm", Text(r["confirmed"]) == "" ? "F" : r["confirmed"]) && Like(p, "marks", r["marks"]) && Is(p, "document_type", r["document_type"])).ToList();
			return Page(t, rows, p, "input_date");
		}

		/// <summary>A purchase order: scm_po_header, its scm_po_sku lines and their extra costs (bs_sku_biz_cost of biz type Po).</summary>
		[Serves("CBizPurchaseOrderOperator::GetOrderById")]
		public static DataSet GetOrderById(Call c)
		{
			DataSet ds = Bill(c, "scm_po_header", "po_id", c.Str("poId"), "scm_po_sku");
			DataTable cost = c.Store["bs_sku_biz_cost"];
			ds.Merge(Crud.Result(cost, Live(cost).Where(r => Text(r["biz_id"]) == c.Str("poId") && Text(r["biz_type"]) == "Po").ToList(), null));
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Confirms or unconfirms the orders (confirmed, confirmed_user/office, confirmed_date).</summary>
		[Serves("CBizPurchaseOrderOperator::ConfirmOrder")]
		public static void ConfirmOrder(Call c)
		{
			bool confirm = Convert.ToBoolean(c["confirm"]);
			foreach (DataRow r in ByIds(c.Store["scm_po_header"], "po_id", Ids(c.Str("poIds"))))
			{
				r["confirmed"] = confirm ? "T" : "F";
				if (confirm)
				{
					Stamp(r, c, "confirmed", "code", "id");
					r["confirmed_office_code"] = c.Session == null ? (object)DBNull.Value : c.Session.OfficeCode;
					r["confirmed_date"] = DateTime.Now;
				}
				else
					foreach (string col in new[] { "confirmed_user_id", "confirmed_user_code", "confirmed_office_id", "confirmed_office_code", "confirmed_date" })
						r[col] = DBNull.Value;
			}
			c.Store.Save();
		}

		/// <summary>Deletes the orders with their lines and costs; a confirmed order is refused.</summary>
		[Serves("CBizPurchaseOrderOperator::DeleteOrder")]
		public static void DeleteOrder(Call c)
		{
			string[] ids = Ids(c.Str("poIds"));
			List<DataRow> headers = ByIds(c.Store["scm_po_header"], "po_id", ids);
			DataRow confirmed = headers.FirstOrDefault(r => Text(r["confirmed"]) == "T");
			if (confirmed != null) throw new CallException("The purchase order " + Text(confirmed["po_no"]) + " is confirmed and cannot be deleted.");
			foreach (DataRow r in ByIds(c.Store["scm_po_sku"], "po_id", ids)) r.Delete();
			foreach (DataRow r in ByIds(c.Store["bs_sku_biz_cost"], "biz_id", ids)) r.Delete();
			foreach (DataRow r in headers) r.Delete();
			c.Store.Save();
		}

		/// <summary>Saves the changes of an order (header, lines, costs); returns the saved set. A used number is refused.</summary>
		[Serves("CBizPurchaseOrderOperator::SaveData")]
		public static DataSet SavePurchaseOrder(Call c)
		{
			return SaveBill(c, c["dsQuotation"] as DataSet, "scm_po_header", "po_id", "po_no", "purchase order");
		}

		/// <summary>Sale-order lines (so_sku with so_no and the customer of their order) by so_no, materials, sku name; paged.</summary>
		[Serves("CBizPurchaseOrderOperator::SearchSoSku")]
		[Serves("CBizPurchaseOrderOperator::SearchSoSkuId")]
		public static DataSet SearchSoSku(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable sku = c.Store["so_sku"], header = c.Store["so_header"];
			DataTable t = Joined("so_sku", sku, header);
			Dictionary<string, DataRow> heads = Live(header).GroupBy(h => Text(h["so_id"])).ToDictionary(g => g.Key, g => g.First());
			foreach (DataRow s in Live(sku))
			{
				DataRow h;
				heads.TryGetValue(Text(s["so_id"]), out h);
				if (!Like(p, "so_no", h == null ? "" : h["so_no"]) || !Like(p, "materials", s["materials"]) || !Like(p, "sku_name", s["sku_name_cn"], s["sku_name_en"])
					|| !Is(p, "so_sku_id", s["so_sku_id"]) || !Is(p, "so_id", s["so_id"]))
					continue;
				DataRow r = t.NewRow();
				Fill(r, s);
				Fill(r, h);
				t.Rows.Add(r);
			}
			return Page(t, Live(t), p, null);
		}

		/// <summary>Query-price lines of saved query prices with their number and supplier, by qp_no, supplier, materials; paged.</summary>
		[Serves("CBizPurchaseOrderOperator::SearchQpSku")]
		[Serves("CBizPurchaseOrderOperator::SearchQpSkuId")]
		public static DataSet SearchPoQpSku(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable t = QpLines(c, true);
			List<DataRow> rows = Live(t).Where(r => Like(p, "qp_no", r["qp_no"]) && Like(p, "materials", r["materials"])
				&& (Is(p, "supplier", r["supplier_id"]) || Like(p, "supplier", r["supplier_name"])) && Is(p, "qp_sku_id", r["qp_sku_id"])).ToList();
			return Page(t, rows, p, null);
		}

		/// <summary>Sale orders (so_header) by so_no and customer; paged.</summary>
		[Serves("CBizPurchaseOrderOperator::SearchSoNO")]
		public static DataSet SearchSoNO(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable t = c.Store["so_header"];
			return Page(t, Live(t).Where(r => Like(p, "so_no", r["so_no"])).ToList(), p, "so_no");
		}

		/// <summary>The order to print: scm_po_header and scm_po_sku.</summary>
		[Serves("CBizPurchaseOrderOperator::GetPurchasePrintData")]
		public static DataSet GetPurchasePrintData(Call c)
		{
			return Bill(c, "scm_po_header", "po_id", c.Str("poId"), "scm_po_sku");
		}

		/// <summary>
		/// Lines to shipping: "add" marks the order's product lines as ready to ship (freight_status P1; no screen
		/// reads the mark: the shipping pickers list an order's lines by its sale order); "del" takes back those not shipped yet (P1 -> empty); a line already shipped (P2) stays.
		/// </summary>
		[Serves("CBizPurchaseOrderOperator::PoSkuToShipMent")]
		public static void PoSkuToShipMent(Call c)
		{
			bool add = string.Equals(c.Str("opertype"), "add", StringComparison.OrdinalIgnoreCase);
			foreach (DataRow r in ByIds(c.Store["scm_po_sku"], "po_id", new[] { c.Str("poid") ?? "" }))
			{
				if (Text(r["project_type"]) == "P") continue;
				if (add && Text(r["freight_status"]) == "") r["freight_status"] = "P1";
				else if (!add && Text(r["freight_status"]) == "P1") r["freight_status"] = DBNull.Value;
			}
			c.Store.Save();
		}

		// ---- CBizQueryPriceOperator ----

		/// <summary>The query-price list by qp_no, supplier (id), supplier_name, locked, querier, qp_date range; Tables[0] rows, Tables[1] count.</summary>
		[Serves("CBizQueryPriceOperator::SearchOrder")]
		public static DataSet SearchQueryPrice(Call c)
		{
			DataTable t = c.Store["scm_qp_header"];
			Dictionary<string, string> p = Params(c);
			List<DataRow> rows = Live(t).Where(r => Like(p, "qp_no", r["qp_no"]) && Is(p, "supplier", r["supplier_id"]) && Like(p, "supplier_name", r["supplier_name"])
				&& Is(p, "locked", Text(r["locked"]) == "" ? "F" : r["locked"]) && Like(p, "querier_name", r["querier_name"])
				&& InRange(p, "qp_date_from", "qp_date_to", r["qp_date"])).ToList();
			return Page(t, rows, p, "input_date");
		}

		[Serves("CBizQueryPriceOperator::GetOrderById")]
		[Serves("CBizQueryPriceOperator::GetQueryPricePrintData")]
		public static DataSet GetQueryPrice(Call c)
		{
			return Bill(c, "scm_qp_header", "qp_id", c.Str("qpId"), "scm_qp_sku");
		}

		/// <summary>Locks (confirms) or unlocks the query prices (locked, locked_user/office, locked_date).</summary>
		[Serves("CBizQueryPriceOperator::LockOrder")]
		public static void LockOrder(Call c)
		{
			bool locked = Convert.ToBoolean(c["locked"]);
			foreach (DataRow r in ByIds(c.Store["scm_qp_header"], "qp_id", Ids(c.Str("qpIds"))))
			{
				r["locked"] = locked ? "T" : "F";
				Stamp(r, c, "locked", "name", "id");
				r["locked_office_name"] = c.Session == null ? (object)DBNull.Value : c.Session.OfficeCode;
				r["locked_date"] = DateTime.Now;
			}
			c.Store.Save();
		}

		/// <summary>Deletes the query prices with their lines; a locked one is refused.</summary>
		[Serves("CBizQueryPriceOperator::DeleteOrder")]
		public static void DeleteQueryPrice(Call c)
		{
			string[] ids = Ids(c.Str("qpIds"));
			List<DataRow> headers = ByIds(c.Store["scm_qp_header"], "qp_id", ids);
			DataRow locked = headers.FirstOrDefault(r => Text(r["locked"]) == "T");
			if (locked != null) throw new CallException("The query price " + Text(locked["qp_no"]) + " is locked and cannot be deleted.");
			foreach (DataRow r in ByIds(c.Store["scm_qp_sku"], "qp_id", ids)) r.Delete();
			foreach (DataRow r in headers) r.Delete();
			c.Store.Save();
		}

		[Serves("CBizQueryPriceOperator::SaveData")]
		public static DataSet SaveQueryPrice(Call c)
		{
			return SaveBill(c, c["dsQueryPrice"] as DataSet, "scm_qp_header", "qp_id", "qp_no", "query price");
		}

		/// <summary>
		/// scm_qp_sku lines joined with their header. withHeader: the lines of saved query prices (header fields filled in);
		/// otherwise the opening data imported without a header (its own supplier/quality/date columns).
		/// </summary>
		private static DataTable QpLines(Call c, bool withHeader)
		{
			DataTable sku = c.Store["scm_qp_sku"], header = c.Store["scm_qp_header"];
			DataTable t = Joined("scm_qp_sku", sku, header);
			foreach (string extra in new[] { "supp", "quanlity" })
				if (!t.Columns.Contains(extra)) t.Columns.Add(extra, typeof(string));
			Dictionary<string, DataRow> heads = Live(header).GroupBy(h => Text(h["qp_id"])).ToDictionary(g => g.Key, g => g.First());
			foreach (DataRow s in Live(sku))
			{
				DataRow h;
				if (heads.TryGetValue(Text(s["qp_id"]), out h) != withHeader) continue;
				DataRow r = t.NewRow();
				if (h != null)
				{
					// the header's supplier, quality and date describe the saved query price
					foreach (string col in new[] { "supplier_name", "quality", "qp_date" }) r[col] = h[col];
				}
				Fill(r, s);
				Fill(r, h);
				r["supp"] = r["supplier_name"];
				r["quanlity"] = r["quality"];
				t.Rows.Add(r);
			}
			return t;
		}

		private static IEnumerable<DataRow> Compare(DataTable t, Dictionary<string, string> p)
		{
			return Live(t).Where(r => (Is(p, "supplier", r["supplier_id"]) || Like(p, "supplier", r["supplier_name"])) && Like(p, "qpno", r["qp_no"])
				&& Like(p, "materials", r["materials"]) && Like(p, "skuname", r["sku_name_en"]) && Like(p, "length", r["length"]) && Like(p, "width", r["width"])
				&& Like(p, "height", r["height"]) && InRange(p, "factory_quote_date_from", "factory_quote_date_to", r["factory_quote_date"] is DBNull ? r["qp_date"] : r["factory_quote_date"])
				&& Like(p, "qtno", r["qt_no"]) && Like(p, "skuindex", r["sku_index"]) && Like(p, "querier_name", r["querier_name"])
				&& Like(p, "scm_qp_header.quality", r["quality"]) && Is(p, "is_project", Text(r["is_project"]) == "" ? "F" : r["is_project"])
				&& Is(p, "is_restore", Text(r["is_restore"]) == "" ? "F" : r["is_restore"]));
		}

		/// <summary>Price compare over the lines of saved query prices (FrmQueryPriceCompare keys); newest first, paged.</summary>
		[Serves("CBizQueryPriceOperator::SearchQpSku")]
		public static DataSet SearchQpSku(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable t = QpLines(c, true);
			return Page(t, Compare(t, p).ToList(), p, "qp_date");
		}

		/// <summary>Price compare over the imported opening data (lines without a query price).</summary>
		[Serves("CBizQueryPriceOperator::SearchQpSku2")]
		public static DataSet SearchQpSku2(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable t = QpLines(c, false);
			return Page(t, Compare(t, p).ToList(), p, "qp_date");
		}

		/// <summary>
		/// Quotation lines (qt_sku with qt_no of their quotation) by qt_no, materials, project_type (P projects, S lines), qt ids; the columns the
		/// query-price editor copies from are all present. Paged.
		/// </summary>
		[Serves("CBizQueryPriceOperator::SearchQuoteSku")]
		[Serves("CBizQueryPriceOperator::SearchQuoteSkuId")]
		[Serves("CBizQueryPriceOperator::SearchQuoteSkuList")]
		[Serves("CBizQueryPriceOperator::SearchQuoteSkuUnPorject")]
		public static DataSet SearchQuoteSku(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable sku = c.Store["qt_sku"], header = c.Store["qt_header"];
			DataTable t = Joined("qt_sku", sku, header);
			foreach (string col in new[] { "qt_no", "qt_id", "qt_sku_id", "sku_id", "materials", "sku_name_cn", "sku_model_cn", "sku_spec_cn", "main_uom", "quantity",
				"sku_index", "quote_unit", "length", "width", "height", "lengths", "widths", "heights", "picture_num", "length_uom", "size_uom", "item",
				"pc_quantity", "length_total", "area", "volume", "Attritionmi", "Dripmi", "Slipmi", "picture_con", "other_spec", "densitys", "netweight",
				"weight_uom", "remark" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
			Dictionary<string, DataRow> heads = Live(header).GroupBy(h => Text(h["qt_id"])).ToDictionary(g => g.Key, g => g.First());
			bool onlyLines = c.MethodName == "SearchQuoteSkuUnPorject";
			foreach (DataRow s in Live(sku))
			{
				DataRow h;
				heads.TryGetValue(Text(s["qt_id"]), out h);
				if (!Like(p, "qt_no", h == null ? "" : h["qt_no"]) || !Like(p, "materials", s["materials"]) || !Is(p, "qt_id", s["qt_id"])
					|| !Is(p, "qt_sku_id", s["qt_sku_id"]) || !Is(p, "project_type", Text(s["project_type"]) == "" ? "S" : s["project_type"])
					|| (onlyLines && Text(s["project_type"]) == "P"))
					continue;
				DataRow r = t.NewRow();
				Fill(r, s);
				Fill(r, h);
				t.Rows.Add(r);
			}
			return Page(t, Live(t), p, null);
		}

		/// <summary>Purchase history rows (po_sku_history, imported) by FrmPurchaseHistory's keys; paged.</summary>
		[Serves("CBizQueryPriceOperator::SearchPoSkuHistory")]
		public static DataSet SearchPoSkuHistory(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable t = c.Store["po_sku_history"].Copy();
			if (!t.Columns.Contains("balance")) t.Columns.Add("balance", typeof(string));
			return Page(t, History(t, p), p, "order_date");
		}

		/// <summary>The lines of the purchase orders in the po_sku_history layout (+ balance = amount not yet paid), newest first.</summary>
		[Serves("CBizQueryPriceOperator::SearchPoSkuNew")]
		public static DataSet SearchPoSkuNew(Call c)
		{
			Dictionary<string, string> p = Params(c);
			DataTable t = c.Store["po_sku_history"].Clone();
			t.PrimaryKey = null;
			foreach (string col in new[] { "balance", "sku_name_cn", "sku_model_cn", "pay_type", "pod_name", "remark" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
			Dictionary<string, DataRow> heads = Live(c.Store["scm_po_header"]).GroupBy(h => Text(h["po_id"])).ToDictionary(g => g.Key, g => g.First());
			foreach (DataRow s in Live(c.Store["scm_po_sku"]))
			{
				DataRow h;
				if (Text(s["project_type"]) == "P" || !heads.TryGetValue(Text(s["po_id"]), out h)) continue;
				DataRow r = t.NewRow();
				r["po_sku_id"] = s["po_sku_id"];
				r["po_id"] = s["po_id"];
				r["order_no"] = h["po_no"];
				foreach (string col in new[] { "materials", "length", "width", "height", "length_uom", "price", "sku_name_cn", "sku_model_cn", "remark" })
					r[col] = Text(s[col]);
				r["sku_name_en"] = Text(s["sku_name_en"]) != "" ? s["sku_name_en"] : s["sku_name_cn"];
				r["min_quantity"] = Text(s["quantity"]);
				r["sku_uom"] = r["uoms"] = Text(s["main_uom"]);
				r["suma"] = r["sumprice"] = Text(s["amount"]);
				r["prices"] = Text(s["price"]);
				r["order_date"] = h["sign_date"] is DateTime ? ((DateTime)h["sign_date"]).ToString("yyyy-MM-dd") : "";
				r["supplier_name"] = Text(h["supplier_name"]);
				r["linkman_name"] = Text(h["supplier_corporate"]);
				r["pay_type"] = Text(h["clearing_way"]);
				r["pod_name"] = Text(h["pod_name"]);
				decimal amount, payed;
				decimal.TryParse(Text(s["amount"]), NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
				decimal.TryParse(Text(h["payed_amount"]), NumberStyles.Any, CultureInfo.InvariantCulture, out payed);
				r["balance"] = (amount - Math.Min(amount, payed)).ToString(CultureInfo.InvariantCulture);
				t.Rows.Add(r);
			}
			return Page(t, History(t, p), p, "order_date");
		}

		private static List<DataRow> History(DataTable t, Dictionary<string, string> p)
		{
			return Live(t).Where(r => Like(p, "supplier", r["supplier_name"]) && Like(p, "qpno", r["order_no"]) && Like(p, "materials", r["materials"])
				&& Like(p, "skuname", r["sku_name_en"]) && Like(p, "length", r["length"]) && Like(p, "width", r["width"]) && Like(p, "height", r["height"])
				&& InRange(p, "qt_date_from", "qt_date_to", r["order_date"]) && (!t.Columns.Contains("sku_model_cn") || Like(p, "skumodelcn", r["sku_model_cn"]))).ToList();
		}

		/// <summary>
		/// The last prices of a product (026's quotation editor): Tables[0] the newest matching query-price line (qpprice,
		/// fac_uom), Tables[1] the newest matching purchase line (poprice, fac_uom); matched by materials, size and unit.
		/// </summary>
		[Serves("CBizQueryPriceOperator::SearchSkuAll")]
		public static DataSet SearchSkuAll(Call c)
		{
			Dictionary<string, string> p = Params(c);
			Func<DataRow, bool> same = r => Is(p, "materials", r["materials"]) && Is(p, "length", r["length"]) && Is(p, "width", r["width"]) && Is(p, "height", r["height"]);
			DataSet ds = new DataSet();
			DataTable qp = ds.Tables.Add("qp");
			qp.Columns.Add("qpprice", typeof(decimal));
			qp.Columns.Add("fac_uom", typeof(string));
			DataRow q = QpLines(c, true).Rows.Cast<DataRow>().Where(same).OrderByDescending(r => r["qp_date"] is DateTime ? (DateTime)r["qp_date"] : DateTime.MinValue).FirstOrDefault();
			if (q != null) qp.Rows.Add(q["price"], Text(q["fac_uom"]) != "" ? q["fac_uom"] : q["main_uom"]);
			DataTable po = ds.Tables.Add("po");
			po.Columns.Add("poprice", typeof(decimal));
			po.Columns.Add("fac_uom", typeof(string));
			Dictionary<string, DataRow> heads = Live(c.Store["scm_po_header"]).GroupBy(h => Text(h["po_id"])).ToDictionary(g => g.Key, g => g.First());
			DataRow last = Live(c.Store["scm_po_sku"]).Where(r => Text(r["project_type"]) != "P" && same(r) && heads.ContainsKey(Text(r["po_id"])))
				.OrderByDescending(r => heads[Text(r["po_id"])]["sign_date"] is DateTime ? (DateTime)heads[Text(r["po_id"])]["sign_date"] : DateTime.MinValue).FirstOrDefault();
			if (last != null) po.Rows.Add(last["price"], Text(last["fac_uom"]) != "" ? last["fac_uom"] : last["main_uom"]);
			ds.AcceptChanges();
			return ds;
		}

		// ---- CBizReportPurchase ----

		/// <summary>The product lines of the purchase orders with their header (ctlPurchaseDetail keys).</summary>
		private static List<DataRow> ReportLines(Call c, Dictionary<string, string> p, DataTable t)
		{
			Dictionary<string, DataRow> heads = Live(c.Store["scm_po_header"]).GroupBy(h => Text(h["po_id"])).ToDictionary(g => g.Key, g => g.First());
			foreach (DataRow s in Live(c.Store["scm_po_sku"]))
			{
				DataRow h;
				if (Text(s["project_type"]) == "P" || !heads.TryGetValue(Text(s["po_id"]), out h)) continue;
				if (!Is(p, "signer", h["signer_id"]) || !Is(p, "signerOffice", h["signer_office_id"]) || !(Is(p, "supplier", h["supplier_id"]) || Like(p, "supplier", h["supplier_name"]))
					|| !Like(p, "skuId", s["sku_id"], s["sku_name_cn"]) || !Like(p, "length", s["length"]) || !Like(p, "width", s["width"]) || !Like(p, "height", s["height"])
					|| !Like(p, "SoNo", h["so_no"]) || !Like(p, "QpNO", s["document_id"]) || !Like(p, "SkuModel", s["sku_model"], s["sku_model_cn"])
					|| !InRange(p, "sign_date_from", "sign_date_to", h["sign_date"]))
					continue;
				DataRow r = t.NewRow();
				Fill(r, s);
				Fill(r, h);
				if (r["sku_name_en"] is DBNull) r["sku_name_en"] = s["sku_name_cn"];
				t.Rows.Add(r);
			}
			return Live(t);
		}

		[Serves("CBizReportPurchase::SearchPurchaseDetail")]
		public static DataSet SearchPurchaseDetail(Call c)
		{
			DataTable t = Joined("purchase_detail", c.Store["scm_po_sku"], c.Store["scm_po_header"]);
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			ReportLines(c, Params(c), t);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Totals per supplier and currency: orders, quantity, amount.</summary>
		[Serves("CBizReportPurchase::SearchPurchaseTotal")]
		public static DataSet SearchPurchaseTotal(Call c)
		{
			DataTable lines = Joined("purchase_detail", c.Store["scm_po_sku"], c.Store["scm_po_header"]);
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("purchase_total");
			t.Columns.Add("supplier_name", typeof(string));
			t.Columns.Add("currency", typeof(string));
			t.Columns.Add("po_count", typeof(int));
			t.Columns.Add("quantity", typeof(decimal));
			t.Columns.Add("amount", typeof(decimal));
			foreach (var g in ReportLines(c, Params(c), lines).GroupBy(r => Text(r["supplier_name"]) + "\n" + Text(r["currency"])).OrderBy(g => g.Key))
			{
				DataRow first = g.First();
				t.Rows.Add(first["supplier_name"], first["currency"], g.Select(r => Text(r["po_id"])).Distinct().Count(),
					g.Sum(r => r["quantity"] is DBNull ? 0m : Convert.ToDecimal(r["quantity"])), g.Sum(r => r["amount"] is DBNull ? 0m : Convert.ToDecimal(r["amount"])));
			}
			ds.AcceptChanges();
			return ds;
		}
	}
}
