// The application-server stand-in written for this project: the non-entity calls of the finance screens (014):
// bank slips (CBizSlipOp), receive money, pay items, apply-pay, pay purchase, pay freight, purchase and freight
// invoices, export rebates, order costs, letters of credit, the AR/AP summaries and queries (CBizFiGeneralOp,
// CBizFiQuery) and the Maintain* postings. Entity calls go through the generic handler (Crud).
//
// Postings: a confirmed slip, freight payment or export rebate is posted to its sales orders as rows of
// fi_recemoney_item (ori_rece_id = the document's id, remark = biz_type, order_no = so_no); a confirmed purchase
// payment or purchase invoice adds to scm_po_header.payed_amount / has_invoice_amount (and the apply-pay lines).
// Unconfirming takes the posting back. The summaries are computed from the orders and these postings.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class Finance
	{
		private static readonly string[] Paging = { "pageindex", "pagesize", "param", "index_field", "index_type" };

		private static decimal Num(object o)
		{
			decimal d;
			return o == null || o is DBNull ? 0m : o is decimal ? (decimal)o
				: decimal.TryParse(Text(o), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
		}

		private static string[] Ids(string list)
		{
			return (list ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s != "").ToArray();
		}

		private static List<DataRow> ByIds(DataTable t, string column, IEnumerable<string> ids)
		{
			HashSet<string> set = new HashSet<string>(ids, StringComparer.OrdinalIgnoreCase);
			return Live(t).Where(r => set.Contains(Text(r[column]))).ToList();
		}

		private static bool Flag(object v) { return Text(v) == "T"; }

		private static bool Date(string s, out DateTime d)
		{
			return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, out d);
		}

		/// <summary>
		/// The generic test of a list filter: key_from/key_to (or _begin/_end) bound the column "key"; a T/F value
		/// of a flag column matches T, or not T; a text column contains the value; other columns equal it. Keys
		/// the row lacks are tried on its detail rows (any must match); other unknown keys are ignored.
		/// </summary>
		private static bool Match(DataRow r, Dictionary<string, string> p, Func<DataRow, IEnumerable<DataRow>> details, Func<string, string, DataRow, bool?> special)
		{
			foreach (KeyValuePair<string, string> kv in p)
			{
				if (Paging.Contains(kv.Key, StringComparer.OrdinalIgnoreCase)) continue;
				bool? s = special == null ? null : special(kv.Key, kv.Value, r);
				if (s.HasValue) { if (!s.Value) return false; continue; }
				if (!r.Table.Columns.Contains(Base(kv.Key)))
				{
					// a key of the lines: one of the document's lines must meet it
					if (details != null && details(r).Any(d => d.Table.Columns.Contains(Base(kv.Key))) && !details(r).Any(d => Test(d, kv.Key, kv.Value))) return false;
					continue;
				}
				if (!Test(r, kv.Key, kv.Value)) return false;
			}
			return true;
		}

		private static string Base(string key)
		{
			foreach (string suffix in new[] { "_from", "_to", "_begin", "_end" })
				if (key.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)) return key.Substring(0, key.Length - suffix.Length);
			return key;
		}

		private static bool Test(DataRow r, string key, string value)
		{
			string col = Base(key);
			if (!r.Table.Columns.Contains(col))
				return true;
			object v = r[col];
			if (col != key)
			{
				bool from = key.EndsWith("_from", StringComparison.OrdinalIgnoreCase) || key.EndsWith("_begin", StringComparison.OrdinalIgnoreCase);
				DateTime d;
				if (v is DateTime && Date(value, out d))
					return from ? (DateTime)v >= d.Date : (DateTime)v < d.Date.AddDays(1);
				if (v is DBNull) return false;
				return from ? Num(v) >= Num(value) : Num(v) <= Num(value);
			}
			if ((value == "T" || value == "F") && col.EndsWith("_id", StringComparison.OrdinalIgnoreCase))
				return (Text(v) != "") == (value == "T");
			if (value == "T" || value == "F")
				return Flag(v) == (value == "T");
			if (r.Table.Columns[col].DataType == typeof(string))
				return Text(v).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
			return Crud.Compare(v, Convert.ChangeType(value, r.Table.Columns[col].DataType, CultureInfo.InvariantCulture)) == 0;
		}

		private static List<DataRow> Page(List<DataRow> rows, Dictionary<string, string> p)
		{
			int index, size;
			string s;
			if (!p.TryGetValue("pagesize", out s) || !int.TryParse(s, out size) || size <= 0)
				return rows;
			index = p.TryGetValue("pageindex", out s) && int.TryParse(s, out index) && index > 0 ? index : 1;
			return rows.Skip((index - 1) * size).Take(size).ToList();
		}

		private static void Count(DataSet ds, int total)
		{
			DataTable count = ds.Tables.Add("table_count");
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
		}

		private static List<DataRow> Newest(List<DataRow> rows, string column)
		{
			if (rows.Count == 0 || !rows[0].Table.Columns.Contains(column)) return rows;
			List<DataRow> sorted = rows.OrderBy(r => r[column], Comparer<object>.Create(Crud.Compare)).ToList();
			sorted.Reverse();
			return sorted;
		}

		/// <summary>
		/// A list: the header rows that meet the filter (newest first by dateColumn), paged; Tables[0] the page,
		/// Tables[1] the detail rows of the page's headers (when a detail table is named), then the count.
		/// </summary>
		private static DataSet List(Call c, string filter, string header, string detail, string key, string dateColumn,
			Func<string, string, DataRow, bool?> special)
		{
			DataTable h = c.Store[header];
			DataTable d = detail == null ? null : c.Store[detail];
			ILookup<string, DataRow> lines = d == null ? null : Live(d).ToLookup(r => Text(r[key]));
			Dictionary<string, string> p = Params(filter);
			List<DataRow> rows = Newest(Live(h).Where(r => Match(r, p, lines == null ? null : (Func<DataRow, IEnumerable<DataRow>>)(x => lines[Text(x[key])]), special)).ToList(), dateColumn);
			int total = rows.Count;
			rows = Page(rows, p);
			DataSet ds = Crud.Result(h, rows, null);
			if (d != null)
				ds.Merge(Crud.Result(d, rows.SelectMany(r => lines[Text(r[key])]).ToList(), null).Tables[0]);
			Count(ds, total);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Header and detail rows of one document (for print and load).</summary>
		private static DataSet Document(Call c, string header, string detail, string key, string id)
		{
			DataTable h = c.Store[header];
			DataSet ds = Crud.Result(h, Crud.Matching(h, h.Columns[key], id), null);
			if (detail != null)
			{
				DataTable d = c.Store[detail];
				ds.Merge(Crud.Result(d, Crud.Matching(d, d.Columns[key], id), null).Tables[0]);
			}
			return ds;
		}

		/// <summary>Deletes the documents (and their lines) that are not confirmed; false when one of them is.</summary>
		private static bool DeleteUnconfirmed(Call c, string ids, string header, string detail, string key, string confirmColumn)
		{
			List<DataRow> rows = ByIds(c.Store[header], key, Ids(ids));
			if (rows.Any(r => Flag(r[confirmColumn]) || (confirmColumn.EndsWith("_id") && Text(r[confirmColumn]) != "")))
				return false;
			foreach (DataRow r in rows)
			{
				if (detail != null)
					foreach (DataRow d in ByIds(c.Store[detail], key, new[] { Text(r[key]) })) d.Delete();
				r.Delete();
			}
			c.Store.Save();
			return true;
		}

		private static string User(Call c) { return c.Session == null ? "" : c.Session.UserId; }
		private static string UserName(Call c) { return c.Session == null ? "" : c.Session.UserName; }

		// ---- CBizSlipOp (bank slips) ----

		private static bool? SlipKey(string key, string value, DataRow r)
		{
			switch (key.ToLowerInvariant())
			{
				case "op_user_id":
					if (value == "T" || value == "F") return (Text(r["op_user_id"]) != "") == (value == "T") && (value == "F" || Text(r["confirm_user_id"]) == "");
					return Text(r["op_user_id"]) == value;
				case "confirm_user_id":
					if (value == "U") return Text(r["confirm_user_id"]) == "";
					if (value == "T") return Text(r["confirm_user_id"]) != "";
					return Text(r["confirm_user_id"]) == value;
				case "confirmed":
					return (Text(r["confirm_user_id"]) != "" || Flag(r["confirmed"])) == (value == "T");
				case "gross_amount":
					return Num(value) == 0 || Num(r["gross_amount"]) == Num(value);
				case "cust_id": case "currency": case "payterm": case "op_office_id":
					return Text(r[key]).Equals(value, StringComparison.OrdinalIgnoreCase);
			}
			return null;
		}

		private static DataSet Slips(Call c)
		{
			DataSet ds = List(c, c.Str("filter"), "fi_slip", "fi_slip_detail", "slip_id", "slip_date", SlipKey);
			ds.Tables.RemoveAt(1);
			ds.Tables[0].Columns.Add("is_claim", typeof(string));
			ds.Tables[0].Columns.Add("is_confirm", typeof(string));
			foreach (DataRow r in ds.Tables[0].Rows)
			{
				r["is_claim"] = Text(r["op_user_id"]) != "" ? "T" : "F";
				r["is_confirm"] = Text(r["confirm_user_id"]) != "" ? "T" : "F";
			}
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSlipOp::SearchSlip")] public static DataSet SearchSlip(Call c) { return Slips(c); }
		[Serves("CBizSlipOp::SearchSlipList")] public static DataSet SearchSlipList(Call c) { return Slips(c); }

		/// <summary>Claim: the slips get the caller as their handler (op_user) and its office (op_office), with the pick date.</summary>
		[Serves("CBizSlipOp::Claim")]
		public static bool Claim(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("filter")));
			if (rows.Any(r => Text(r["op_user_id"]) != "")) throw new CallException("水单已被认领。");
			foreach (DataRow r in rows)
			{
				r["op_user_id"] = User(c);
				r["op_user_name"] = UserName(c);
				r["op_office_id"] = c.Session == null ? "" : c.Session.OfficeID;
				r["op_office_name"] = ByIds(c.Store["bs_office"], "office_id", new[] { Text(r["op_office_id"]) }).Select(o => o["office_name"]).FirstOrDefault() ?? DBNull.Value;
				r["pick_date"] = DateTime.Now;
			}
			c.Store.Save();
			return rows.Count > 0;
		}

		[Serves("CBizSlipOp::CancelClaim")]
		public static bool CancelClaim(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("filter")));
			if (rows.Any(r => Text(r["confirm_user_id"]) != "")) throw new CallException("水单已确认，请先取消确认。");
			foreach (DataRow r in rows)
				foreach (string col in new[] { "op_user_id", "op_user_name", "op_office_id", "op_office_name", "pick_date" })
					r[col] = DBNull.Value;
			c.Store.Save();
			return rows.Count > 0;
		}

		private static void SetSlipConfirm(Call c, IEnumerable<DataRow> rows, bool confirm)
		{
			foreach (DataRow r in rows)
			{
				r["confirmed"] = confirm ? "T" : "F";
				r["confirm_user_id"] = confirm ? (object)User(c) : DBNull.Value;
				r["confirm_user_name"] = confirm ? (object)UserName(c) : DBNull.Value;
				r["confirm_date"] = confirm ? (object)DateTime.Now : DBNull.Value;
			}
		}

		/// <summary>Affirm: the claimed slips are confirmed by the caller (the client then adds the receipt).</summary>
		[Serves("CBizSlipOp::Affirm")]
		public static bool Affirm(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("filter")));
			if (rows.Any(r => Text(r["op_user_id"]) == "")) throw new CallException("水单尚未认领。");
			SetSlipConfirm(c, rows, true);
			c.Store.Save();
			return rows.Count > 0;
		}

		[Serves("CBizSlipOp::Cancelaffirm")]
		public static bool Cancelaffirm(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("filter")));
			SetSlipConfirm(c, rows, false);
			c.Store.Save();
			return rows.Count > 0;
		}

		[Serves("CBizSlipOp::Confirm")]
		public static void ConfirmSlip(Call c) { SetSlipConfirm(c, ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("slipId"))), true); c.Store.Save(); }

		[Serves("CBizSlipOp::CanCelConfirm")]
		public static void CancelConfirmSlip(Call c) { SetSlipConfirm(c, ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("slipId"))), false); c.Store.Save(); }

		[Serves("CBizSlipOp::CanCelPick")]
		public static void CancelPick(Call c) { c.Args["filter"] = c.Str("slipId"); CancelClaim(c); }

		/// <summary>The receipts (fi_recemoney and their items) made from the slips are removed.</summary>
		[Serves("CBizSlipOp::DelectReceMoney")]
		public static void DelectReceMoney(Call c)
		{
			string[] slips = Ids(c.Str("Splid"));
			foreach (DataRow r in ByIds(c.Store["fi_recemoney"], "slip_id", slips))
			{
				foreach (DataRow i in ByIds(c.Store["fi_recemoney_item"], "rece_id", new[] { Text(r["rece_id"]) })) i.Delete();
				r.Delete();
			}
			c.Store.Save();
		}

		/// <summary>Deletes unconfirmed slips with their cost and receipt lines; a confirmed slip is refused.</summary>
		[Serves("CBizSlipOp::DeleteSlip")]
		public static void DeleteSlip(Call c)
		{
			List<DataRow> rows = ByIds(c.Store["fi_slip"], "slip_id", Ids(c.Str("slipId")));
			if (rows.Any(r => Text(r["confirm_user_id"]) != "" || Flag(r["confirmed"]))) throw new CallException("已确认的水单不能删除。");
			foreach (DataRow r in rows)
			{
				foreach (string t in new[] { "fi_slipcost", "fi_slip_detail" })
					foreach (DataRow d in ByIds(c.Store[t], "slip_id", new[] { Text(r["slip_id"]) })) d.Delete();
				r.Delete();
			}
			c.Store.Save();
		}

		/// <summary>"slip_id|X;operate_type|addslip;": takes back what the slip posted to its orders.</summary>
		[Serves("CBizSlipOp::MaintainAccountRec")]
		public static void MaintainAccountRec(Call c)
		{
			Unpost(c.Store, Params(c.Str("filter")).ContainsKey("slip_id") ? Params(c.Str("filter"))["slip_id"] : "");
			c.Store.Save();
		}

		[Serves("CBizSlipOp::SelectSlipById")]
		public static DataSet SelectSlipById(Call c)
		{
			DataSet ds = Document(c, "fi_slip", "fi_slip_detail", "slip_id", c.Str("slipId"));
			ds.Merge(Document(c, "fi_slipcost", null, "slip_id", c.Str("slipId")).Tables[0]);
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSlipOp::SelectSlipCostById")]
		public static DataSet SelectSlipCostById(Call c) { return Document(c, "fi_slipcost", null, "slip_id", c.Str("slipId")); }

		/// <summary>Saves the slip with its cost and receipt lines; a slip number used by another slip is refused.</summary>
		[Serves("CBizSlipOp::SaveData")]
		public static void SaveSlip(Call c)
		{
			DataSet ds = c["dsSlip"] as DataSet;
			Unique(c, ds, "fi_slip", "slip_id", "slip_no", "水单号");
			Crud.Update(c.Store, ds);
		}

		private static void Unique(Call c, DataSet ds, string table, string key, string column, string caption)
		{
			if (ds == null || !ds.Tables.Contains(table)) return;
			foreach (DataRow r in ds.Tables[table].Rows)
				if ((r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified) && Text(r[column]) != ""
					&& Live(c.Store[table]).Any(x => Text(x[column]) == Text(r[column]) && Text(x[key]) != Text(r[key])))
					throw new CallException(caption + " " + Text(r[column]) + " 已存在。");
		}

		// ---- Postings to sales orders (receivables) ----

		private static void Unpost(Store store, string docId)
		{
			foreach (DataRow r in ByIds(store["fi_recemoney_item"], "ori_rece_id", new[] { docId })) r.Delete();
		}

		private static void Post(Store store, string docId, string bizType, string soNo, object amount, object currency, object custId, object custName)
		{
			if (soNo == "" || Num(amount) == 0) return;
			DataTable t = store["fi_recemoney_item"];
			DataRow r = t.NewRow();
			r["receitem_id"] = Guid.NewGuid().ToString();
			r["rece_id"] = docId;
			r["ori_rece_id"] = docId;
			r["remark"] = bizType;
			r["order_no"] = soNo;
			r["amount"] = Num(amount);
			r["currency"] = currency;
			r["cust_id"] = custId;
			r["cust_name"] = custName;
			r["date"] = DateTime.Now;
			r["inout_type"] = "1";
			t.Rows.Add(r);
		}

		/// <summary>
		/// "slip_id|X" / "pay_freight_id|X" / "export_rebate_id|X"; "action_type|add|del"; "biz_type|Slip|PayFreight|Drawback":
		/// add posts the document's amounts to its sales orders (again from scratch), del takes them back.
		/// </summary>
		[Serves("CBizFiGeneralOp::MaintainSoAccountRec")]
		public static DataSet MaintainSoAccountRec(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string type, action;
			p.TryGetValue("biz_type", out type);
			p.TryGetValue("action_type", out action);
			string key = type == "Slip" ? "slip_id" : type == "PayFreight" ? "pay_freight_id" : type == "Drawback" ? "export_rebate_id" : null;
			if (key == null || !p.ContainsKey(key)) throw new CallException("Unknown posting " + c.Str("filter"));
			string id = p[key];
			Unpost(c.Store, id);
			if (action == "add")
			{
				if (type == "Slip")
				{
					DataRow s = ByIds(c.Store["fi_slip"], "slip_id", new[] { id }).FirstOrDefault();
					List<DataRow> lines = ByIds(c.Store["fi_slip_detail"], "slip_id", new[] { id });
					if (s != null && lines.Count == 0)
						Post(c.Store, id, type, Text(s["so_no"]), s["net_amount"] is DBNull ? s["gross_amount"] : s["net_amount"], s["currency"], s["cust_id"], s["cust_name"]);
					foreach (DataRow d in lines)
						Post(c.Store, id, type, Text(d["so_no"]), Num(d["cur_receive_amount"]) != 0 ? d["cur_receive_amount"] : d["amount"], d["currency"],
							s == null ? null : s["cust_id"], s == null ? null : s["cust_name"]);
				}
				else if (type == "PayFreight")
				{
					foreach (DataRow d in ByIds(c.Store["fi_pay_freight_detail"], "pay_freight_id", new[] { id }))
						Post(c.Store, id, type, Text(d["so_no"]), d["paying_amount"], d["currency"], null, null);
				}
				else
				{
					DataRow e = ByIds(c.Store["fi_export_rebate"], "export_rebate_id", new[] { id }).FirstOrDefault();
					DataRow ship = e == null ? null : Live(c.Store["sm_ship_header"]).FirstOrDefault(s => Text(s["invoice_no"]) == Text(e["ship_invoice_no"]) && Text(s["invoice_no"]) != "");
					if (ship != null)
						Post(c.Store, id, type, Text(ship["so_no"]), e["rebate_amount"], "RMB", ship["cust_id"], ship["cust_name"]);
				}
			}
			c.Store.Save();
			return new DataSet();
		}

		private static decimal Posted(Store store, string soNo, string bizType)
		{
			return Live(store["fi_recemoney_item"]).Where(r => Text(r["order_no"]) == soNo && Text(r["remark"]) == bizType).Sum(r => Num(r["amount"]));
		}

		/// <summary>so_header has no columns for a forced finish in the typed set; they are added to the store here.</summary>
		private static DataTable SoHeaders(Store store)
		{
			DataTable t = store["so_header"];
			foreach (string col in new[] { "receive_finish_flag", "force_finish_note" })
				if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
			return t;
		}

		/// <summary>The receivable of each sales order: shipped, received (slips), freight and drawback postings.</summary>
		private static DataTable SoReceivables(Store store, Dictionary<string, string> p)
		{
			DataTable so = SoHeaders(store);
			DataTable t = new DataTable("so_account_rec");
			foreach (string col in new[] { "so_id", "so_no", "cust_id", "cust_name", "signer_id", "signer_name", "currency", "receive_finish_flag", "force_finish_note" })
				t.Columns.Add(col, typeof(string));
			t.Columns.Add("sign_date", typeof(DateTime));
			foreach (string col in new[] { "amount", "so_amount", "ship_amount", "receive_amount", "so_receive_amount", "unrec_amount", "un_receive_amount",
				"so_unrec_amount", "approve_torec_amount", "sea_freight", "drawback_amount", "receive_amount_rmb" })
				t.Columns.Add(col, typeof(decimal));
			List<DataRow> ships = Live(store["sm_ship_header"]);
			foreach (DataRow s in Live(so))
			{
				string no = Text(s["so_no"]);
				decimal amount = Num(s["amount"]), shipped = ships.Where(x => Text(x["so_no"]) == no).Sum(x => Num(x["cash_amount"]) != 0 ? Num(x["cash_amount"]) : Num(x["invoice_amount"]));
				decimal received = Posted(store, no, "Slip"), unrec = amount - received;
				string finish = Flag(s["receive_finish_flag"]) || (amount > 0 && unrec <= 0) ? "T" : "F";
				DataRow r = t.Rows.Add();
				foreach (string col in new[] { "so_id", "so_no", "cust_id", "cust_name", "signer_id", "signer_name", "currency", "force_finish_note", "sign_date" })
					r[col] = s[col];
				r["receive_finish_flag"] = finish;
				r["amount"] = r["so_amount"] = r["approve_torec_amount"] = amount;
				r["ship_amount"] = shipped;
				r["receive_amount"] = r["so_receive_amount"] = received;
				r["receive_amount_rmb"] = received * (Num(s["rate_to_rmb"]) == 0 ? 1 : Num(s["rate_to_rmb"]));
				r["unrec_amount"] = r["un_receive_amount"] = r["so_unrec_amount"] = unrec;
				r["sea_freight"] = Posted(store, no, "PayFreight");
				r["drawback_amount"] = Posted(store, no, "Drawback");
			}
			List<DataRow> keep = t.Rows.Cast<DataRow>().Where(r => Match(r, p, null, (k, v, row) =>
				k == "account_finish_flag" ? (bool?)(Text(row["receive_finish_flag"]) == v)
				: k == "over_zero" ? (bool?)(v != "T" || Num(row["unrec_amount"]) > 0)
				: k == "cust_id" || k == "currency" || k == "so_id" ? (bool?)(Text(row[k]) == v) : null)).ToList();
			foreach (DataRow r in t.Rows.Cast<DataRow>().Except(keep).ToList()) t.Rows.Remove(r);
			return t;
		}

		private static DataSet Paged(DataTable t, Dictionary<string, string> p)
		{
			List<DataRow> rows = t.Rows.Cast<DataRow>().ToList();
			DataTable page = t.Clone();
			foreach (DataRow r in Page(rows, p)) page.ImportRow(r);
			DataSet ds = new DataSet();
			ds.Tables.Add(page);
			Count(ds, rows.Count);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// param|1 customers (open receivable per customer and currency), 2 sales orders, 3 shipments, 4 shipment
		/// lines (3 and 4 of the new model, whose editor sm.ShippingEditNEW the shipments open), 5 history of one order
		/// (T0 its slips' receipt lines, T1 its freight payments).
		/// </summary>
		[Serves("CBizFiGeneralOp::SearchAccRecSummary")]
		public static DataSet SearchAccRecSummary(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string param;
			p.TryGetValue("param", out param);
			if (p.ContainsKey("id") && !p.ContainsKey("cust_id")) p["cust_id"] = p["id"];
			// the AR accounting screen: accounts_state 1 open, 2 finished; ignore_zero leaves out settled balances
			string state;
			if (p.TryGetValue("accounts_state", out state)) p["account_finish_flag"] = state == "2" ? "T" : "F";
			if (p.ContainsKey("ignore_zero")) p["over_zero"] = p["ignore_zero"];
			if (param == "5")
			{
				string so = p.ContainsKey("so_id") ? p["so_id"] : "";
				DataRow order = ByIds(SoHeaders(c.Store), "so_id", new[] { so }).FirstOrDefault()
					?? Live(SoHeaders(c.Store)).FirstOrDefault(r => p.ContainsKey("sale_order_no") && Text(r["so_no"]) == p["sale_order_no"]);
				string no = order == null ? "" : Text(order["so_no"]);
				DataSet ds = new DataSet();
				DataTable slips = ds.Tables.Add("slips");
				foreach (string col in new[] { "so_no", "slip_id", "slip_no", "receive_type", "currency", "remark" }) slips.Columns.Add(col);
				slips.Columns.Add("slip_date", typeof(DateTime));
				foreach (string col in new[] { "cur_receive_amount", "chgrate", "receive_amount_rmb", "bank_amount", "net_amount" }) slips.Columns.Add(col, typeof(decimal));
				foreach (DataRow post in Live(c.Store["fi_recemoney_item"]).Where(r => Text(r["order_no"]) == no && Text(r["remark"]) == "Slip"))
				{
					DataRow s = ByIds(c.Store["fi_slip"], "slip_id", new[] { Text(post["ori_rece_id"]) }).FirstOrDefault();
					if (s == null) continue;
					slips.Rows.Add(no, s["slip_id"], s["slip_no"], "", post["currency"], s["remark"], s["slip_date"], post["amount"], Num(s["chgrate"]),
						Num(post["amount"]) * (Num(s["chgrate"]) == 0 ? 1 : Num(s["chgrate"])), s["bank_amount"], s["net_amount"]);
				}
				DataTable freight = c.Store["fi_pay_freight_detail"];
				DataTable fr = Crud.Result(freight, Live(freight).Where(r => Text(r["so_no"]) == no && no != ""
					&& ByIds(c.Store["fi_pay_freight"], "pay_freight_id", new[] { Text(r["pay_freight_id"]) }).Any(h => Flag(h["check_state"]))).ToList(), null).Tables[0];
				fr.DataSet.Tables.Remove(fr);
				ds.Tables.Add(fr);
				ds.AcceptChanges();
				return ds;
			}
			DataTable orders = SoReceivables(c.Store, p);
			if (param == "1")
			{
				DataTable t = new DataTable("customers");
				foreach (string col in new[] { "cust_id", "cust_name", "tel", "fax", "email", "linkman_name", "cust_address", "currency" }) t.Columns.Add(col);
				foreach (string col in new[] { "amount", "amount_rmb", "amount_usd", "ar_amount", "received_amount", "invoice_amount", "accounts_balance", "invoice_balance" })
					t.Columns.Add(col, typeof(decimal));
				foreach (var g in orders.Rows.Cast<DataRow>().GroupBy(r => Text(r["cust_id"]) + "\n" + Text(r["currency"])))
				{
					DataRow f = g.First();
					DataRow cust = c.Store.Table("crm_cust_info") == null ? null : ByIds(c.Store["crm_cust_info"], "cust_id", new[] { Text(f["cust_id"]) }).FirstOrDefault();
					decimal sum = g.Sum(r => Num(r["unrec_amount"]));
					t.Rows.Add(f["cust_id"], f["cust_name"], cust == null ? null : cust["tel"], cust == null ? null : cust["fax"], null, null,
						cust == null ? null : cust["cust_address"], f["currency"], sum, sum, sum,
						g.Sum(r => Num(r["amount"])), g.Sum(r => Num(r["receive_amount"])), g.Sum(r => Num(r["ship_amount"])));
				}
				return Paged(t, p);
			}
			if (param == "3" || param == "4")
			{
				DataTable ships = c.Store["sm_ship_header_new"];
				List<DataRow> rows = Live(ships).Where(s => Match(s, p, null, (k, v, r) => k == "sale_order_no" ? (bool?)(Text(r["so_no"]).IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0)
					: k == "account_finish_flag" || k == "over_zero" ? (bool?)true : null)).ToList();
				if (param == "3")
				{
					DataTable t = Crud.Result(ships, rows, null).Tables[0];
					t.Columns.Add("receive_amount", typeof(decimal));
					t.Columns.Add("sale_order_no");
					foreach (DataRow r in t.Rows) { r["receive_amount"] = Posted(c.Store, Text(r["so_no"]), "Slip"); r["sale_order_no"] = r["so_no"]; }
					return Paged(t, p);
				}
				DataTable sku = c.Store["sm_ship_sku_new"];
				HashSet<string> ids = new HashSet<string>(rows.Select(r => Text(r["ship_header_id"])));
				return Paged(Crud.Result(sku, Live(sku).Where(r => ids.Contains(Text(r["ship_header_id"]))).ToList(), null).Tables[0], p);
			}
			return Paged(orders, p);
		}

		/// <summary>The open receivables of a customer's orders in a currency (to receive on a slip).</summary>
		[Serves("CBizFiGeneralOp::SearchSoAccountReceive")]
		public static DataSet SearchSoAccountReceive(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			return Paged(SoReceivables(c.Store, p), new Dictionary<string, string>());
		}

		// ---- Payables of purchase orders ----

		/// <summary>
		/// "pay_purcharse_id|X" (biz_type PayPurcharse) or "po_invoice_id|X" (PoInvoice), "action_type|add|del": adds
		/// (or takes back) the paid or invoiced amounts on the purchase orders and the apply-pay lines.
		/// </summary>
		[Serves("CBizFiGeneralOp::MaintainPoAccountPay")]
		public static DataSet MaintainPoAccountPay(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string type, action;
			p.TryGetValue("biz_type", out type);
			p.TryGetValue("action_type", out action);
			decimal sign = action == "del" ? -1 : 1;
			DataTable po = c.Store["scm_po_header"];
			if (type == "PayPurcharse" && p.ContainsKey("pay_purcharse_id"))
			{
				foreach (DataRow d in ByIds(c.Store["fi_pay_purcharse_detail"], "pay_purcharse_id", new[] { p["pay_purcharse_id"] }))
				{
					decimal paying = sign * Num(d["paying_amount"]);
					foreach (DataRow h in PoOf(po, d))
					{
						h["payed_amount"] = Num(h["payed_amount"]) + paying;
						h["unpay_amount"] = Num(h["amount"]) - Num(h["payed_amount"]);
						h["pay_finish_flag"] = Num(h["unpay_amount"]) <= 0 ? "T" : "F";
					}
					foreach (DataRow a in ByIds(c.Store["fi_apply_pay_detail"], "apply_pay_id", new[] { Text(d["apply_pay_id"]) }).Where(a => Text(a["po_id"]) == Text(d["po_id"])))
					{
						a["approve_payed_amount"] = Num(a["approve_payed_amount"]) + paying;
						a["approve_unpay_amount"] = Num(a["approve_pay_amount"]) - Num(a["approve_payed_amount"]);
					}
				}
			}
			else if (type == "PoInvoice" && p.ContainsKey("po_invoice_id"))
			{
				foreach (DataRow d in ByIds(c.Store["fi_po_invoice_detail"], "po_invoice_id", new[] { p["po_invoice_id"] }))
					foreach (DataRow h in PoOf(po, d))
					{
						h["has_invoice_amount"] = Num(h["has_invoice_amount"]) + sign * (Num(d["total_amount"]) != 0 ? Num(d["total_amount"]) : Num(d["amount"]));
						h["un_invoice_amount"] = Num(h["amount"]) - Num(h["has_invoice_amount"]);
						h["invoice_finish_flag"] = Num(h["un_invoice_amount"]) <= 0 ? "T" : "F";
					}
			}
			else
				throw new CallException("Unknown posting " + c.Str("filter"));
			c.Store.Save();
			return new DataSet();
		}

		private static IEnumerable<DataRow> PoOf(DataTable po, DataRow line)
		{
			string id = Text(line["po_id"]), no = Text(line["po_no"]);
			return Live(po).Where(h => id != "" ? Text(h["po_id"]) == id : no != "" && Text(h["po_no"]) == no).ToList();
		}

		private static DataTable PoPayables(Call c, Dictionary<string, string> p)
		{
			DataTable po = c.Store["scm_po_header"];
			DataTable t = Crud.Result(po, Live(po).Where(h => Text(h["confirmed"]) != "F").ToList(), null).Tables[0];
			t.Columns.Add("pre_payed_amount", typeof(decimal));
			List<DataRow> apply = ApplyLines(c.Store).Rows.Cast<DataRow>().ToList();
			foreach (DataRow r in t.Rows)
			{
				if (r["payed_amount"] is DBNull) r["payed_amount"] = 0m;
				r["unpay_amount"] = Num(r["amount"]) - Num(r["payed_amount"]);
				r["has_invoice_amount"] = Num(r["has_invoice_amount"]);
				r["un_invoice_amount"] = Num(r["amount"]) - Num(r["has_invoice_amount"]);
				r["to_invoice_amount"] = Num(r["amount"]);
				r["po_apply_amount"] = apply.Where(a => Text(a["po_id"]) != "" ? Text(a["po_id"]) == Text(r["po_id"]) : Text(a["po_no"]) == Text(r["po_no"])).Sum(a => Num(a["approve_unpay_amount"]));
				if (!Flag(r["pay_finish_flag"])) r["pay_finish_flag"] = Num(r["amount"]) > 0 && Num(r["unpay_amount"]) <= 0 ? "T" : "F";
				if (!Flag(r["invoice_finish_flag"])) r["invoice_finish_flag"] = Num(r["amount"]) > 0 && Num(r["un_invoice_amount"]) <= 0 ? "T" : "F";
			}
			foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => !Match(r, p, null, (k, v, row) =>
				k == "cost_finish_flag" ? (bool?)(Text(row["pay_finish_flag"]) == v)
				: k == "over_zero" ? (bool?)(v != "T" || Num(row["unpay_amount"]) > 0)
				: k == "supplier_id" ? (bool?)(Text(row[k]) == v || Text(row["supplier_name"]) == v)
				: k == "currency" || k == "po_id" ? (bool?)(Text(row[k]) == v)
				: k == "sign_date_begin" || k == "sign_date_end" ? (bool?)Test(row, k.Replace("_begin", "_from").Replace("_end", "_to"), v)
				: k == "suffix" ? (bool?)Text(row["po_no"]).EndsWith(v, StringComparison.OrdinalIgnoreCase) : null)).ToList())
				t.Rows.Remove(r);
			return t;
		}

		/// <summary>param|1 suppliers, 2 purchase orders, 3 stock-ins, 4 stock-in lines, 5 history of one order (apply-pay, payments, invoices).</summary>
		[Serves("CBizFiGeneralOp::SearchAccPaySummary")]
		public static DataSet SearchAccPaySummary(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			string param;
			p.TryGetValue("param", out param);
			if (param == "5")
			{
				string no = p.ContainsKey("po_no") ? p["po_no"] : "";
				DataSet ds = new DataSet();
				foreach (string[] s in new[] { new[] { "fi_apply_pay", "fi_apply_pay_detail", "apply_pay_id", "confirmed" },
					new[] { "fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id", "confirmed" }, new[] { "fi_po_invoice", "fi_po_invoice_detail", "po_invoice_id", "confirmed" } })
				{
					DataTable h = c.Store[s[0]], d = c.Store[s[1]];
					DataTable t = new DataTable(s[0]);
					foreach (DataColumn col in h.Columns) t.Columns.Add(col.ColumnName, col.DataType);
					foreach (DataColumn col in d.Columns) if (!t.Columns.Contains(col.ColumnName)) t.Columns.Add(col.ColumnName, col.DataType);
					foreach (DataRow line in Live(d).Where(x => Text(x["po_no"]) == no && no != ""))
						foreach (DataRow head in ByIds(h, s[2], new[] { Text(line[s[2]]) }))
						{
							DataRow r = t.Rows.Add();
							foreach (DataColumn col in h.Columns) r[col.ColumnName] = head[col];
							foreach (DataColumn col in d.Columns) if (!h.Columns.Contains(col.ColumnName)) r[col.ColumnName] = line[col];
						}
					ds.Tables.Add(t);
				}
				ds.AcceptChanges();
				return ds;
			}
			DataTable orders = PoPayables(c, p);
			if (param == "1")
			{
				DataTable t = new DataTable("suppliers");
				foreach (string col in new[] { "supplier_id", "supplier_name", "tel", "fax", "linkman_name", "cust_address", "email", "currency" }) t.Columns.Add(col);
				foreach (string col in new[] { "amount", "invoice_amount", "amount_rmb", "amount_usd" }) t.Columns.Add(col, typeof(decimal));
				foreach (var g in orders.Rows.Cast<DataRow>().GroupBy(r => Text(r["supplier_id"]) + "\n" + Text(r["currency"])))
				{
					DataRow f = g.First();
					decimal unpaid = g.Sum(r => Num(r["unpay_amount"]));
					t.Rows.Add(f["supplier_id"], f["supplier_name"], f["supplier_tel"], f["supplier_fax"], null, f["supplier_address"], f["supplier_email"], f["currency"],
						unpaid, g.Sum(r => Num(r["un_invoice_amount"])), unpaid, unpaid);
				}
				return Paged(t, p);
			}
			if (param == "3" || param == "4")
			{
				DataTable t = c.Store.Table(param == "3" ? "stk_stock_header" : "stk_stock_sku") ?? new DataTable("stock");
				return Paged(Crud.Result(t, new List<DataRow>(), null).Tables[0], p);
			}
			return Paged(orders, p);
		}

		/// <summary>The confirmed purchase orders of a supplier with what is still to be applied for.</summary>
		[Serves("CBizFiGeneralOp::SearchPoAccountPay")]
		public static DataSet SearchPoAccountPay(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataTable t = PoPayables(c, p);
			t.Columns.Add("po_amount", typeof(decimal));
			foreach (DataRow r in t.Rows)
			{
				decimal applied = Live(c.Store["fi_apply_pay_detail"]).Where(a => Text(a["po_id"]) == Text(r["po_id"])).Sum(a => Num(a["apply_pay_amount"]));
				r["po_apply_amount"] = applied;
				r["verify_amount"] = Num(r["verify_amount"]);
				r["po_amount"] = r["amount"];
			}
			return Paged(t, new Dictionary<string, string>());
		}

		/// <summary>The confirmed apply-pay lines of a supplier that are not yet fully paid.</summary>
		[Serves("CBizFiGeneralOp::SearchPoApplyPay")]
		public static DataSet SearchPoApplyPay(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataTable t = ApplyLines(c.Store);
			foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => !Match(r, p, null, (k, v, row) =>
				k == "pay_finish_flag" ? (bool?)true : k == "supplier_id" ? (bool?)(Text(row[k]) == v || Text(row["supplier_name"]) == v)
				: k == "currency" || k == "po_id" ? (bool?)(Text(row[k]) == v) : null)).ToList())
				t.Rows.Remove(r);
			return Paged(t, new Dictionary<string, string>());
		}

		/// <summary>The lines of the confirmed apply-pays that are approved and not yet paid, with their orders' amounts.</summary>
		private static DataTable ApplyLines(Store store)
		{
			DataTable t = new DataTable("po_apply_pay");
			foreach (string col in new[] { "apply_pay_id", "apply_pay_no", "po_id", "po_no", "pay_type", "currency", "supplier_id", "supplier_name" }) t.Columns.Add(col);
			foreach (string col in new[] { "po_amount", "verify_amount", "po_payed_amount", "po_unpay_amount", "approve_pay_amount", "approve_payed_amount", "approve_unpay_amount" })
				t.Columns.Add(col, typeof(decimal));
			foreach (DataRow h in Live(store["fi_apply_pay"]).Where(h => Flag(h["confirmed"]) && !Flag(h["pay_finish_flag"])))
				foreach (DataRow d in ByIds(store["fi_apply_pay_detail"], "apply_pay_id", new[] { Text(h["apply_pay_id"]) }))
				{
					DataRow po = PoOf(store["scm_po_header"], d).FirstOrDefault();
					decimal approve = Num(d["approve_pay_amount"]) != 0 ? Num(d["approve_pay_amount"]) : Num(d["apply_pay_amount"]);
					decimal unpaid = approve - Num(d["approve_payed_amount"]);
					if (unpaid <= 0) continue;
					t.Rows.Add(h["apply_pay_id"], h["apply_pay_no"], d["po_id"], d["po_no"], d["pay_type"], h["currency"], h["supplier_id"], h["supplier_name"],
						po == null ? d["po_amount"] : po["amount"], d["verify_amount"], po == null ? 0m : Num(po["payed_amount"]),
						po == null ? 0m : Num(po["amount"]) - Num(po["payed_amount"]), approve, Num(d["approve_payed_amount"]), unpaid);
				}
			return t;
		}

		// ---- Receive money, pay items ----

		[Serves("CBizReceMoneyOp::SearchReceList")]
		public static DataSet SearchReceList(Call c)
		{
			DataSet ds = List(c, c.Str("filters"), "fi_recemoney", null, "rece_id", "date", null);
			DataTable t = ds.Tables[0];
			t.Columns.Add("notrece_amount", typeof(decimal));
			foreach (DataRow r in t.Rows)
			{
				List<DataRow> items = ByIds(c.Store["fi_recemoney_item"], "rece_id", new[] { Text(r["rece_id"]) });
				r["item_count"] = items.Count;
				r["rece_amount"] = items.Sum(i => Num(i["amount"]));
				r["notrece_amount"] = Num(r["net_amount"]) - Num(r["rece_amount"]);
			}
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizReceMoneyOp::SelectReceById")]
		public static DataSet SelectReceById(Call c) { return Document(c, "fi_recemoney", "fi_recemoney_item", "rece_id", c.Str("ReceId")); }

		/// <summary>Saves a receipt and its items; the items may not add up to more than the receipt's net amount.</summary>
		[Serves("CBizReceMoneyOp::SaveData")]
		public static void SaveRece(Call c)
		{
			DataSet head = c["dsRece"] as DataSet, items = c["dsReceItem"] as DataSet;
			Crud.Update(c.Store, head);
			Crud.Update(c.Store, items);
		}

		[Serves("CBizPayitemOp::SearchPayList")]
		public static DataSet SearchPayList(Call c) { return List(c, c.Str("filters"), "fi_payitem", null, "payitem_id", "date", null); }

		private static DataRow Payitem(Call c)
		{
			DataRow r = ByIds(c.Store["fi_payitem"], "payitem_id", Ids(c.Str("filters"))).FirstOrDefault();
			if (r == null) throw new CallException("付款单不存在。");
			return r;
		}

		[Serves("CBizPayitemOp::Confirm")]
		public static bool ConfirmPayitem(Call c)
		{
			DataRow r = Payitem(c);
			r["check_user_id"] = User(c); r["check_user_name"] = UserName(c); r["check_date"] = DateTime.Now;
			c.Store.Save();
			return true;
		}

		[Serves("CBizPayitemOp::CancelConfirm")]
		public static bool CancelConfirmPayitem(Call c)
		{
			DataRow r = Payitem(c);
			if (Text(r["payed_user_id"]) != "") return false;
			r["check_user_id"] = r["check_user_name"] = r["check_date"] = DBNull.Value;
			c.Store.Save();
			return true;
		}

		[Serves("CBizPayitemOp::Payment")]
		public static bool Payment(Call c)
		{
			DataRow r = Payitem(c);
			if (Text(r["check_user_id"]) == "") return false;
			r["payed_user_id"] = User(c); r["payed_user_name"] = UserName(c); r["payed_date"] = DateTime.Now; r["is_payed"] = "T";
			c.Store.Save();
			return true;
		}

		[Serves("CBizPayitemOp::CancelPayment")]
		public static bool CancelPayment(Call c)
		{
			DataRow r = Payitem(c);
			r["payed_user_id"] = r["payed_user_name"] = r["payed_date"] = DBNull.Value; r["is_payed"] = "F";
			c.Store.Save();
			return true;
		}

		[Serves("CBizPayitemOp::DeletePayitem")]
		public static bool DeletePayitem(Call c) { return DeleteUnconfirmed(c, c.Str("filters"), "fi_payitem", "fi_payitem_detail", "payitem_id", "check_user_id"); }

		[Serves("CBizPayitemOp::SelectPayById")]
		public static DataSet SelectPayById(Call c) { return Document(c, "fi_payitem", "fi_payitem_detail", "payitem_id", c.Str("payId")); }

		[Serves("CBizPayitemOp::SaveData")]
		public static void SavePayitem(Call c)
		{
			Unique(c, c["dsPayitem"] as DataSet, "fi_payitem", "payitem_id", "payitem_no", "付款编号");
			foreach (DataTable t in new[] { c["dsPayitem"], c["dsPayitemDetail"] }.OfType<DataSet>().SelectMany(ds => ds.Tables.Cast<DataTable>()))
				foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified))
					r["local_amount"] = Text(r["currency"]) == "RMB" ? Num(r["amount"]) : Num(r["amount"]) * Num(r["chgrate"]);
			Crud.Update(c.Store, c["dsPayitem"] as DataSet);
			Crud.Update(c.Store, c["dsPayitemDetail"] as DataSet);
		}

		[Serves("CBizPayitemOp::GetPurchasePrintData")]
		public static DataSet GetPayitemPrintData(Call c) { return Document(c, "fi_payitem", "fi_payitem_detail", "payitem_id", c.Str("poId")); }

		// ---- Header/detail documents: lists, delete, print ----

		private static bool? Confirmed(string key, string value, DataRow r)
		{
			if (key == "confrimed" || key == "confirmed") return Flag(r["confirmed"]) == (value == "T");
			if (key == "pay_finish") return Flag(r["pay_finish_flag"]) == (value == "T");
			if (key == "supplier_id" || key == "apply_user_id") return Text(r[key]) == value;
			return null;
		}

		[Serves("CBizFiApplyPay::SearchApplyPayList")]
		public static DataSet SearchApplyPayList(Call c) { return List(c, c.Str("filter"), "fi_apply_pay", "fi_apply_pay_detail", "apply_pay_id", "apply_date", Confirmed); }

		[Serves("CBizFiApplyPay::DeleteApplyPayList")]
		public static bool DeleteApplyPayList(Call c) { return DeleteUnconfirmed(c, c.Str("headerId"), "fi_apply_pay", "fi_apply_pay_detail", "apply_pay_id", "confirmed"); }

		[Serves("CBizFiApplyPay::GetPrintData")]
		public static DataSet ApplyPayPrint(Call c) { return Document(c, "fi_apply_pay", "fi_apply_pay_detail", "apply_pay_id", c.Str("filter")); }

		[Serves("CBizFiPayPurcharse::SearchInvoiceList")]
		public static DataSet SearchPayPurcharseList(Call c) { return List(c, c.Str("filter"), "fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id", "invoice_date", Confirmed); }

		[Serves("CBizFiPayPurcharse::SearchPayList")]
		public static DataSet SearchPayPurcharsePay(Call c) { return SearchPayPurcharseList(c); }

		/// <summary>The payment lines (confirmed or not), each with its payment's fields, newest first, paged (T1 the
		/// count); 应付款 (order_amount) is what the line's approval left unpaid before it.</summary>
		[Serves("CBizFiPayPurcharse::SearchPurcharseHistory")]
		public static DataSet SearchPurcharseHistory(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataSet ds = List(c, string.Join(";", p.Where(kv => !Paging.Contains(kv.Key)).Select(kv => kv.Key + "|" + kv.Value)), "fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id", "invoice_date", Confirmed);
			DataTable t = ds.Tables[1].Copy();
			// only the lines that the filter's line keys match, not every line of a payment that has one
			foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => p.Any(kv => !Paging.Contains(kv.Key) && !ds.Tables[0].Columns.Contains(Base(kv.Key)) && !Test(r, kv.Key, kv.Value))).ToList()) t.Rows.Remove(r);
			foreach (DataColumn col in ds.Tables[0].Columns) if (!t.Columns.Contains(col.ColumnName)) t.Columns.Add(col.ColumnName, col.DataType);
			t.Columns.Add("check_state"); t.Columns.Add("order_amount", typeof(decimal));
			ILookup<string, DataRow> heads = ds.Tables[0].Rows.Cast<DataRow>().ToLookup(h => Text(h["pay_purcharse_id"]));
			foreach (DataRow r in t.Rows)
			{
				DataRow h = heads[Text(r["pay_purcharse_id"])].First();
				foreach (DataColumn col in ds.Tables[0].Columns) r[col.ColumnName] = h[col];
				r["invoice_date"] = h["pay_date"]; r["check_state"] = h["confirmed"]; r["order_amount"] = r["approve_unpay_amount"];
				if (Text(r["currency"]) == "") r["currency"] = h["bill_currency"];
			}
			return Paged(t, p);
		}

		[Serves("CBizFiPayPurcharse::DeleteVerifyList")]
		public static bool DeletePayPurcharse(Call c) { return DeleteUnconfirmed(c, c.Str("headerId"), "fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id", "confirmed"); }

		[Serves("CBizFiPayPurcharse::GetPrintData")]
		public static DataSet PayPurcharsePrint(Call c) { return Document(c, "fi_pay_purcharse", "fi_pay_purcharse_detail", "pay_purcharse_id", c.Str("filter")); }

		private static bool? Checked(string key, string value, DataRow r)
		{
			if (key == "check_state" || key == "confirmed") return Flag(r["check_state"]) == (value == "T");
			if (key == "supplier_id") return Text(r[key]) == value;
			return null;
		}

		[Serves("CBizFiPayFreight::SearchPayFreigthList")]
		public static DataSet SearchPayFreigthList(Call c) { return List(c, c.Str("filter"), "fi_pay_freight", "fi_pay_freight_detail", "pay_freight_id", "pay_date", Checked); }

		[Serves("CBizFiPayFreight::DeleteVerifyList")]
		public static bool DeletePayFreight(Call c) { return DeleteUnconfirmed(c, c.Str("headerId"), "fi_pay_freight", "fi_pay_freight_detail", "pay_freight_id", "check_state"); }

		[Serves("CBizFiPayFreight::GetPrintData")]
		public static DataSet PayFreightPrint(Call c) { return Document(c, "fi_pay_freight", "fi_pay_freight_detail", "pay_freight_id", c.Str("filter")); }

		[Serves("CBizFiPoInvoice::SearchInvoiceList")]
		public static DataSet SearchPoInvoiceList(Call c) { return Total(List(c, c.Str("filter"), "fi_po_invoice", "fi_po_invoice_detail", "po_invoice_id", "invoice_date", Confirmed), "po_invoice_id", "quantity"); }

		[Serves("CBizFiPoInvoice::DeleteVerifyList")]
		public static bool DeletePoInvoice(Call c) { return DeleteUnconfirmed(c, c.Str("headerId"), "fi_po_invoice", "fi_po_invoice_detail", "po_invoice_id", "confirmed"); }

		[Serves("CBizFiPoInvoice::GetPrintData")]
		public static DataSet PoInvoicePrint(Call c) { return Document(c, "fi_po_invoice", "fi_po_invoice_detail", "po_invoice_id", c.Str("filter")); }

		/// <summary>Invoice lines of confirmed (or, with confirmed|F, unconfirmed) purchase invoices with their header's supplier; T1 the count.</summary>
		[Serves("CBizFiPoInvoice::SearchInvoice")]
		public static DataSet SearchInvoice(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataTable d = c.Store["fi_po_invoice_detail"];
			DataTable t = Crud.Result(d, Live(d), null).Tables[0];
			foreach (string col in new[] { "supplier_id", "supplier_name", "ship_invoice_no", "confirmed" }) if (!t.Columns.Contains(col)) t.Columns.Add(col);
			foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
			{
				DataRow h = ByIds(c.Store["fi_po_invoice"], "po_invoice_id", new[] { Text(r["po_invoice_id"]) }).FirstOrDefault();
				if (h == null) { t.Rows.Remove(r); continue; }
				foreach (string col in new[] { "supplier_id", "supplier_name", "ship_invoice_no", "confirmed" }) r[col] = h[col];
				if (!Match(r, p, null, null)) t.Rows.Remove(r);
			}
			return Paged(t, p);
		}

		[Serves("CBizFiPoInvoice::SearchSkuName")]
		public static DataSet SearchSkuName(Call c)
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("sku_name");
			t.Columns.Add("sku_name");
			foreach (string n in Live(c.Store["fi_po_invoice_detail"]).Select(r => Text(r["sku_name"])).Where(s => s != "").Distinct()) t.Rows.Add(n);
			return ds;
		}

		[Serves("CBizFiFreightInvoice::SearchInvoiceList")]
		public static DataSet SearchFreightInvoiceList(Call c) { return Total(List(c, c.Str("filter"), "fi_freight_invoice", "fi_freight_invoice_detail", "freight_invoice_id", "invoice_date", Checked), "freight_invoice_id", "amount"); }

		[Serves("CBizFiFreightInvoice::DeleteVerifyList")]
		public static bool DeleteFreightInvoice(Call c) { return DeleteUnconfirmed(c, c.Str("headerId"), "fi_freight_invoice", "fi_freight_invoice_detail", "freight_invoice_id", "check_state"); }

		[Serves("CBizFiFreightInvoice::GetPrintData")]
		public static DataSet FreightInvoicePrint(Call c) { return Document(c, "fi_freight_invoice", "fi_freight_invoice_detail", "freight_invoice_id", c.Str("filter")); }

		/// <summary>Lines of checked freight invoices with what is paid on them (confirmed freight payments) and still unpaid; T1 the count.</summary>
		[Serves("CBizFiFreightInvoice::SearchFreight")]
		public static DataSet SearchFreight(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataTable d = c.Store["fi_freight_invoice_detail"];
			DataTable t = Crud.Result(d, Live(d), null).Tables[0];
			t.Columns.Add("check_state");
			foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
			{
				DataRow h = ByIds(c.Store["fi_freight_invoice"], "freight_invoice_id", new[] { Text(r["freight_invoice_id"]) }).FirstOrDefault();
				if (h == null) { t.Rows.Remove(r); continue; }
				r["check_state"] = h["check_state"];
				if (r["currency"] is DBNull) r["currency"] = h["invoice_currency"];
				decimal paid = Live(c.Store["fi_pay_freight_detail"]).Where(x => Text(x["freight_invoice_no"]) == Text(r["freight_invoice_no"]) && Text(x["invoice_no"]) == Text(r["invoice_no"])
					&& ByIds(c.Store["fi_pay_freight"], "pay_freight_id", new[] { Text(x["pay_freight_id"]) }).Any(f => Flag(f["check_state"]))).Sum(x => Num(x["paying_amount"]));
				r["payed_amount"] = paid;
				r["unpay_amount"] = Num(r["amount"]) - paid;
				if (!Match(r, p, null, null) || Num(r["unpay_amount"]) <= 0) t.Rows.Remove(r);
			}
			return Paged(t, p);
		}

		[Serves("CBizFiExportRebate::SearchExportRebteList")]
		public static DataSet SearchExportRebteList(Call c) { return List(c, c.Str("filter"), "fi_export_rebate", "fi_export_rebate_detail", "export_rebate_id", "rebate_date", Checked); }

		[Serves("CBizFiExportRebate::DeleteVerifyList")]
		public static bool DeleteExportRebate(Call c) { return DeleteUnconfirmed(c, c.Str("headerId"), "fi_export_rebate", "fi_export_rebate_detail", "export_rebate_id", "check_state"); }

		[Serves("CBizFiExportRebate::GetPrintData")]
		public static DataSet ExportRebatePrint(Call c) { return Document(c, "fi_export_rebate", "fi_export_rebate_detail", "export_rebate_id", c.Str("filter")); }

		// ---- Order costs (receivable costs of shipments) ----

		[Serves("CBizOrderCostOp::Select")]
		[Serves("CBizOrderCostOp::SelectById")]
		[Serves("CBizOrderCostOp::SelectByField")]
		[Serves("CBizOrderCostOp::Update")]
		public static object OrderCostCrud(Call c)
		{
			if (c.MethodName == "Update") Unique(c, c["ds"] as DataSet, "fi_order_cost", "cost_id", "cost_no", "费用单号");
			return Crud.Run(c, "fi_order_cost");
		}

		[Serves("CBizOrderCostOp::SearchOrderList")]
		public static DataSet SearchOrderList(Call c)
		{
			DataSet ds = List(c, c.Str("filters"), "fi_order_cost", null, "cost_id", "date", (k, v, r) =>
				k == "check_user_id" ? (bool?)(v == "T" || v == "F" ? (Text(r["check_user_id"]) != "") == (v == "T") : Text(r["check_user_id"]) == v)
				: k == "cost_finish_flag" ? (bool?)(Flag(r["cost_finish_flag"]) == (v == "T"))
				: k == "cust_id" ? (bool?)(Text(r["cust_id"]) == v)
				: k == "deadline_from" || k == "deadline_to" ? (bool?)Test(r, k.Replace("deadline", "deadline_date"), v) : null);
			return ds;
		}

		[Serves("CBizOrderCostOp::DeleteVerifyList")]
		public static bool DeleteOrderCost(Call c) { return DeleteUnconfirmed(c, c.Str("costId"), "fi_order_cost", null, "cost_id", "check_user_id"); }

		private static bool CheckCost(Call c, bool check)
		{
			List<DataRow> rows = ByIds(c.Store["fi_order_cost"], "cost_id", Ids(c.Str("filters")));
			foreach (DataRow r in rows)
			{
				r["check_user_id"] = check ? (object)User(c) : DBNull.Value;
				r["check_user_name"] = check ? (object)UserName(c) : DBNull.Value;
				r["check_date"] = check ? (object)DateTime.Now : DBNull.Value;
			}
			c.Store.Save();
			return rows.Count > 0;
		}

		[Serves("CBizOrderCostOp::Confirm")] public static bool ConfirmCost(Call c) { return CheckCost(c, true); }
		[Serves("CBizOrderCostOp::CancelConfirm")] public static bool CancelConfirmCost(Call c) { return CheckCost(c, false); }

		[Serves("CBizOrderCostOp::GetPrintData")]
		public static DataSet OrderCostPrint(Call c) { return Document(c, "fi_order_cost", null, "cost_id", c.Str("filter")); }

		/// <summary>Shipments (header with the first detail's bill, pay term and rake-off) for the shipment pickers; T1 the count.</summary>
		[Serves("CBizOrderCostOp::SeachShipInfo")]
		[Serves("CBizOrderCostOp::SeachInvocieNo")]
		public static DataSet SeachShipInfo(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable h = c.Store["sm_ship_header"];
			DataTable t = Crud.Result(h, Live(h), null).Tables[0];
			foreach (string col in new[] { "bill_no", "pay_term" }) t.Columns.Add(col);
			t.Columns.Add("rake_amount", typeof(decimal));
			foreach (DataRow r in t.Rows.Cast<DataRow>().ToList())
			{
				DataRow d = ByIds(c.Store["sm_ship_detail"], "ship_header_id", new[] { Text(r["ship_header_id"]) }).FirstOrDefault();
				if (d != null) { r["bill_no"] = d["bill_no"]; r["pay_term"] = d["pay_term"]; r["rake_amount"] = d["rake_off_amount"]; }
				if (!Match(r, p, null, (k, v, row) => k == "cust_id" ? (bool?)(Text(row["cust_id"]) == v) : null)) t.Rows.Remove(r);
			}
			return Paged(t, p);
		}

		// ---- Letters of credit ----

		/// <summary>The finance copy of CBizLcList keeps so_lc_info; the shipping copy sm_lc_info with its sale orders (sm_lc_detail).</summary>
		private static string Lc(Call c, bool detail)
		{
			bool ship = (c.TypeName ?? "").StartsWith("PrivoVik.Shipping.");
			return detail ? (ship ? "sm_lc_detail" : null) : ship ? "sm_lc_info" : "so_lc_info";
		}

		[Serves("CBizLcList::SearchLcList")]
		public static DataSet SearchLcList(Call c)
		{
			return List(c, c.Str("filters"), Lc(c, false), Lc(c, true), "lc_id", "issue_date", (k, v, r) =>
				k == "check_status" ? (bool?)(Flag(r["check_status"]) == (v == "T")) : k == "cust_id" || k == "op_user_id" ? (bool?)(Text(r[k]) == v) : null);
		}

		private static void CheckLc(Call c, string ids, bool confirm)
		{
			foreach (DataRow r in ByIds(c.Store[Lc(c, false)], "lc_id", Ids(ids)))
			{
				r["check_status"] = confirm ? "T" : "F";
				r["check_user_id"] = confirm ? (object)User(c) : DBNull.Value;
				r["check_name"] = confirm ? (object)UserName(c) : DBNull.Value;
				r["check_date"] = confirm ? (object)DateTime.Now : DBNull.Value;
			}
			c.Store.Save();
		}

		[Serves("CBizLcList::ConfirmLcList")] public static void ConfirmLcList(Call c) { CheckLc(c, c.Str("Lcids"), true); }
		[Serves("CBizLcList::CancelConfirmLcList")] public static void CancelConfirmLcList(Call c) { CheckLc(c, c.Str("Lcids"), false); }

		[Serves("CBizLcList::DeleteLclist")]
		public static void DeleteLclist(Call c)
		{
			if (!DeleteUnconfirmed(c, c.Str("lcids"), Lc(c, false), Lc(c, true), "lc_id", "check_status"))
				throw new CallException("已审核的信用证不能删除。");
		}

		// ---- Queries ----

		/// <summary>Per sales order in the filter (sign dates, so_no, cust): amount, received (ysje/hxje/wsje) and complete.</summary>
		[Serves("CBizFiQuery::SaleOrderSKQK")]
		public static DataSet SaleOrderSKQK(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("fitler"));
			if (p.ContainsKey("cust")) { p["cust_name"] = p["cust"]; p.Remove("cust"); }
			DataTable rec = SoReceivables(c.Store, p);
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("sale_order");
			foreach (string col in new[] { "so_no", "cust_name", "signer_name", "currency", "complete" }) t.Columns.Add(col);
			foreach (string col in new[] { "amount", "ysje", "hxje", "wsje" }) t.Columns.Add(col, typeof(decimal));
			foreach (DataRow r in rec.Rows)
				t.Rows.Add(r["so_no"], r["cust_name"], r["signer_name"], r["currency"], Text(r["receive_finish_flag"]) == "T" ? "完成" : "未完成",
					r["amount"], r["amount"], r["receive_amount"], r["unrec_amount"]);
			return ds;
		}

		/// <summary>One sales order's costs: T0 fi_order_cost, T1 its slips, T2 its receipt postings, T3 pay items.</summary>
		[Serves("CBizFiQuery::SaleOrderFYQK")]
		public static DataSet SaleOrderFYQK(Call c)
		{
			string no = c.Str("saleOrderNo") ?? "";
			DataSet ds = new DataSet();
			foreach (string[] s in new[] { new[] { "fi_order_cost", "sale_order_no" }, new[] { "fi_slip", "so_no" }, new[] { "fi_recemoney_item", "order_no" }, new[] { "fi_payitem", "order_no" } })
			{
				DataTable t = c.Store[s[0]];
				ds.Merge(Crud.Result(t, Crud.Matching(t, t.Columns[s[1]], no == "" ? "\u0001" : no), null).Tables[0]);
			}
			return ds;
		}

		/// <summary>"PurchasePayedStatus": the purchase orders in the filter with what is paid and unpaid.</summary>
		[Serves("CBizFiQuery::FiQueryByType")]
		public static DataSet FiQueryByType(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			if (c.Str("type") != "PurchasePayedStatus") throw new CallException("Unknown query " + c.Str("type"));
			DataTable t = PoPayables(c, new Dictionary<string, string>());
			foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => !Match(r, p, null, (k, v, row) =>
				k == "signer" ? (bool?)v.Split(',').Contains(Text(row["signer_id"])) : k == "signerOffice" ? (bool?)(Text(row["signer_office_id"]) == v)
				: k == "supplier" ? (bool?)(Text(row["supplier_id"]) == v || Text(row["supplier_name"]).Contains(v)) : null)).ToList())
				t.Rows.Remove(r);
			t.Columns["payed_amount"].ColumnName = "local_amount";
			t.Columns["unpay_amount"].ColumnName = "remnant_amount";
			DataSet ds = new DataSet();
			ds.Tables.Add(t.Copy());
			ds.AcceptChanges();
			return ds;
		}
	}
}
