// The application-server stand-in written for this project: the non-entity calls of the sale-order screens
// (033): CBizSaleOrderOperator (order list, approve, lock, delete, load/save of an order with its lines, items,
// forecasts and extra costs, orders from quotations, print data, quotation and sales history, linked chain,
// order progress, customs/settlement documents, SO forecasts), CBizSmHeader (documents and shipment lines),
// CBizRpAllocationEventOperator (write-off numbers) and CBizSaleOrderReport (performance and detail reports).
// Entity calls (CBizSoHeader, CBizSoSku, CBizSoForecastHeader ...) go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class SaleOrder
	{
		private static readonly string[] SoTables = { "so_header", "so_sku", "so_item", "so_forecast" };
		private static readonly string[] DocTables = { "sm_doc_header", "sm_doc_sku" };

		private static object Col(DataRow r, string column)
		{
			return r.Table.Columns.Contains(column) ? r[column] : null;
		}

		/// <summary>No filter value, or the column equals it (or one of its ","/";"-separated values).</summary>
		private static bool Is(Dictionary<string, string> p, string key, DataRow r, string column)
		{
			string v;
			return !p.TryGetValue(key, out v) || v.Split(',', ';').Any(x => string.Equals(x.Trim(), Text(Col(r, column)), StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>No filter value, or one of the columns contains it.</summary>
		private static bool Like(Dictionary<string, string> p, string key, DataRow r, params string[] columns)
		{
			string v;
			return !p.TryGetValue(key, out v) || columns.Any(c => Text(Col(r, c)).IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0);
		}

		/// <summary>A "T"/"F" (or a check box's "True"/"False") filter on a flag column (no filter value: any).</summary>
		private static bool Flag(Dictionary<string, string> p, string key, DataRow r, string column)
		{
			string v;
			return !p.TryGetValue(key, out v) || (v == "T" || v == "True") == (Text(Col(r, column)) == "T");
		}

		private static bool InRange(Dictionary<string, string> p, string fromKey, string toKey, DataRow r, string column)
		{
			object value = Col(r, column);
			string s;
			DateTime d;
			if (p.TryGetValue(fromKey, out s) && DateTime.TryParse(s, out d) && (!(value is DateTime) || (DateTime)value < d.Date))
				return false;
			if (p.TryGetValue(toKey, out s) && DateTime.TryParse(s, out d) && (!(value is DateTime) || (DateTime)value >= d.Date.AddDays(1)))
				return false;
			return true;
		}

		/// <summary>A decimal filter (length, width, height): no value, or the column equals it.</summary>
		private static bool Number(Dictionary<string, string> p, string key, DataRow r, string column)
		{
			string v;
			decimal want;
			if (!p.TryGetValue(key, out v) || !decimal.TryParse(v, NumberStyles.Any, CultureInfo.InvariantCulture, out want)) return true;
			return Decimal(Col(r, column)) == want;
		}

		private static decimal Decimal(object o)
		{
			decimal d;
			return o == null || o is DBNull || !decimal.TryParse(Text(o), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? 0m : d;
		}

		private static DataTable CountTable(int total)
		{
			DataTable count = new DataTable("total");
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
			return count;
		}

		/// <summary>The page of rows as Tables[0] and the count as Tables[1].</summary>
		private static DataSet List(DataTable t, List<DataRow> rows, Dictionary<string, string> p, string defaultSort)
		{
			int total = rows.Count;
			DataSet ds = Crud.Result(t, Page(Sort(rows, p, defaultSort), p), null);
			ds.Tables.Add(CountTable(total));
			ds.AcceptChanges();
			return ds;
		}

		private static string[] Ids(Call c, string name)
		{
			return (c.Str(name) ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
		}

		private static List<DataRow> ByIds(DataTable t, string column, IEnumerable<string> ids)
		{
			HashSet<string> set = new HashSet<string>(ids, StringComparer.OrdinalIgnoreCase);
			return Live(t).Where(r => set.Contains(Text(r[column]))).ToList();
		}

		private static void Set(DataRow r, string column, object value)
		{
			if (r.Table.Columns.Contains(column))
				r[column] = value ?? DBNull.Value;
		}

		/// <summary>Writes the caller's user (and office) into the step's columns: prefix_user_id, _user_code, _office_*, _date.</summary>
		private static void Stamp(Call c, DataRow r, string prefix)
		{
			ISessionLike s = new ISessionLike(c);
			Set(r, prefix + "_user_id", s.UserId);
			Set(r, prefix + "_user_code", s.UserCode);
			Set(r, prefix + "_office_id", s.OfficeId);
			Set(r, prefix + "_office_code", s.OfficeCode);
			Set(r, prefix + "_date", DateTime.Now);
		}

		private class ISessionLike
		{
			public string UserId = "", UserCode = "", OfficeId = "", OfficeCode = "";
			public ISessionLike(Call c)
			{
				if (c.Session == null) return;
				UserId = c.Session.UserId; UserCode = c.Session.UserCode;
				OfficeId = c.Session.OfficeID; OfficeCode = c.Session.OfficeCode;
			}
		}

		private static DataTable Table(Call c, string name)
		{
			return c.Store.Table(name);
		}

		// ---- CBizSaleOrderOperator: orders ----

		/// <summary>
		/// The order list: so_header by the FrmSaleOrderFilter keys, sorted (index_field/index_type) and paged;
		/// Tables[0] the headers with a "status" text, Tables[1] the count.
		/// </summary>
		[Serves("CBizSaleOrderOperator::SearchOrder")]
		public static DataSet SearchOrder(Call c)
		{
			DataTable t = c.Store["so_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r =>
				Like(p, "so_no", r, "so_no") && Is(p, "cust", r, "cust_id") && Is(p, "currency", r, "currency")
				&& Is(p, "signer", r, "signer_id") && Is(p, "price_term", r, "price_term") && Is(p, "pay_term", r, "pay_term")
				&& InRange(p, "sign_date_from", "sign_date_to", r, "sign_date")
				&& InRange(p, "confirm_date_from", "confirm_date_to", r, "confirmed_date")
				&& InRange(p, "shipment_deadline_from", "shipment_deadline_to", r, "shipment_deadline")
				&& Flag(p, "is_project", r, "is_project") && Like(p, "item", r, "item")
				&& Is(p, "document_type", r, "document_type") && Flag(p, "confirm", r, "can_purchase")
				&& Is(p, "signer_office_id", r, "signer_office_id")).ToList();
			DataSet ds = List(t, rows, p, "sign_date");
			DataTable headers = ds.Tables[0];
			headers.Columns.Add("status", typeof(string));
			foreach (DataRow r in headers.Rows)
				r["status"] = Text(r["lock"]) == "T" ? "已锁定" : Text(r["can_purchase"]) == "T" ? "已审核" : "未审核";
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Approves (confirm) or withdraws the orders: can_purchase, confirmed_*; a locked order can't be withdrawn.</summary>
		[Serves("CBizSaleOrderOperator::ConfirmOrders")]
		public static void ConfirmOrders(Call c)
		{
			bool confirm = Convert.ToBoolean(c["confirm"]);
			List<DataRow> rows = ByIds(c.Store["so_header"], "so_id", Ids(c, "qtIds"));
			if (!confirm && rows.Any(r => Text(r["lock"]) == "T"))
				throw new CallException("订单已锁定，不能撤消审核：" + string.Join(",", rows.Where(r => Text(r["lock"]) == "T").Select(r => Text(r["so_no"]))));
			foreach (DataRow r in rows)
			{
				r["can_purchase"] = confirm ? "T" : "F";
				if (confirm) Stamp(c, r, "confirmed");
				else foreach (string s in new[] { "_user_id", "_user_code", "_office_id", "_office_code", "_date" }) Set(r, "confirmed" + s, DBNull.Value);
			}
			c.Store.Save();
		}

		/// <summary>Locks (confirm true) or unlocks the orders: lock, lock_date, lock_user_*; only approved orders lock.</summary>
		[Serves("CBizSaleOrderOperator::ConfirmOrder")]
		public static void LockOrders(Call c)
		{
			bool doLock = Convert.ToBoolean(c["confirm"]);
			List<DataRow> rows = ByIds(c.Store["so_header"], "so_id", Ids(c, "qtIds"));
			if (doLock && rows.Any(r => Text(r["can_purchase"]) != "T"))
				throw new CallException("未审核的订单不能锁定：" + string.Join(",", rows.Where(r => Text(r["can_purchase"]) != "T").Select(r => Text(r["so_no"]))));
			foreach (DataRow r in rows)
			{
				r["lock"] = doLock ? "T" : "F";
				Set(r, "lock_date", DateTime.Now);
				ISessionLike s = new ISessionLike(c);
				Set(r, "lock_user_id", s.UserId);
				Set(r, "lock_user_code", s.UserCode);
			}
			c.Store.Save();
		}

		/// <summary>Deletes unapproved orders with their lines, items, forecasts and extra costs.</summary>
		[Serves("CBizSaleOrderOperator::DeleteOrder")]
		public static void DeleteOrder(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["so_header"], "so_id", Ids(c, "qtIds"));
			if (rows.Any(r => Text(r["can_purchase"]) == "T"))
				throw new CallException("已审核的订单不能删除。");
			DeleteOrders(c.Store, rows.Select(r => Text(r["so_id"])).ToList());
			c.Store.Save();
		}

		private static void DeleteOrders(Store store, List<string> ids)
		{
			foreach (string table in SoTables)
				foreach (DataRow r in ByIds(store[table], "so_id", ids)) r.Delete();
			DataTable cost = store.Table("bs_sku_biz_cost");
			if (cost != null)
				foreach (DataRow r in ByIds(cost, "biz_id", ids)) r.Delete();
		}

		/// <summary>One order: so_header, so_sku, so_item, so_forecast and its bs_sku_biz_cost rows.</summary>
		[Serves("CBizSaleOrderOperator::GetOrderById")]
		public static DataSet GetOrderById(Call c)
		{
			return Order(c.Store, c.Str("qtId") ?? "");
		}

		private static DataSet Order(Store store, string soId)
		{
			DataSet ds = new DataSet();
			foreach (string table in SoTables)
				ds.Merge(Crud.Result(store[table], ByIds(store[table], "so_id", new[] { soId }), null).Tables[0]);
			DataTable cost = store.Table("bs_sku_biz_cost");
			if (cost != null)
				ds.Merge(Crud.Result(cost, ByIds(cost, "biz_id", new[] { soId }), null).Tables[0]);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// A new order (rows Added) from a confirmed quotation: the header takes the customer, terms, currency and
		/// amount, qt_id and qt_no; each quotation line becomes an order line (same-named columns).
		/// </summary>
		[Serves("CBizSaleOrderOperator::GetSaleOrderByQtId")]
		public static DataSet GetSaleOrderByQtId(Call c)
		{
			string qtId = c.Str("qtId") ?? "";
			DataRow qt = ByIds(c.Store["qt_header"], "qt_id", new[] { qtId }).FirstOrDefault();
			if (qt == null)
				throw new CallException("报价单不存在。");
			if (Text(Col(qt, "confirmed")) != "T")
				throw new CallException("报价单未审核，不能生成销售订单。");
			DataTable header = c.Store["so_header"].Clone(), lines = c.Store["so_sku"].Clone();
			DataSet ds = new DataSet();
			ds.Tables.Add(header);
			ds.Tables.Add(lines);
			string soId = Guid.NewGuid().ToString("N");
			DataRow h = header.NewRow();
			Copy(qt, h);
			h["so_id"] = soId;
			Set(h, "so_no", DBNull.Value);
			Set(h, "qt_id", qtId);
			Set(h, "qt_no", Text(Col(qt, "qt_no")) + ";");
			Set(h, "sign_date", DateTime.Today);
			ISessionLike s = new ISessionLike(c);
			Set(h, "signer_id", s.UserId);
			Set(h, "signer_name", s.UserCode);
			Set(h, "signer_office_id", s.OfficeId);
			Set(h, "signer_office_code", s.OfficeCode);
			foreach (string col in new[] { "can_purchase", "lock", "apply_confirm" }) Set(h, col, "F");
			foreach (string col in new[] { "confirmed_date", "confirmed_user_id", "confirmed_user_code", "lock_date" }) Set(h, col, DBNull.Value);
			header.Rows.Add(h);
			Dictionary<string, string> ids = new Dictionary<string, string>();
			List<DataRow> qtLines = ByIds(c.Store["qt_sku"], "qt_id", new[] { qtId });
			foreach (DataRow q in qtLines)
				ids[Text(Col(q, "qt_sku_id"))] = Guid.NewGuid().ToString("N");
			foreach (DataRow q in qtLines)
			{
				DataRow l = lines.NewRow();
				Copy(q, l);
				l["so_sku_id"] = ids[Text(Col(q, "qt_sku_id"))];
				l["so_id"] = soId;
				string project;
				if (ids.TryGetValue(Text(Col(q, "project_id")), out project)) Set(l, "project_id", project);
				Set(l, "qt_id", qtId);
				Set(l, "qt_sku_id", Col(q, "qt_sku_id"));
				if (l["project_type"] is DBNull) Set(l, "project_type", "S");
				lines.Rows.Add(l);
			}
			return ds;
		}

		private static void Copy(DataRow from, DataRow to)
		{
			foreach (DataColumn col in to.Table.Columns)
			{
				if (!from.Table.Columns.Contains(col.ColumnName) || from[col.ColumnName] is DBNull) continue;
				try { to[col] = col.DataType == typeof(string) ? Text(from[col.ColumnName]) : Convert.ChangeType(from[col.ColumnName], col.DataType, CultureInfo.InvariantCulture); }
				catch (Exception) { }
			}
		}

		/// <summary>
		/// Saves an order (its changes or the whole DataSet): a deleted header deletes the whole order; so_no must
		/// be unique. Returns the DataSet with its changes accepted.
		/// </summary>
		[Serves("CBizSaleOrderOperator::SaveData")]
		public static DataSet SaveData(Call c)
		{
			DataSet ds = c["dsQuotation"] as DataSet;
			if (ds == null) return null;
			DataTable headers = ds.Tables["so_header"];
			if (headers != null)
			{
				DataTable stored = c.Store["so_header"];
				foreach (DataRow h in headers.Rows)
				{
					if (h.RowState != DataRowState.Added && h.RowState != DataRowState.Modified) continue;
					string no = Text(h["so_no"]);
					if (no != "" && Live(stored).Any(r => Text(r["so_no"]).Equals(no, StringComparison.OrdinalIgnoreCase) && Text(r["so_id"]) != Text(h["so_id"])))
						throw new CallException("销售单号重复：" + no);
				}
				foreach (DataRow h in headers.Rows)
					if (h.RowState == DataRowState.Deleted)
						DeleteOrders(c.Store, new List<string> { Text(h["so_id", DataRowVersion.Original]) });
				// the order's deleted rows are gone from the store already
				foreach (DataRow h in headers.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Deleted).ToList())
				{
					string id = Text(h["so_id", DataRowVersion.Original]);
					foreach (DataTable t in ds.Tables)
						foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
							if (r.RowState == DataRowState.Deleted && t.Columns.Contains("so_id") && Text(r["so_id", DataRowVersion.Original]) == id)
								r.AcceptChanges();
				}
			}
			return Crud.Update(c.Store, ds);
		}

		/// <summary>Renames an order number ("oldvalue|a;curvalue|b") in every other table that records it.</summary>
		[Serves("CBizSaleOrderOperator::UpdateSoNo")]
		public static void UpdateSoNo(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string oldNo, newNo;
			if (!p.TryGetValue("oldvalue", out oldNo) || !p.TryGetValue("curvalue", out newNo) || oldNo == newNo) return;
			foreach (DataTable t in c.Store.Data.Tables)
				if (t.TableName != "so_header" && t.Columns.Contains("so_no") && t.Columns["so_no"].DataType == typeof(string))
					foreach (DataRow r in Live(t))
						if (Text(r["so_no"]) == oldNo) r["so_no"] = newNo;
			c.Store.Save();
		}

		/// <summary>The order for the "SaleOrder" templates: so_header, so_sku and so_item.</summary>
		[Serves("CBizSaleOrderOperator::GetSaleOrderPrintData")]
		public static DataSet GetSaleOrderPrintData(Call c)
		{
			DataSet ds = Order(c.Store, c.Str("soId") ?? "");
			if (ds.Tables["so_header"].Rows.Count == 0)
				throw new CallException("销售订单不存在。");
			return ds;
		}

		/// <summary>Quotations to take into an order: qt_no, cust, confirm, key (number or customer) + paging.</summary>
		[Serves("CBizSaleOrderOperator::SearchQuotation")]
		public static DataSet SearchQuotation(Call c)
		{
			DataTable t = c.Store["qt_header"];
			Dictionary<string, string> p = Params(c.Str("filter"));
			List<DataRow> rows = Live(t).Where(r => Like(p, "qt_no", r, "qt_no") && Is(p, "cust", r, "cust_id")
				&& Flag(p, "confirm", r, "confirmed") && Like(p, "key", r, "qt_no", "cust_name")).ToList();
			return List(t, rows, p, "qt_date");
		}

		/// <summary>Sales history: order lines with their order's number, customer, date, terms and is_project, by the history keys.</summary>
		[Serves("CBizSaleOrderOperator::SearchQuotationHistory")]
		public static DataSet SearchQuotationHistory(Call c)
		{
			DataTable lines = c.Store["so_sku"];
			Dictionary<string, DataRow> headers = Live(c.Store["so_header"]).ToDictionary(r => Text(r["so_id"]));
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(lines).Where(l =>
			{
				DataRow h;
				if (!headers.TryGetValue(Text(l["so_id"]), out h)) return false;
				return Is(p, "cust", h, "cust_id") && Like(p, "sono", h, "so_no") && Like(p, "materials", l, "materials")
					&& Like(p, "skuname", l, "sku_name_cn", "sku_name_en") && Number(p, "length", l, "length")
					&& Number(p, "width", l, "width") && Number(p, "height", l, "height") && Like(p, "item", l, "item")
					&& InRange(p, "quote_date_from", "quote_date_to", h, "sign_date") && Like(p, "qtno", h, "qt_no");
			}).ToList();
			int total = rows.Count;
			DataSet ds = Crud.Result(lines, Page(rows, p), null);
			DataTable t = ds.Tables[0];
			foreach (string col in new[] { "so_no", "cust_name", "cust_id", "price_term", "currency", "is_project" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
			if (!t.Columns.Contains("signdate")) t.Columns.Add("signdate", typeof(DateTime));
			if (!t.Columns.Contains("po_no")) t.Columns.Add("po_no", typeof(string));
			foreach (DataRow r in t.Rows)
			{
				DataRow h = headers[Text(r["so_id"])];
				foreach (string col in new[] { "so_no", "cust_name", "cust_id", "price_term", "currency", "is_project" }) r[col] = Text(Col(h, col));
				r["signdate"] = Col(h, "sign_date") ?? DBNull.Value;
				r["po_no"] = string.Join(";", PurchaseOrders(c.Store, Text(h["so_no"])).Select(po => Text(po["po_no"])));
			}
			ds.Tables.Add(CountTable(total));
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSaleOrderOperator::SearchQuotationHistory2")]
		public static DataSet SearchQuotationHistory2(Call c)
		{
			return SearchQuotationHistory(c);
		}

		private static List<DataRow> PurchaseOrders(Store store, string soNo)
		{
			return Carrying(store, "scm_po_header", soNo);
		}

		/// <summary>The new-model shipments of an order (their links open sm.ShippingEditNEW, which reads that model).</summary>
		private static List<DataRow> Shipments(Store store, string soNo)
		{
			return Carrying(store, "sm_ship_header_new", soNo);
		}

		/// <summary>The rows of a table whose so_no (one number or several, ";"/","-joined) holds the order's number.</summary>
		private static List<DataRow> Carrying(Store store, string table, string soNo)
		{
			DataTable sm = store.Table(table);
			if (sm == null || soNo == "" || !sm.Columns.Contains("so_no")) return new List<DataRow>();
			return Live(sm).Where(r => Text(r["so_no"]).Split(';', ',').Any(s => s.Trim().Equals(soNo, StringComparison.OrdinalIgnoreCase))).ToList();
		}

		/// <summary>
		/// The linked chain of each order (swapped: Tables[0] the count, Tables[1] the rows): order, quotation,
		/// purchase orders, shipments, customs declarations (doc_no), settlement documents (doc2_no) and inspections
		/// (shipment_no) that carry its number.
		/// </summary>
		[Serves("CBizSaleOrderOperator::SearchSoLinkData")]
		public static DataSet SearchSoLinkData(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable link = new DataTable("so_link");
			foreach (string col in new[] { "so_id", "so_no", "signer_name", "singer_id", "qt_id", "qt_no", "qp_id", "qp_no", "po_id", "po_no", "po_signer_name", "shipment_id", "shipment_no", "ship_header_id", "ship_header_no", "invoice_id", "invoice_no", "doc_id", "doc_no", "doc2_no" })
				link.Columns.Add(col, typeof(string));
			link.Columns.Add("sign_date", typeof(DateTime));
			foreach (DataRow h in Live(c.Store["so_header"]).Where(r => Like(p, "so_no", r, "so_no") && Like(p, "qt_no", r, "qt_no")
				&& Is(p, "cust", r, "cust_id") && InRange(p, "sign_date_from", "sign_date_to", r, "sign_date")))
			{
				string soNo = Text(h["so_no"]);
				List<DataRow> pos = PurchaseOrders(c.Store, soNo).Where(r => Like(p, "po_no", r, "po_no")).ToList();
				if (p.ContainsKey("po_no") && pos.Count == 0) continue;
				List<DataRow> ships = Shipments(c.Store, soNo), docs = Carrying(c.Store, "sm_doc_header", soNo), verifies = Carrying(c.Store, "sm_ship_verify_header", soNo);
				List<DataRow> customs = docs.Where(d => Text(d["doc_type"]) == "1").ToList(), settles = docs.Where(d => Text(d["doc_type"]) == "2").ToList();
				int n = new[] { 1, pos.Count, ships.Count, customs.Count, settles.Count, verifies.Count }.Max();
				for (int i = 0; i < n; i++)
				{
					DataRow r = link.NewRow();
					r["so_id"] = h["so_id"]; r["so_no"] = soNo; r["signer_name"] = Text(Col(h, "signer_name"));
					r["singer_id"] = Text(Col(h, "signer_id")); r["sign_date"] = Col(h, "sign_date") ?? DBNull.Value;
					r["qt_id"] = Text(Col(h, "qt_id")).Trim(';'); r["qt_no"] = Text(Col(h, "qt_no")).Trim(';');
					if (i < pos.Count) { r["po_id"] = Text(Col(pos[i], "po_id")); r["po_no"] = Text(Col(pos[i], "po_no")); r["po_signer_name"] = Text(Col(pos[i], "signer_name")); }
					if (i < ships.Count) { r["ship_header_id"] = Text(Col(ships[i], "ship_header_id")); r["ship_header_no"] = Text(Col(ships[i], "ship_header_no")); r["invoice_no"] = Text(Col(ships[i], "invoice_no")); }
					if (i < customs.Count) { r["doc_id"] = Text(customs[i]["doc_id"]); r["doc_no"] = Text(customs[i]["doc_no"]); }
					if (i < settles.Count) r["doc2_no"] = Text(settles[i]["doc_no"]);
					if (i < verifies.Count) { r["shipment_id"] = Text(verifies[i]["shipment_id"]); r["shipment_no"] = Text(verifies[i]["shipment_no"]); }
					link.Rows.Add(r);
				}
			}
			List<DataRow> rows = link.Rows.Cast<DataRow>().ToList();
			DataSet ds = new DataSet();
			ds.Tables.Add(CountTable(rows.Count));
			DataTable page = link.Clone();
			foreach (DataRow r in Page(rows, p)) page.ImportRow(r);
			ds.Tables.Add(page);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Order progress (Tables[0] the count, Tables[1] the rows). "param|so": order lines with their shipped
		/// quantity (smquantity) and the rest (unsmquantity); "param|sm": the shipments of one line (sku_id = so_sku_id);
		/// both from the new-model shipments, whose editor (sm.ShippingEditNEW) the shipment grid opens.
		/// </summary>
		[Serves("CBizSaleOrderOperator::SearchSoSm")]
		public static DataSet SearchSoSm(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			Dictionary<string, DataRow> headers = Live(c.Store["so_header"]).ToDictionary(r => Text(r["so_id"]));
			DataTable shipSku = c.Store.Table("sm_ship_sku_new");
			DataTable result = new DataTable("so_sm");
			string param;
			p.TryGetValue("param", out param);
			if (param == "sm")
			{
				foreach (string col in new[] { "ship_header_id", "ship_header_no", "invoice_no", "so_no", "sku_name_cn", "main_uom" }) result.Columns.Add(col, typeof(string));
				foreach (string col in new[] { "quantity", "so_qty", "sm_unqty1", "sm_unqty2" }) result.Columns.Add(col, typeof(decimal));
				result.Columns.Add("ship_date", typeof(DateTime));
				result.Columns.Add("sailing_date", typeof(DateTime));
				string soSkuId;
				p.TryGetValue("sku_id", out soSkuId);
				DataTable sm = c.Store.Table("sm_ship_header_new");
				// each shipment of the line, in ship-date order, with what was unshipped before and after it
				decimal soQty = ByIds(c.Store["so_sku"], "so_sku_id", new[] { soSkuId ?? "" }).Sum(l => Decimal(Col(l, "quantity"))), unshipped = soQty;
				if (shipSku != null && shipSku.Columns.Contains("so_sku_id"))
					foreach (var x in Live(shipSku).Where(r => Text(r["so_sku_id"]) == (soSkuId ?? ""))
						.Select(s => new { s, h = sm == null ? null : ByIds(sm, "ship_header_id", new[] { Text(Col(s, "ship_header_id")) }).FirstOrDefault() })
						.OrderBy(x => x.h == null ? null : Col(x.h, "ship_date") as DateTime?))
					{
						DataRow s = x.s, h = x.h;
						DataRow r = result.NewRow();
						r["ship_header_id"] = Text(Col(s, "ship_header_id"));
						r["ship_header_no"] = Text(h == null ? Col(s, "ship_header_no") : Col(h, "ship_header_no"));
						r["invoice_no"] = h == null ? "" : Text(Col(h, "invoice_no"));
						r["so_no"] = p.ContainsKey("so_no") ? p["so_no"] : "";
						r["sku_name_cn"] = Text(Col(s, "sku_name_cn"));
						r["main_uom"] = Text(Col(s, "quantity_uom"));
						r["quantity"] = Decimal(Col(s, "quantity"));
						r["so_qty"] = soQty; r["sm_unqty1"] = unshipped; r["sm_unqty2"] = unshipped -= Decimal(Col(s, "quantity"));
						if (h != null) { r["ship_date"] = Col(h, "ship_date") ?? DBNull.Value; r["sailing_date"] = Col(h, "sailing_date") ?? DBNull.Value; }
						result.Rows.Add(r);
					}
			}
			else
			{
				DataTable lines = c.Store["so_sku"];
				result = lines.Clone();
				result.TableName = "so_sm";
				foreach (string col in new[] { "so_no", "cust_name", "cust_tel", "cust_linkman_name" })
					if (!result.Columns.Contains(col)) result.Columns.Add(col, typeof(string));
				if (!result.Columns.Contains("sign_date")) result.Columns.Add("sign_date", typeof(DateTime));
				if (!result.Columns.Contains("cal_quantity")) result.Columns.Add("cal_quantity", typeof(decimal));
				foreach (string col in new[] { "so_qty", "smquantity", "unsmquantity" }) result.Columns.Add(col, typeof(decimal));
				foreach (DataRow l in Live(lines).Where(l => Text(Col(l, "project_type")) != "P"))
				{
					DataRow h;
					if (!headers.TryGetValue(Text(l["so_id"]), out h)) continue;
					if (!(Like(p, "so_no", h, "so_no") && Is(p, "cust", h, "cust_id") && Like(p, "materials", l, "materials")
						&& InRange(p, "sign_date_from", "sign_date_to", h, "sign_date") && InRange(p, "confirm_date_from", "confirm_date_to", h, "confirmed_date")
						&& Like(p, "sku_name_cn", l, "sku_name_cn") && Like(p, "sku_name_en", l, "sku_name_en") && Number(p, "length", l, "length")
						&& Number(p, "width", l, "width") && Number(p, "height", l, "height") && Like(p, "item", l, "item") && Is(p, "length_uom", l, "length_uom")))
						continue;
					DataRow r = result.NewRow();
					foreach (DataColumn col in lines.Columns) r[col.ColumnName] = l[col];
					foreach (string col in new[] { "so_no", "cust_name", "cust_tel", "cust_linkman_name" }) r[col] = Text(Col(h, col));
					r["sign_date"] = Col(h, "sign_date") ?? DBNull.Value;
					decimal qty = Decimal(Col(l, "quantity")), shipped = 0m;
					if (shipSku != null && shipSku.Columns.Contains("so_sku_id"))
						shipped = Live(shipSku).Where(s => Text(s["so_sku_id"]) == Text(l["so_sku_id"])).Sum(s => Decimal(Col(s, "quantity")));
					r["so_qty"] = qty; r["smquantity"] = shipped; r["unsmquantity"] = qty - shipped;
					if (r["cal_quantity"] is DBNull) r["cal_quantity"] = qty;   // 合同数量: the quantity shipped against
					result.Rows.Add(r);
				}
			}
			List<DataRow> rows = result.Rows.Cast<DataRow>().ToList();
			DataTable page = result.Clone();
			foreach (DataRow r in Page(rows, p)) page.ImportRow(r);
			DataSet ds = new DataSet();
			ds.Tables.Add(CountTable(rows.Count));
			ds.Tables.Add(page);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The purchase amount of an order: the sum of its purchase orders' amounts (Tables[0].Rows[0][0]).</summary>
		[Serves("CBizSaleOrderOperator::SearchScmAmount")]
		public static DataSet SearchScmAmount(Call c)
		{
			DataTable t = new DataTable("scm_amount");
			t.Columns.Add("amount", typeof(decimal));
			t.Rows.Add(PurchaseOrders(c.Store, c.Str("soNo") ?? "").Sum(r => Decimal(Col(r, "amount"))));
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		/// <summary>Orders for the shipping parts' picker (042): so_no, cust, sign dates, confirm + paging.</summary>
		[Serves("CBizSaleOrderOperator::SearchSoList")]
		public static DataSet SearchSoList(Call c)
		{
			DataTable t = c.Store["so_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r => Like(p, "so_no", r, "so_no") && Is(p, "cust", r, "cust_id")
				&& InRange(p, "sign_date_from", "sign_date_to", r, "sign_date") && Flag(p, "confirm", r, "can_purchase")).ToList();
			return List(t, rows, p, "sign_date");
		}

		// ---- CBizSaleOrderOperator: customs (doc_type 1) and settlement (2) documents ----

		/// <summary>The document list: sm_doc_header by the FrmDocumentFilter keys; Tables[0] rows with "status" and the customer's English name "cust_name_en", Tables[1] the count.</summary>
		[Serves("CBizSaleOrderOperator::SearchDocument")]
		public static DataSet SearchDocument(Call c)
		{
			DataTable t = c.Store["sm_doc_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			// the filter names the mode: "docother" = settlement documents (doc_type 2), "other" = customs (1)
			if (p.ContainsKey("doc_type")) p["doc_type"] = p["doc_type"] == "docother" ? "2" : p["doc_type"] == "other" ? "1" : p["doc_type"];
			List<DataRow> rows = Live(t).Where(r => Like(p, "doc_no", r, "doc_no") && Like(p, "shipheaderno", r, "ship_header_no")
				&& Like(p, "so_no", r, "so_no") && Like(p, "invoice_no", r, "invoice_no") && Is(p, "cust", r, "cust_id")
				&& InRange(p, "invoice_date_from", "invoice_date_to", r, "invoice_date") && InRange(p, "sign_date_from", "sign_date_to", r, "sign_date")
				&& Flag(p, "confirm", r, "confirmed") && Is(p, "input_user_id", r, "input_user_id") && Is(p, "doc_type", r, "doc_type")).ToList();
			DataSet ds = List(t, rows, p, "input_date");
			ds.Tables[0].Columns.Add("status", typeof(string));
			ds.Tables[0].Columns.Add("cust_name_en", typeof(string));
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				r["status"] = Text(r["confirmed"]) == "T" ? "已审核" : "未审核";
				r["cust_name_en"] = Text(ByIds(c.Store["crm_cust_info"], "cust_id", new[] { Text(r["cust_id"]) }).Select(x => x["cust_name_en"]).FirstOrDefault());
			}
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSaleOrderOperator::ConfirmDocument")]
		public static void ConfirmDocument(Call c)
		{
			bool confirm = Convert.ToBoolean(c["confirm"]);
			foreach (DataRow r in ByIds(c.Store["sm_doc_header"], "doc_id", Ids(c, "docIds")))
			{
				r["confirmed"] = confirm ? "T" : "F";
				if (confirm) Stamp(c, r, "confirmed");
			}
			c.Store.Save();
		}

		/// <summary>Deletes unapproved documents with their lines.</summary>
		[Serves("CBizSaleOrderOperator::DeleteDocument")]
		public static void DeleteDocument(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["sm_doc_header"], "doc_id", Ids(c, "docIds"));
			if (rows.Any(r => Text(r["confirmed"]) == "T"))
				throw new CallException("已审核的单据不能删除。");
			List<string> ids = rows.Select(r => Text(r["doc_id"])).ToList();
			foreach (DataRow r in ByIds(c.Store["sm_doc_sku"], "doc_id", ids)) r.Delete();
			foreach (DataRow r in rows) r.Delete();
			c.Store.Save();
		}

		private static DataSet Document(Store store, string docId)
		{
			DataSet ds = new DataSet();
			foreach (string table in DocTables)
				ds.Merge(Crud.Result(store[table], ByIds(store[table], "doc_id", new[] { docId }), null).Tables[0]);
			// the other-order lines the editor still reads (FrmDocumentEdit.ConfirmPrintAndSku, from the so_doc model)
			foreach (string table in new[] { "so_doc_sku", "so_doc_sku_remittance" })
			{
				DataTable t = store.Table(table);
				if (t != null)
					ds.Merge(Crud.Result(t, t.Columns.Contains("doc_id") ? ByIds(t, "doc_id", new[] { docId }) : new List<DataRow>(), null).Tables[0]);
			}
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSaleOrderOperator::GetDocumentById")]
		public static DataSet GetDocumentById(Call c) { return Document(c.Store, c.Str("docId") ?? ""); }

		[Serves("CBizSmHeader::GetDocumentById")]
		public static DataSet SmGetDocumentById(Call c) { return Document(c.Store, c.Str("docId") ?? ""); }

		/// <summary>Saves a document (or its changes); doc_no is unique per doc_type.</summary>
		[Serves("CBizSmHeader::SaveDocument")]
		public static DataSet SaveDocument(Call c)
		{
			DataSet ds = c["dsDoc"] as DataSet;
			if (ds == null) return null;
			DataTable headers = ds.Tables["sm_doc_header"];
			if (headers != null)
				foreach (DataRow h in headers.Rows)
				{
					if (h.RowState != DataRowState.Added && h.RowState != DataRowState.Modified) continue;
					string no = Text(h["doc_no"]), type = Text(h["doc_type"]);
					if (no != "" && Live(c.Store["sm_doc_header"]).Any(r => Text(r["doc_no"]) == no && Text(r["doc_type"]) == type && Text(r["doc_id"]) != Text(h["doc_id"])))
						throw new CallException("sm_doc_header.doc_no + sm_doc_header.doc_type 重复：" + no);
				}
			return Crud.Update(c.Store, ds);
		}

		[Serves("CBizSaleOrderOperator::SaveDocument")]
		public static DataSet SoSaveDocument(Call c) { return SaveDocument(c); }

		/// <summary>Re-reads the header (from its shipment and order) and the lines (from the shipment) of a document.</summary>
		[Serves("CBizSaleOrderOperator::RefreshDocumentFromBiz")]
		public static DataSet RefreshDocumentFromBiz(Call c) { return Refresh(c, true, true); }

		[Serves("CBizSaleOrderOperator::RefreshDocumentHeaderFromBiz")]
		public static DataSet RefreshDocumentHeaderFromBiz(Call c) { return Refresh(c, true, false); }

		[Serves("CBizSaleOrderOperator::RefreshDocumentSkuFromBiz")]
		public static DataSet RefreshDocumentSkuFromBiz(Call c) { return Refresh(c, false, true); }

		private static DataSet Refresh(Call c, bool header, bool lines)
		{
			DataSet ds = c["dsDoc"] as DataSet;
			if (ds == null || ds.Tables["sm_doc_header"] == null || ds.Tables["sm_doc_header"].Rows.Count == 0)
				throw new CallException("没有单据。");
			DataRow doc = ds.Tables["sm_doc_header"].Rows[0];
			string shipId = Text(doc["ship_header_id"]);
			DataTable sm = c.Store.Table("sm_ship_header");
			DataRow ship = sm == null ? null : ByIds(sm, "ship_header_id", new[] { shipId }).FirstOrDefault();
			if (ship == null)
				throw new CallException("找不到单据的出运资料。");
			if (header)
			{
				string docId = Text(doc["doc_id"]), no = Text(doc["doc_no"]), type = Text(doc["doc_type"]);
				Copy(ship, doc);
				DataRow so = ByIds(c.Store["so_header"], "so_no", new[] { Text(Col(ship, "so_no")) }).FirstOrDefault();
				if (so != null)
					foreach (string col in new[] { "cust_id", "cust_name", "cust_name_en", "price_term", "pay_term", "currency" })
						if (doc.Table.Columns.Contains(col) && so.Table.Columns.Contains(col) && !(so[col] is DBNull)) doc[col] = so[col];
				doc["doc_id"] = docId; doc["doc_no"] = no; doc["doc_type"] = type;
			}
			if (lines)
			{
				if (ds.Tables["sm_doc_sku"] == null) ds.Tables.Add(c.Store["sm_doc_sku"].Clone());
				DataTable docSku = ds.Tables["sm_doc_sku"];
				foreach (DataRow r in docSku.Rows.Cast<DataRow>().ToList()) r.Delete();
				DataTable shipSku = c.Store.Table("sm_ship_sku");
				int index = 1;
				if (shipSku != null)
					foreach (DataRow s in Live(shipSku).Where(r => Text(r["ship_header_id"]) == shipId))
					{
						DataRow r = docSku.NewRow();
						// the shipment line's columns, the rest (project_type ...) from its order line, as SearchSoSkuId
						DataRow line = ByIds(c.Store["so_sku"], "so_sku_id", new[] { Text(Col(s, "so_sku_id")) }).FirstOrDefault();
						if (line != null) Copy(line, r);
						Copy(s, r);
						r["doc_sku_id"] = Guid.NewGuid().ToString("N");
						r["doc_id"] = doc["doc_id"];
						Set(r, "stone", Col(s, "materials"));
						Set(r, "main_uom", Col(s, "quantity_uom"));
						Set(r, "sm_price", Col(s, "price"));
						Set(r, "sm_amount", Col(s, "amount"));
						Set(r, "sku_index", index++);
						docSku.Rows.Add(r);
					}
			}
			return ds;
		}

		/// <summary>The document for the "CustomDocument" / "Remittance Document" templates.</summary>
		[Serves("CBizSaleOrderOperator::GetCustomDocumentPrintData")]
		public static DataSet GetCustomDocumentPrintData(Call c) { return PrintDocument(c); }

		[Serves("CBizSaleOrderOperator::GetRemittanceDocumentPrintData")]
		public static DataSet GetRemittanceDocumentPrintData(Call c) { return PrintDocument(c); }

		private static DataSet PrintDocument(Call c)
		{
			DataSet ds = Document(c.Store, c.Str("docId") ?? "");
			if (ds.Tables["sm_doc_header"].Rows.Count == 0)
				throw new CallException("单据不存在。");
			return ds;
		}

		/// <summary>
		/// Shipment lines for a document (FrmSelectSmSku): sm_ship_sku of ship_header_id with their order's
		/// number and customer, and the order line's columns where the shipment line names it (so_sku_id).
		/// </summary>
		[Serves("CBizSmHeader::SearchSoSkuId")]
		public static DataSet SearchSoSkuId(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable shipSku = c.Store["sm_ship_sku"], soSku = c.Store["so_sku"];
			string shipId;
			p.TryGetValue("ship_header_id", out shipId);
			DataSet ds = Crud.Result(shipSku, Live(shipSku).Where(r => Text(r["ship_header_id"]) == (shipId ?? "")).ToList(), null);
			DataTable t = ds.Tables[0];
			t.PrimaryKey = null;
			foreach (DataColumn col in soSku.Columns)
				if (!t.Columns.Contains(col.ColumnName)) t.Columns.Add(col.ColumnName, col.DataType);
			foreach (string col in new[] { "so_no", "po_no", "cust_name", "cust_id", "customer", "signer_company_name", "signer_address", "signer_tel", "signer_fax", "signer_email", "signer_zip" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
			DataRow ship = ByIds(c.Store["sm_ship_header"], "ship_header_id", new[] { shipId ?? "" }).FirstOrDefault();
			foreach (DataRow r in t.Rows)
			{
				DataRow line = soSku.Columns.Contains("so_sku_id") && t.Columns.Contains("so_sku_id") ? ByIds(soSku, "so_sku_id", new[] { Text(r["so_sku_id"]) }).FirstOrDefault() : null;
				if (line != null)
					foreach (DataColumn col in soSku.Columns)
						if (r[col.ColumnName] is DBNull) r[col.ColumnName] = line[col];
				if (ship != null)
					foreach (string col in new[] { "so_no", "cust_name", "cust_id" })
						if (r[col] is DBNull) r[col] = Text(Col(ship, col));
			}
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSmHeader::SearchSoSkuId2")]
		public static DataSet SearchSoSkuId2(Call c) { return SearchSoSkuId(c); }

		// ---- CBizSaleOrderOperator: SO forecasts ----

		[Serves("CBizSaleOrderOperator::SearchSoForecast")]
		public static DataSet SearchSoForecast(Call c)
		{
			DataTable t = c.Store["so_forecast_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r => Like(p, "forecast_no", r, "forecast_no") && Like(p, "so_no", r, "so_no")
				&& Is(p, "cust", r, "cust_id") && Like(p, "operate_user_name", r, "operate_user_name")
				&& InRange(p, "forecast_date_from", "forecast_date_to", r, "forecast_date") && Flag(p, "confirm", r, "confirmed")).ToList();
			return List(t, rows, p, "forecast_date");
		}

		[Serves("CBizSaleOrderOperator::GetSoForecastById")]
		public static DataSet GetSoForecastById(Call c)
		{
			string id = c.Str("forecastId") ?? "";
			DataSet ds = new DataSet();
			foreach (string table in new[] { "so_forecast_header", "so_forecast_detail" })
				ds.Merge(Crud.Result(c.Store[table], ByIds(c.Store[table], "forecast_id", new[] { id }), null).Tables[0]);
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSaleOrderOperator::ConfirmSoForecast")]
		public static void ConfirmSoForecast(Call c)
		{
			bool confirm = Convert.ToBoolean(c["confirm"]);
			foreach (DataRow r in ByIds(c.Store["so_forecast_header"], "forecast_id", Ids(c, "forecastIds")))
			{
				r["confirmed"] = confirm ? "T" : "F";
				if (confirm) Stamp(c, r, "confirmed");
			}
			c.Store.Save();
		}

		/// <summary>Deletes unapproved forecasts with their details.</summary>
		[Serves("CBizSaleOrderOperator::DeleteSoForecast")]
		public static void DeleteSoForecast(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["so_forecast_header"], "forecast_id", Ids(c, "forecastIds"));
			if (rows.Any(r => Text(r["confirmed"]) == "T"))
				throw new CallException("已审核的预测不能删除。");
			List<string> ids = rows.Select(r => Text(r["forecast_id"])).ToList();
			foreach (DataRow r in ByIds(c.Store["so_forecast_detail"], "forecast_id", ids)) r.Delete();
			foreach (DataRow r in rows) r.Delete();
			c.Store.Save();
		}

		// ---- CBizRpAllocationEventOperator: write-off numbers ----

		/// <summary>Numbers by allocation_no, allocation_status, so_no, invoice_no and buy dates; Tables[1] the count.</summary>
		[Serves("CBizRpAllocationEventOperator::SearchWONo")]
		public static DataSet SearchWONo(Call c)
		{
			DataTable t = c.Store["rp_allocation_event"];
			Dictionary<string, string> p = Params(c.Str("filter"));
			List<DataRow> rows = Live(t).Where(r => Like(p, "allocation_no", r, "allocation_no") && Is(p, "allocation_status", r, "allocation_status")
				&& Like(p, "so_no", r, "so_no") && Like(p, "invoice_no", r, "invoice_no") && InRange(p, "buy_date_from", "buy_date_to", r, "buy_date")).ToList();
			p["index_type"] = "asc";
			return List(t, rows, p, "allocation_no");
		}

		/// <summary>Saves the numbers' changes; a number bought twice is refused.</summary>
		[Serves("CBizRpAllocationEventOperator::Update")]
		public static DataSet UpdateWONo(Call c)
		{
			DataSet ds = c["ds"] as DataSet;
			if (ds == null) return null;
			DataTable stored = c.Store["rp_allocation_event"];
			foreach (DataTable t in ds.Tables)
				if (t.Columns.Contains("allocation_no"))
					foreach (DataRow r in t.Rows)
						if (r.RowState == DataRowState.Added && Live(stored).Any(s => Text(s["allocation_no"]) == Text(r["allocation_no"])))
							throw new CallException("核销单号重复：" + Text(r["allocation_no"]));
			return Crud.Update(c.Store, ds);
		}

		// ---- CBizSaleOrderReport ----

		private static List<DataRow> ReportOrders(Call c, Dictionary<string, string> p)
		{
			return Live(c.Store["so_header"]).Where(r => Is(p, "signer", r, "signer_id") && Is(p, "signerOffice", r, "signer_office_id")
				&& Is(p, "cust", r, "cust_id") && Like(p, "sono", r, "so_no") && InRange(p, "sign_date_from", "sign_date_to", r, "sign_date")).ToList();
		}

		/// <summary>Amounts of the orders grouped by the key (one row per key and currency).</summary>
		private static DataSet Grouped(IEnumerable<DataRow> rows, string keyColumn, Func<DataRow, string> key)
		{
			DataTable t = new DataTable("report");
			t.Columns.Add(keyColumn, typeof(string));
			t.Columns.Add("currency", typeof(string));
			foreach (string col in new[] { "amount", "amount_rmb", "amount_usd" }) t.Columns.Add(col, typeof(decimal));
			foreach (var g in rows.GroupBy(r => new { K = key(r), Cur = Text(Col(r, "currency")) }).OrderBy(g => g.Key.K).ThenBy(g => g.Key.Cur))
				t.Rows.Add(g.Key.K, g.Key.Cur, g.Sum(r => Decimal(Col(r, "amount"))), g.Sum(r => Decimal(Col(r, "amount_rmb"))), g.Sum(r => Decimal(Col(r, "amount_usd"))));
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		[Serves("CBizSaleOrderReport::SearchSalesPerformance")]
		public static DataSet SearchSalesPerformance(Call c)
		{
			return Grouped(ReportOrders(c, Params(c.Str("filter"))), "sales", r => Text(Col(r, "signer_name")));
		}

		[Serves("CBizSaleOrderReport::SearchOfficePerformance")]
		public static DataSet SearchOfficePerformance(Call c)
		{
			return Grouped(ReportOrders(c, Params(c.Str("filter"))), "office", r => Text(Col(r, "signer_office_code")));
		}

		/// <summary>Sales per signer and month ("yyyy-MM" of sign_date).</summary>
		[Serves("CBizSaleOrderReport::SearchSalesMonthPerformance")]
		public static DataSet SearchSalesMonthPerformance(Call c)
		{
			DataSet ds = Grouped(ReportOrders(c, Params(c.Str("filter"))), "month",
				r => (Col(r, "sign_date") is DateTime ? ((DateTime)r["sign_date"]).ToString("yyyy-MM") : "") + "|" + Text(Col(r, "signer_name")));
			DataTable t = ds.Tables[0];
			t.Columns.Add("sales", typeof(string));
			foreach (DataRow r in t.Rows)
			{
				string[] parts = Text(r["month"]).Split('|');
				r["month"] = parts[0];
				r["sales"] = parts[1];
			}
			return ds;
		}

		/// <summary>Amounts per customer (and per material when groupbymaterial is "T") from the order lines.</summary>
		[Serves("CBizSaleOrderReport::SearchCustomProductReport")]
		public static DataSet SearchCustomProductReport(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			Dictionary<string, DataRow> orders = ReportOrders(c, p).ToDictionary(r => Text(r["so_id"]));
			bool byMaterial = p.ContainsKey("groupbymaterial") && p["groupbymaterial"] == "T";
			DataTable t = new DataTable("report");
			t.Columns.Add("customer", typeof(string));
			t.Columns.Add("materials", typeof(string));
			foreach (string col in new[] { "amount", "amount_rmb", "amount_usd" }) t.Columns.Add(col, typeof(decimal));
			var lines = Live(c.Store["so_sku"]).Where(l => orders.ContainsKey(Text(l["so_id"])) && Text(Col(l, "project_type")) != "P" && Like(p, "materials", l, "materials"));
			foreach (var g in lines.GroupBy(l => new { Cust = Text(Col(orders[Text(l["so_id"])], "cust_name")), Mat = byMaterial ? Text(Col(l, "materials")) : "" }).OrderBy(g => g.Key.Cust).ThenBy(g => g.Key.Mat))
				t.Rows.Add(g.Key.Cust, g.Key.Mat, g.Sum(l => Decimal(Col(l, "amount"))),
					g.Sum(l => Decimal(Col(l, "amount")) * RateOf(orders[Text(l["so_id"])], "amount_rmb")),
					g.Sum(l => Decimal(Col(l, "amount")) * RateOf(orders[Text(l["so_id"])], "amount_usd")));
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		/// <summary>The order's rate from its amount to the given converted amount (0 when the order has no amount).</summary>
		private static decimal RateOf(DataRow order, string column)
		{
			decimal amount = Decimal(Col(order, "amount"));
			return amount == 0 ? 0 : Decimal(Col(order, column)) / amount;
		}

		[Serves("CBizSaleOrderReport::SearchSaleOrderReport")]
		public static DataSet SearchSaleOrderReport(Call c)
		{
			DataTable so = c.Store["so_header"];
			DataSet ds = Crud.Result(so, ReportOrders(c, Params(c.Str("filter"))).OrderBy(r => Text(r["so_no"])).ToList(), null);
			DataTable t = ds.Tables[0];
			foreach (string col in new[] { "shipping_case", "not_shipping_case", "total_blgs" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(decimal));
			foreach (DataRow r in t.Rows)
			{
				int ships = Shipments(c.Store, Text(r["so_no"])).Count;
				r["total_blgs"] = ships;
				r["shipping_case"] = ships;
				r["not_shipping_case"] = Text(Col(r, "can_purchase")) == "T" && ships == 0 ? 1 : 0;
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// The detail reports by "procedure" name: SP_SO_REPORT_SALEORDER_DETAIL = order lines, SP_SO_REPORT_DOC_DETAIL =
		/// document lines, each with the order's number, date, customer and converted amounts.
		/// </summary>
		[Serves("CBizSaleOrderReport::SearchReport")]
		public static DataSet SearchReport(Call c)
		{
			string sp = c.Str("spName") ?? "";
			Dictionary<string, string> p = Params(c.Str("filter"));
			Dictionary<string, DataRow> orders = ReportOrders(c, p).ToDictionary(r => Text(r["so_id"]));
			Dictionary<string, DataRow> byNo = orders.Values.GroupBy(r => Text(r["so_no"])).ToDictionary(g => g.Key, g => g.First());
			DataTable t = new DataTable("report");
			foreach (string col in new[] { "so_no", "customer", "materials", "sku_name_cn", "main_uom", "currency", "invoice_no" }) t.Columns.Add(col, typeof(string));
			foreach (string col in new[] { "length", "width", "height", "quantity", "price", "amount", "amount_rmb", "amount_usd" }) t.Columns.Add(col, typeof(decimal));
			t.Columns.Add("sign_date", typeof(DateTime));
			t.Columns.Add("shipment_date", typeof(DateTime));
			if (sp.Equals("SP_SO_REPORT_SALEORDER_DETAIL", StringComparison.OrdinalIgnoreCase))
			{
				foreach (DataRow l in Live(c.Store["so_sku"]).Where(l => orders.ContainsKey(Text(l["so_id"])) && Text(Col(l, "project_type")) != "P"
					&& Like(p, "materials", l, "materials") && Number(p, "length", l, "length") && Number(p, "width", l, "width") && Number(p, "height", l, "height")))
					AddDetail(t, orders[Text(l["so_id"])], l, Col(l, "main_uom"), null);
			}
			else if (sp.Equals("SP_SO_REPORT_DOC_DETAIL", StringComparison.OrdinalIgnoreCase))
			{
				Dictionary<string, DataRow> docs = Live(c.Store["sm_doc_header"]).Where(d => Like(p, "invoiceno", d, "invoice_no")
					&& InRange(p, "shipment_date_from", "shipment_date_to", d, "ship_date")).ToDictionary(d => Text(d["doc_id"]));
				foreach (DataRow l in Live(c.Store["sm_doc_sku"]))
				{
					DataRow d, o;
					if (!docs.TryGetValue(Text(l["doc_id"]), out d) || !byNo.TryGetValue(Text(Col(d, "so_no")), out o) || !Like(p, "materials", l, "stone")) continue;
					DataRow r = AddDetail(t, o, l, Col(l, "main_uom"), Col(l, "stone"));
					r["invoice_no"] = Text(Col(d, "invoice_no"));
					r["shipment_date"] = Col(d, "ship_date") ?? DBNull.Value;
				}
			}
			else
				throw new CallException("未知的报表：" + sp);
			DataSet ds = new DataSet();
			ds.Tables.Add(t);
			return ds;
		}

		private static DataRow AddDetail(DataTable t, DataRow order, DataRow line, object uom, object materials)
		{
			DataRow r = t.NewRow();
			r["so_no"] = Text(order["so_no"]);
			r["customer"] = Text(Col(order, "cust_name"));
			r["currency"] = Text(Col(order, "currency"));
			r["sign_date"] = Col(order, "sign_date") ?? DBNull.Value;
			r["materials"] = Text(materials ?? Col(line, "materials"));
			r["sku_name_cn"] = Text(Col(line, "sku_name_cn"));
			r["main_uom"] = Text(uom);
			foreach (string col in new[] { "length", "width", "height", "quantity", "price", "amount" }) r[col] = Decimal(Col(line, col));
			r["amount_rmb"] = Decimal(r["amount"]) * RateOf(order, "amount_rmb");
			r["amount_usd"] = Decimal(r["amount"]) * RateOf(order, "amount_usd");
			t.Rows.Add(r);
			return r;
		}
	}
}
