// The application-server stand-in written for this project: the non-entity calls of the shipping screens (042):
// CBizSmShipHeader / CBizSmShipHeaderNew (shipment lists, save, delete, SO lines open for shipping, print data,
// shipment lines, ship progress, purchase-line states, receivables), CBizSmShipVerifyHeader (inspection lists, save, delete, PO lines, service providers, print data),
// CBizSmClaimHeader (claims), CBizLcList (letters of credit: one, sale-order amounts) and CBizShipFinance (finance reports over the shipments). Entity calls go through the
// generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class Shipping
	{
		private static readonly string[] OldShip = { "sm_ship_header", "sm_ship_detail", "sm_ship_sku", "sm_po_sku" };
		private static readonly string[] NewShip = { "sm_ship_header_new", "sm_ship_detail_new", "sm_ship_sku_new", "sm_po_sku_new",
			"sm_ship_list_new", "sm_ship_box_detail_new", "sm_ship_cost_new", "sm_ship_customs_new", "sm_ship_customs_sku_new",
			"sm_ship_inspection_new", "sm_ship_insurance_new", "sm_ship_load_new", "sm_ship_terms_new", "sm_ship_doc_new", "sm_ship_invoice_sku_new" };
		private static readonly string[] Verify = { "sm_ship_verify_header", "sm_ship_verify_detail" };
		private static readonly string[] Claim = { "sm_claim_header", "sm_claim_detail" };
		private static readonly HashSet<string> PageKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "pageindex", "pagesize", "index_field", "index_type" };

		private static decimal Dec(object o)
		{
			decimal d;
			return decimal.TryParse(Text(o), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
		}

		/// <summary>
		/// Every filter key that names a column of the row holds (text) or equals (dates, numbers) its value;
		/// "x_from" / "x_to" bound a date column x (also "x_begin" / "x_end"); other keys are not the table's.
		/// </summary>
		private static bool Meets(Dictionary<string, string> p, DataRow r)
		{
			foreach (KeyValuePair<string, string> kv in p)
			{
				if (PageKeys.Contains(kv.Key)) continue;
				string key = kv.Key;
				int cut = key.EndsWith("_from") || key.EndsWith("_to") || key.EndsWith("_end") ? key.LastIndexOf('_') : key.EndsWith("_begin") ? key.Length - 6 : -1;
				DataColumn col = r.Table.Columns.Contains(key) ? r.Table.Columns[key] : null;
				if (col == null && cut > 0 && r.Table.Columns.Contains(key.Substring(0, cut)))
				{
					DataColumn dc = r.Table.Columns[key.Substring(0, cut)];
					DateTime d;
					if (dc.DataType != typeof(DateTime) || !DateTime.TryParse(kv.Value, out d)) continue;
					if (r[dc] == DBNull.Value) return false;
					DateTime v = (DateTime)r[dc];
					if (key.EndsWith("_from") || key.EndsWith("_begin") ? v < d.Date : v >= d.Date.AddDays(1)) return false;
					continue;
				}
				if (col == null) continue;
				if (col.DataType == typeof(string))
				{
					if (!kv.Value.Split(',').Any(x => Text(r[col]).IndexOf(x.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)) return false;
				}
				else if (col.DataType == typeof(DateTime))
				{
					DateTime d;
					if (DateTime.TryParse(kv.Value, out d) && (r[col] == DBNull.Value || ((DateTime)r[col]).Date != d.Date)) return false;
				}
				else if (Text(r[col]) != kv.Value && Dec(r[col]) != Dec(kv.Value)) return false;
			}
			return true;
		}

		private static DataTable CountTable(int total)
		{
			DataTable count = new DataTable("total");
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
			return count;
		}

		/// <summary>Master/detail list: [0] the page of headers (newest first, or index_field/index_type), [1] their lines, [2] the count.</summary>
		private static DataSet MasterDetail(Call c, string header, string detail, string key, string sort)
		{
			DataTable h = c.Store[header];
			Dictionary<string, string> p = Params(c.Str("filter"));
			List<DataRow> rows = Live(h).Where(r => Meets(p, r)).ToList();
			string field, type;
			if (!p.TryGetValue("index_field", out field) || !h.Columns.Contains(field)) field = sort;
			bool asc = p.TryGetValue("index_type", out type) && type.Equals("asc", StringComparison.OrdinalIgnoreCase);
			rows = rows.OrderBy(r => r[field], Comparer<object>.Create(Crud.Compare)).ToList();
			if (!asc) rows.Reverse();
			int total = rows.Count, index, size;
			string s;
			if (p.TryGetValue("pagesize", out s) && int.TryParse(s, out size) && size > 0)
			{
				index = p.TryGetValue("pageindex", out s) && int.TryParse(s, out index) && index > 0 ? index : 1;
				rows = rows.Skip((index - 1) * size).Take(size).ToList();
			}
			DataSet ds = Crud.Result(h, rows, null);
			HashSet<string> ids = new HashSet<string>(rows.Select(r => Text(r[key])));
			DataTable d = c.Store[detail];
			ds.Merge(Crud.Result(d, Live(d).Where(r => ids.Contains(Text(r[key]))).ToList(), null));
			ds.Tables.Add(CountTable(total));
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The rows of the part's tables that belong to one record.</summary>
		private static DataSet Record(Call c, string[] tables, string key, string id)
		{
			DataSet ds = new DataSet();
			foreach (string name in tables)
			{
				DataTable t = c.Store.Table(name);
				if (t != null && t.Columns.Contains(key))
					ds.Merge(Crud.Result(t, Live(t).Where(r => Text(r[key]) == id).ToList(), null));
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Deletes a record and its rows in the part's tables; false when there is no such record.</summary>
		private static bool Delete(Call c, string[] tables, string key, string id)
		{
			if (string.IsNullOrEmpty(id) || !Live(c.Store[tables[0]]).Any(r => Text(r[key]) == id)) return false;
			foreach (string name in tables)
			{
				DataTable t = c.Store.Table(name);
				if (t != null && t.Columns.Contains(key))
					foreach (DataRow r in Live(t).Where(r => Text(r[key]) == id)) r.Delete();
			}
			c.Store.Save();
			return true;
		}

		/// <summary>Saves the record's changes; a number that another record carries is refused.</summary>
		private static DataSet Save(Call c, string header, string key, string number, string what)
		{
			DataSet ds = c["dsTmp"] as DataSet;
			if (ds == null) return null;
			DataTable h = ds.Tables[header];
			if (h != null && h.Columns.Contains(number))
				foreach (DataRow r in h.Rows)
				{
					if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
					string no = Text(r[number]);
					if (no != "" && Live(c.Store[header]).Any(s => Text(s[number]).Equals(no, StringComparison.OrdinalIgnoreCase) && Text(s[key]) != Text(r[key])))
						throw new CallException(what + "重复：" + no);
				}
			return Crud.Update(c.Store, ds);
		}

		private static string Id(Call c, string key)
		{
			string f = c.Str("filter") ?? "";
			string v;
			return Params(f).TryGetValue(key, out v) ? v : f.Trim().TrimEnd(';');
		}

		// ---- CBizSmShipHeader / CBizSmShipHeaderNew: shipments ----

		private static readonly string[] PoColumns = { "po_no", "po_sku_id", "supplier_id", "supplier_name", "supplier_corporate", "document_type",
			"pcs", "pcs_uom", "picture_num", "number_ark", "Attrition", "Attritioncmd", "Attritionmi", "Attritionsum", "Drip", "Dripcmd",
			"Dripmi", "Dripsum", "Slip", "Slipcmd", "Slipmi", "Slipsum", "fume_price", "subjoin_amount" };

		private static bool IsNew(Call c) { return c.ClassName.EndsWith("New"); }

		/// <summary>The shipments as MasterDetail lists them; each header also carries quantity (the sum of its lines') and
		/// amount / currency (those of its sale order, so_no).</summary>
		[Serves("CBizSmShipHeader::SearchShippingList")]
		[Serves("CBizSmShipHeaderNew::SearchShippingList")]
		public static DataSet SearchShippingList(Call c)
		{
			DataSet ds = Total(IsNew(c) ? MasterDetail(c, "sm_ship_header_new", "sm_ship_sku_new", "ship_header_id", "ship_date")
				: MasterDetail(c, "sm_ship_header", "sm_ship_sku", "ship_header_id", "ship_date"), "ship_header_id", "quantity");
			ds.Tables[0].Columns.Add("amount", typeof(decimal));
			ds.Tables[0].Columns.Add("currency", typeof(string));
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				DataRow so = Live(c.Store["so_header"]).FirstOrDefault(s => Text(s["so_no"]) == Text(r["so_no"]));
				if (so != null) { r["amount"] = so["amount"]; r["currency"] = so["currency"]; }
			}
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSmShipHeader::SaveData")]
		[Serves("CBizSmShipHeaderNew::SaveData")]
		public static DataSet SaveShip(Call c)
		{
			return PoLineStates(c, null, Save(c, IsNew(c) ? "sm_ship_header_new" : "sm_ship_header", "ship_header_id", "ship_header_no", "出货单号"));
		}

		/// <summary>
		/// A purchase line (scm_po_sku) is in shipping (freight_status P2) while a live shipment or inspection line carries
		/// its po_sku_id, and ready to ship again (P1) once none does; the rows of leaving (about to go) are not counted.
		/// </summary>
		private static T PoLineStates<T>(Call c, DataTable leaving, T result)
		{
			HashSet<string> carried = new HashSet<string>();
			foreach (string name in new[] { "sm_ship_sku", "sm_ship_sku_new", "sm_ship_verify_detail" })
			{
				DataTable t = c.Store[name];
				string key = t.PrimaryKey[0].ColumnName;
				HashSet<string> gone = new HashSet<string>(leaving == null || !leaving.Columns.Contains(key) ? new string[0]
					: leaving.Rows.Cast<DataRow>().Select(r => Text(r[key, r.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default])));
				foreach (DataRow r in Live(t)) if (!gone.Contains(Text(r[key]))) carried.Add(Text(r["po_sku_id"]));
			}
			foreach (DataRow r in Live(c.Store["scm_po_sku"]))
				if (carried.Contains(Text(r["po_sku_id"]))) { if (Text(r["freight_status"]) != "P2") r["freight_status"] = "P2"; }
				else if (Text(r["freight_status"]) == "P2") r["freight_status"] = "P1";
			c.Store.Save();
			return result;
		}

		/// <summary>Lines (dtList) taken out of a shipment or inspection of the orders poNo: their purchase lines are ready to ship again.</summary>
		[Serves("CBizSmShipHeader::UpdatePoSkuState")]
		[Serves("CBizSmShipHeaderNew::UpdatePoSkuState")]
		[Serves("CBizSmShipVerifyHeader::UpdatePoSkuState")]
		public static void UpdatePoSkuState(Call c)
		{
			PoLineStates(c, c["dtList"] as DataTable, 0);
		}

		/// <summary>
		/// Receivables of a shipment (ship_header_no) on its sales orders (so_no, ","-joined): "addship" posts to each order
		/// the amount of the shipment's lines of that order (fi_recemoney_item, remark "Ship"); "delship" takes them back.
		/// </summary>
		[Serves("CBizSmShipHeader::GenerateAccountRec")]
		[Serves("CBizSmShipHeaderNew::GenerateAccountRec")]
		public static void GenerateAccountRec(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string no, op, sos;
			p.TryGetValue("ship_header_no", out no);
			p.TryGetValue("operate_type", out op);
			p.TryGetValue("so_no", out sos);
			DataTable items = c.Store["fi_recemoney_item"];
			foreach (DataRow r in Live(items).Where(r => Text(r["ori_rece_id"]) == (no ?? "") && Text(r["remark"]) == "Ship")) r.Delete();
			bool n = IsNew(c);
			DataRow h = Live(c.Store[n ? "sm_ship_header_new" : "sm_ship_header"]).FirstOrDefault(r => Text(r["ship_header_no"]) == (no ?? ""));
			if (op == "addship" && h != null)
			{
				List<DataRow> lines = Live(c.Store[n ? "sm_ship_sku_new" : "sm_ship_sku"]).Where(r => Text(r["ship_header_id"]) == Text(h["ship_header_id"])).ToList();
				foreach (DataRow so in Live(c.Store["so_header"]).Where(r => (sos ?? "").Split(',').Any(x => x.Trim() != "" && x.Trim() == Text(r["so_no"]))))
				{
					HashSet<string> soSkus = new HashSet<string>(Live(c.Store["so_sku"]).Where(x => Text(x["so_id"]) == Text(so["so_id"])).Select(x => Text(x["so_sku_id"])));
					decimal amount = lines.Where(l => soSkus.Contains(Text(l["so_sku_id"]))).Sum(l => Dec(l["amount"]));
					if (amount == 0) continue;
					DataRow r = items.NewRow();
					r["receitem_id"] = Guid.NewGuid().ToString();
					r["rece_id"] = r["ori_rece_id"] = no;
					r["remark"] = "Ship";
					r["order_no"] = so["so_no"];
					r["amount"] = amount;
					r["currency"] = so["currency"];
					r["cust_id"] = so["cust_id"];
					r["cust_name"] = so["cust_name"];
					r["date"] = DateTime.Now;
					r["inout_type"] = "1";
					items.Rows.Add(r);
				}
			}
			c.Store.Save();
		}

		[Serves("CBizSmShipHeader::DeleteShippingList")]
		[Serves("CBizSmShipHeaderNew::DeleteShippingList")]
		public static bool DeleteShip(Call c)
		{
			return PoLineStates(c, null, Delete(c, IsNew(c) ? NewShip : OldShip, "ship_header_id", c.Str("shipHeaderId")));
		}

		[Serves("CBizSmShipHeader::GetPrintData")]
		[Serves("CBizSmShipHeaderNew::GetPrintData")]
		public static DataSet ShipPrintData(Call c)
		{
			return Record(c, IsNew(c) ? NewShip : OldShip, "ship_header_id", Id(c, "ship_header_id"));
		}

		/// <summary>
		/// The lines of the sale order (so_no) still open for shipping: so_sku with the order's customer, quantity
		/// reduced by what other shipments (not ship_header_id) already carry of the line; lines with nothing left are left out.
		/// </summary>
		[Serves("CBizSmShipHeader::SearchSvSku")]
		[Serves("CBizSmShipHeaderNew::SearchSvSku")]
		public static DataSet SearchSvSku(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string soNo, shipId;
			p.TryGetValue("so_no", out soNo);
			p.TryGetValue("ship_header_id", out shipId);
			DataTable so = c.Store["so_header"], sku = c.Store["so_sku"], shipped = c.Store[IsNew(c) ? "sm_ship_sku_new" : "sm_ship_sku"];
			DataTable result = sku.Clone();
			result.PrimaryKey = null;
			foreach (string col in new[] { "so_no", "cust_id", "cust_name", "ship_quantity", "buy_price" })
				if (!result.Columns.Contains(col)) result.Columns.Add(col, col == "ship_quantity" || col == "buy_price" ? typeof(decimal) : typeof(string));
			// the purchase line of the SO line (po_no, po_sku_id, supplier, loss factors ...) and the order's document type
			DataTable poSku = c.Store["scm_po_sku"], po = c.Store["scm_po_header"];
			foreach (string col in PoColumns)
				if (!result.Columns.Contains(col)) result.Columns.Add(col, poSku.Columns.Contains(col) ? poSku.Columns[col].DataType : typeof(string));
			foreach (DataRow h in Live(so).Where(r => soNo != null && soNo.Split(',', ';').Any(n => n.Trim().Equals(Text(r["so_no"]), StringComparison.OrdinalIgnoreCase))))
				foreach (DataRow s in Live(sku).Where(r => Text(r["so_id"]) == Text(h["so_id"])))
				{
					decimal done = Live(shipped).Where(x => Text(x["so_sku_id"]) == Text(s["so_sku_id"]) && Text(x["ship_header_id"]) != (shipId ?? "")).Sum(x => Dec(x["quantity"]));
					decimal left = Dec(s["quantity"]) - done;
					if (left <= 0) continue;
					DataRow r = result.NewRow();
					foreach (DataColumn col in sku.Columns) r[col.ColumnName] = s[col];
					DataRow ps = Live(poSku).FirstOrDefault(x => Text(x["so_sku_id"]) == Text(s["so_sku_id"]));
					DataRow ph = ps == null ? null : Live(po).FirstOrDefault(x => Text(x["po_id"]) == Text(ps["po_id"]));
					foreach (string col in PoColumns)
						foreach (DataRow from in new[] { ps, ph, h })
							if (from != null && from.Table.Columns.Contains(col) && r[col] == DBNull.Value) r[col] = from[col];
					if (ps != null) r["buy_price"] = ps["price"];
					r["so_no"] = h["so_no"];
					r["cust_id"] = h["cust_id"];
					r["cust_name"] = h["cust_name"];
					r["ship_quantity"] = done;
					r["quantity"] = left;
					r["amount"] = left * Dec(s["price"]);
					result.Rows.Add(r);
				}
			DataSet ds = new DataSet();
			ds.Tables.Add(result);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The lines of one shipment (ship_header_id) with the shipment's number, order and customer.</summary>
		[Serves("CBizSmShipHeader::SearchShipInfo")]
		[Serves("CBizSmShipHeaderNew::SearchShipInfo")]
		public static DataSet SearchShipInfo(Call c)
		{
			string id = Id(c, "ship_header_id");
			bool n = IsNew(c);
			DataRow h = Live(c.Store[n ? "sm_ship_header_new" : "sm_ship_header"]).FirstOrDefault(r => Text(r["ship_header_id"]) == id);
			DataTable sku = c.Store[n ? "sm_ship_sku_new" : "sm_ship_sku"];
			DataSet ds = Crud.Result(sku, Live(sku).Where(r => Text(r["ship_header_id"]) == id).ToList(), null);
			DataTable t = ds.Tables[0];
			t.PrimaryKey = null;
			foreach (string col in new[] { "ship_header_no", "so_no", "cust_id", "cust_name", "invoice_no" })
			{
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
				if (h != null && h.Table.Columns.Contains(col))
					foreach (DataRow r in t.Rows) if (Text(r[col]) == "") r[col] = h[col];
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The boxes of a shipment (ship_header_id): [0] sm_ship_list_new, [1] sm_ship_box_detail_new.</summary>
		[Serves("CBizSmShipHeader::SearchBoxInfo")]
		[Serves("CBizSmShipHeaderNew::SearchBoxInfo")]
		public static DataSet SearchBoxInfo(Call c)
		{
			return Record(c, new[] { "sm_ship_list_new", "sm_ship_box_detail_new" }, "ship_header_id", Id(c, "ship_header_id"));
		}

		/// <summary>
		/// Ship progress: one row per sale-order line with its order (so_no, so_id, cust_name), the purchase line's
		/// PO (po_no, supplier_name) and the shipment that carries it (ship_header_no, ship_date, ship_state), by the
		/// FrmShipProgress keys (ship_no, shipment_date_* = the order's sign date, the rest by column); [0] the page,
		/// [1] the count, [2] the totals (amount, pcs, length_total, area, volume, cai).
		/// </summary>
		[Serves("CBizSmShipHeader::ShipProgressSearch")]
		[Serves("CBizSmShipHeaderNew::ShipProgressSearch")]
		public static DataSet ShipProgressSearch(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			bool n = IsNew(c);
			DataTable so = c.Store["so_header"], sku = c.Store["so_sku"], poSku = c.Store["scm_po_sku"], po = c.Store["scm_po_header"];
			DataTable shipSku = c.Store[n ? "sm_ship_sku_new" : "sm_ship_sku"], ship = c.Store[n ? "sm_ship_header_new" : "sm_ship_header"];
			DataTable t = sku.Clone();
			t.TableName = "ship_progress";
			t.PrimaryKey = null;
			foreach (string col in new[] { "so_no", "cust_name", "po_no", "supplier_name", "ship_header_no", "ship_state", "pcs" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
			if (!t.Columns.Contains("ship_date")) t.Columns.Add("ship_date", typeof(DateTime));
			if (!t.Columns.Contains("sign_date")) t.Columns.Add("sign_date", typeof(DateTime));
			foreach (DataRow s in Live(sku))
			{
				DataRow h = Live(so).FirstOrDefault(x => Text(x["so_id"]) == Text(s["so_id"]));
				if (h == null) continue;
				DataRow r = t.NewRow();
				foreach (DataColumn col in sku.Columns) r[col.ColumnName] = s[col];
				r["so_no"] = h["so_no"];
				r["cust_name"] = h["cust_name"];
				r["sign_date"] = h["sign_date"];
				DataRow ps = Live(poSku).FirstOrDefault(x => Text(x["so_sku_id"]) == Text(s["so_sku_id"]));
				DataRow ph = ps == null ? null : Live(po).FirstOrDefault(x => Text(x["po_id"]) == Text(ps["po_id"]));
				if (ph != null) { r["po_no"] = ph["po_no"]; r["supplier_name"] = ph["supplier_name"]; }
				DataRow ss = Live(shipSku).FirstOrDefault(x => Text(x["so_sku_id"]) == Text(s["so_sku_id"]));
				DataRow sh = ss == null ? null : Live(ship).FirstOrDefault(x => Text(x["ship_header_id"]) == Text(ss["ship_header_id"]));
				if (sh != null) { r["ship_header_no"] = sh["ship_header_no"]; r["ship_date"] = sh["ship_date"]; r["ship_state"] = sh["ship_state"]; }
				t.Rows.Add(r);
			}
			string v;
			if (p.TryGetValue("ship_no", out v)) { p["ship_header_no"] = v; p.Remove("ship_no"); }
			foreach (string k in new[] { "from", "to" })
				if (p.TryGetValue("shipment_date_" + k, out v)) { p["sign_date_" + k] = v; p.Remove("shipment_date_" + k); }
			List<DataRow> rows = t.Rows.Cast<DataRow>().Where(r => Meets(p, r)).ToList();
			int total = rows.Count, index, size;
			DataTable sums = new DataTable("total_sum");
			foreach (string col in new[] { "amount", "pcs", "length_total", "area", "volume", "cai" }) sums.Columns.Add(col, typeof(decimal));
			sums.Rows.Add(sums.Columns.Cast<DataColumn>().Select(col => (object)rows.Sum(r => t.Columns.Contains(col.ColumnName) ? Dec(r[col.ColumnName]) : 0m)).ToArray());
			if (p.TryGetValue("pagesize", out v) && int.TryParse(v, out size) && size > 0)
			{
				index = p.TryGetValue("pageindex", out v) && int.TryParse(v, out index) && index > 0 ? index : 1;
				rows = rows.Skip((index - 1) * size).Take(size).ToList();
			}
			DataTable page = t.Clone();
			foreach (DataRow r in rows) page.ImportRow(r);
			DataSet ds = new DataSet();
			ds.Tables.Add(page);
			ds.Tables.Add(CountTable(total));
			ds.Tables.Add(sums);
			ds.AcceptChanges();
			return ds;
		}

		// ---- CBizSmShipVerifyHeader: inspection and acceptance ----

		[Serves("CBizSmShipVerifyHeader::SearchVerifyList")]
		public static DataSet SearchVerifyList(Call c)
		{
			return MasterDetail(c, "sm_ship_verify_header", "sm_ship_verify_detail", "shipment_id", "input_date");
		}

		[Serves("CBizSmShipVerifyHeader::SaveData")]
		public static DataSet SaveVerify(Call c)
		{
			return PoLineStates(c, null, Save(c, "sm_ship_verify_header", "shipment_id", "shipment_no", "验货单号"));
		}

		[Serves("CBizSmShipVerifyHeader::DeleteVerifyList")]
		public static bool DeleteVerify(Call c)
		{
			return PoLineStates(c, null, Delete(c, Verify, "shipment_id", c.Str("shipmentId")));
		}

		/// <summary>The extra costs of the inspection lines (no DataSet of their own): bs_sku_biz_cost.</summary>
		[Serves("CBizSmShipVerifySkuCost::Select")]
		[Serves("CBizSmShipVerifySkuCost::SelectById")]
		[Serves("CBizSmShipVerifySkuCost::SelectByField")]
		[Serves("CBizSmShipVerifySkuCost::Update")]
		public static object VerifySkuCost(Call c)
		{
			return Crud.Run(c, "bs_sku_biz_cost");
		}

		[Serves("CBizSmShipVerifyHeader::GetPrintData")]
		public static DataSet VerifyPrintData(Call c)
		{
			return Record(c, Verify, "shipment_id", Id(c, "shipment_id"));
		}

		/// <summary>The PO lines of the sale order (so_no): scm_po_sku of the purchase orders that carry it, with the PO's number and supplier.</summary>
		[Serves("CBizSmShipVerifyHeader::SearchQpSku")]
		public static DataSet SearchQpSku(Call c)
		{
			string soNo;
			Params(c.Str("filter")).TryGetValue("so_no", out soNo);
			DataTable po = c.Store["scm_po_header"], sku = c.Store["scm_po_sku"];
			List<DataRow> heads = Live(po).Where(r => soNo != null && Text(r["so_no"]).Split(',', ';').Any(n => n.Trim().Equals(soNo, StringComparison.OrdinalIgnoreCase))).ToList();
			DataTable t = sku.Clone();
			t.PrimaryKey = null;
			// the header columns the verify screen reads from a picked line (supplier_corporate, suppler_tel ... stay empty where the order has none)
			string[] fromHead = { "po_no", "so_no", "supplier_id", "supplier_name", "sign_date", "supplier_corporate", "suppler_tel", "customer", "Country", "scene",
				"construction_spot", "sumprice", "single_cai", "one_quantity", "package_num", "package_pcs_num", "piece", "picture_num", "receipt_date", "fume_price",
				"pcs", "pcs_uom", "densitys", "heights_unit", "lengths_unit", "more_uom", "other_spec", "packing_instru", "sku_side_model_cn", "sku_side_model_en", "item" };
			foreach (string col in fromHead)
				if (!t.Columns.Contains(col)) t.Columns.Add(col, po.Columns.Contains(col) ? po.Columns[col].DataType : typeof(string));
			foreach (string col in new[] { "pcs", "sumprice", "single_cai", "one_quantity", "package_num", "package_pcs_num", "piece", "fume_price", "densitys" })
				if (t.Columns[col].DataType == typeof(string)) t.Columns[col].DefaultValue = "0";
			foreach (DataRow h in heads)
				foreach (DataRow s in Live(sku).Where(r => Text(r["po_id"]) == Text(h["po_id"])))
				{
					DataRow r = t.NewRow();
					foreach (DataColumn col in sku.Columns) r[col.ColumnName] = s[col];
					foreach (string col in fromHead)
						if (po.Columns.Contains(col) && Text(r[col]) == "") r[col] = h[col];
					if (Text(r["sumprice"]) == "") r["sumprice"] = r["quantity"]; // the line's quantity for a single (S) line
					t.Rows.Add(r);
				}
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Service providers (crm_cust_info) whose service_provider_type / cust_property holds service_type.</summary>
		[Serves("CBizSmShipVerifyHeader::SearchOtherCust")]
		[Serves("CBizSmShipVerifyHeader::SearchServiceSupplier")]
		public static DataSet SearchOtherCust(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string type;
			p.TryGetValue("service_type", out type);
			p.Remove("service_type");
			DataTable t = c.Store["crm_cust_info"];
			List<DataRow> rows = Live(t).Where(r => Meets(p, r) && (type == null
				|| (t.Columns.Contains("service_provider_type") && Text(r["service_provider_type"]).Contains(type))
				|| (t.Columns.Contains("cust_property") && Text(r["cust_property"]).Contains(type)))).ToList();
			return Crud.Result(t, rows, null);
		}

		// ---- CBizSmClaimHeader: customer claims ----

		[Serves("CBizSmClaimHeader::SearchClaimList")]
		public static DataSet SearchClaimList(Call c)
		{
			return MasterDetail(c, "sm_claim_header", "sm_claim_detail", "claim_header_id", "input_date");
		}

		[Serves("CBizSmClaimHeader::SaveData")]
		public static DataSet SaveClaim(Call c)
		{
			return Save(c, "sm_claim_header", "claim_header_id", "claim_header_no", "索赔单号");
		}

		[Serves("CBizSmClaimHeader::DeleteClaimList")]
		public static bool DeleteClaim(Call c)
		{
			return Delete(c, Claim, "claim_header_id", c.Str("ClaimHeaderID"));
		}

		[Serves("CBizSmClaimHeader::GetPrintData")]
		public static DataSet ClaimPrintData(Call c)
		{
			return Record(c, Claim, "claim_header_id", Id(c, "claim_header_id"));
		}

		// ---- CBizLcList (shipping copy; its list, confirm and delete are served with the finance copy): letters of credit ----

		/// <summary>A letter of credit: sm_lc_info and its sale orders (sm_lc_detail).</summary>
		[Serves("CBizLcList::GetLcById")]
		public static DataSet GetLcById(Call c)
		{
			return Record(c, new[] { "sm_lc_info", "sm_lc_detail" }, "lc_id", c.Str("lcid") ?? "");
		}

		/// <summary>The sale orders with their amount, currency and customer, which letters of credit are opened for.</summary>
		[Serves("CBizLcList::GetSoAmount")]
		public static DataSet GetSoAmount(Call c)
		{
			DataTable so = c.Store["so_header"];
			return Crud.Result(so, Live(so), new[] { "so_id", "so_no", "cust_id", "cust_name", "currency", "amount" });
		}

		// ---- CBizShipFinance: shipping finance reports over the shipments (sm_ship_header) of date_from..date_to ----

		/// <summary>The shipments whose ship_date lies in date_from..date_to and whose number, order, customer or invoice holds key.</summary>
		private static List<DataRow> Shipments(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string key;
			p.TryGetValue("key", out key);
			DataTable h = c.Store["sm_ship_header"];
			Dictionary<string, string> range = new Dictionary<string, string>();
			foreach (string k in new[] { "date_from", "date_to" })
				if (p.ContainsKey(k)) range["ship_" + k] = p[k];
			return Live(h).Where(r => Meets(range, r) && (key == null || new[] { "ship_header_no", "so_no", "cust_name", "invoice_no" }.Any(col => Text(r[col]).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)))
				.OrderBy(r => r["ship_date"], Comparer<object>.Create(Crud.Compare)).ToList();
		}

		/// <summary>One row per shipment with the named columns (and, when given, receivable/received/open amounts).</summary>
		private static DataSet Rows(Call c, bool money, params string[] cols)
		{
			DataTable h = c.Store["sm_ship_header"];
			DataTable t = new DataTable("report");
			foreach (string col in cols) t.Columns.Add(col, h.Columns[col].DataType);
			if (money) { t.Columns.Add("received", typeof(decimal)); t.Columns.Add("open_amount", typeof(decimal)); }
			foreach (DataRow r in Shipments(c))
			{
				DataRow n = t.NewRow();
				foreach (string col in cols) n[col] = r[col];
				if (money)
				{
					n["received"] = Dec(r["back_amount"]);
					n["open_amount"] = Dec(r["ship_amount"]) - Dec(r["back_amount"]);
				}
				t.Rows.Add(n);
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		/// <summary>The shipments grouped by a text (customer, port, month): count and summed amounts.</summary>
		private static DataSet Grouped(Call c, string name, Func<DataRow, string> group)
		{
			DataTable t = new DataTable("report");
			t.Columns.Add(name, typeof(string));
			t.Columns.Add("ship_count", typeof(int));
			t.Columns.Add("ship_amount", typeof(decimal));
			t.Columns.Add("invoice_amount", typeof(decimal));
			t.Columns.Add("back_amount", typeof(decimal));
			foreach (IGrouping<string, DataRow> g in Shipments(c).GroupBy(group).OrderBy(g => g.Key))
				t.Rows.Add(g.Key, g.Count(), g.Sum(r => Dec(r["ship_amount"])), g.Sum(r => Dec(r["invoice_amount"])), g.Sum(r => Dec(r["back_amount"])));
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		[Serves("CBizShipFinance::SearchCustFactory")]
		public static DataSet SearchCustFactory(Call c) { return Grouped(c, "cust_name", r => Text(r["cust_name"])); }

		[Serves("CBizShipFinance::SearchShipmentPlan")]
		public static DataSet SearchShipmentPlan(Call c) { return Rows(c, false, "ship_header_no", "ship_date", "so_no", "invoice_no", "cust_name", "pod_name", "ship_currency", "ship_amount"); }

		[Serves("CBizShipFinance::SearchBOOKINGNOTICE")]
		public static DataSet SearchBookingNotice(Call c) { return Rows(c, false, "ship_header_no", "ship_date", "so_no", "cust_name", "pod_name", "operate_forwarder_name", "appoint_forwarder_name"); }

		[Serves("CBizShipFinance::SearchRECEIVABLES_PAYABLES")]
		public static DataSet SearchReceivablesPayables(Call c) { return Rows(c, true, "ship_header_no", "ship_date", "invoice_no", "cust_name", "ship_currency", "ship_amount"); }

		[Serves("CBizShipFinance::SearchProfit")]
		public static DataSet SearchProfit(Call c) { return Rows(c, true, "ship_header_no", "ship_date", "so_no", "cust_name", "ship_amount", "invoice_amount"); }

		[Serves("CBizShipFinance::SearchMONTH_BUSINESS")]
		public static DataSet SearchMonthBusiness(Call c) { return Grouped(c, "month", r => r["ship_date"] is DateTime ? ((DateTime)r["ship_date"]).ToString("yyyy-MM") : ""); }

		[Serves("CBizShipFinance::SearchOut_business")]
		public static DataSet SearchOutBusiness(Call c) { return Grouped(c, "signer_name", r => Text(r["signer_name"])); }

		[Serves("CBizShipFinance::SearchHarbor")]
		public static DataSet SearchHarbor(Call c) { return Grouped(c, "pod_name", r => Text(r["pod_name"])); }
	}
}
