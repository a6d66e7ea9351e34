// The application-server stand-in written for this project: the non-entity calls of the quotation screens
// (026): CBizQuotationOperator (list, confirm, lock, delete, change quoter, load/save of a quotation with its
// lines, formulas, forecasts and extra costs, print data, price history, report), CBizTbSchemerOperator and
// CBizSpecModelOperator, and the filter, paging and row helpers that Sample.cs shares. Entity calls (CBizQtSku,
// CBizTbScheme ...) go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class Quotation
	{
		private static readonly string[] QtTables = { "qt_header", "qt_sku", "qt_expres", "qt_forecast" };

		internal static bool Has(object text, string part)
		{
			return Text(text).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>No filter value, or the column equals it (or one of its ","-separated values).</summary>
		internal static bool Is(Dictionary<string, string> p, string key, object value)
		{
			string v;
			return !p.TryGetValue(key, out v) || v.Split(',').Any(x => string.Equals(x.Trim(), Text(value), StringComparison.OrdinalIgnoreCase));
		}

		internal static bool Like(Dictionary<string, string> p, string key, params object[] values)
		{
			string v;
			return !p.TryGetValue(key, out v) || values.Any(x => Has(x, v));
		}

		internal static bool InRange(Dictionary<string, string> p, string fromKey, string toKey, object value)
		{
			string s;
			DateTime d;
			if (p.TryGetValue(fromKey, out s) && DateTime.TryParse(s, out d) && (!(value is DateTime) || (DateTime)value < d.Date))
				return false;
			if (p.TryGetValue(toKey, out s) && DateTime.TryParse(s, out d) && (!(value is DateTime) || (DateTime)value >= d.Date.AddDays(1)))
				return false;
			return true;
		}

		internal static DataTable Count(DataSet ds, int total)
		{
			DataTable count = ds.Tables.Add("total" + ds.Tables.Count);
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
			return count;
		}

		/// <summary>A "status" column: 已锁定, 已审核 or 未审核 by the lock and confirmed flags.</summary>
		internal static void AddStatus(DataTable headers)
		{
			headers.Columns.Add("status", typeof(string));
			foreach (DataRow r in headers.Rows)
				r["status"] = Text(r["lock"]) == "T" ? "已锁定" : Text(r["confirmed"]) == "T" ? "已审核" : "未审核";
		}

		internal static List<DataRow> ByIds(DataTable t, string column, IEnumerable<string> ids)
		{
			HashSet<string> set = new HashSet<string>(ids, StringComparer.OrdinalIgnoreCase);
			return Live(t).Where(r => set.Contains(Text(r[column]))).ToList();
		}

		internal static string[] Ids(Call c, string name)
		{
			return (c.Str(name) ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
		}

		// ---- CBizQuotationOperator ----

		/// <summary>
		/// The quotation list: qt_header rows by the FrmQuotationFilter keys (qt_no, cust, currency, quoter, price_term,
		/// pay_term, quote/confirm dates, confirm, input_user, quote_state, operation_id, document_type, qp_status,
		/// quoter_office_id), sorted and paged. Tables[0] the headers with a "status" text, Tables[1] their lines,
		/// Tables[2] the count.
		/// </summary>
		[Serves("CBizQuotationOperator::SearchQuotation")]
		public static DataSet SearchQuotation(Call c)
		{
			DataTable t = c.Store["qt_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r =>
				Like(p, "qt_no", r["qt_no"]) && Is(p, "cust", r["cust_id"]) && Is(p, "currency", r["currency"])
				&& Is(p, "quoter", r["quoter_id"]) && Is(p, "price_term", r["price_term"]) && Is(p, "pay_term", r["pay_term"])
				&& InRange(p, "quote_date_from", "quote_date_to", r["qt_date"])
				&& InRange(p, "confirm_date_from", "confirm_date_to", r["confirmed_date"])
				&& (!p.ContainsKey("confirm") || (p["confirm"] == "T") == (Text(r["confirmed"]) == "T"))
				&& Is(p, "input_user", r["input_user_id"]) && Is(p, "quote_state", r["quote_state"])
				&& Is(p, "operation_id", r["operation_id"]) && Is(p, "document_type", r["document_type"])
				&& Is(p, "qp_status", r["qp_status"]) && Is(p, "quoter_office_id", r["quoter_office_id"])).ToList();
			int total = rows.Count;
			rows = Page(Sort(rows, p, "qt_date"), p);
			DataSet ds = Crud.Result(t, rows, null);
			AddStatus(ds.Tables[0]);
			DataTable lines = c.Store["qt_sku"];
			ds.Merge(Crud.Result(lines, ByIds(lines, "qt_id", rows.Select(r => Text(r["qt_id"]))), null).Tables[0]);
			Count(ds, total);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// One quotation: tables qt_header, qt_sku, qt_expres, qt_forecast (by qt_id) and bs_sku_biz_cost (biz_id =
		/// qt_id); the header table is empty when there is no such quotation.
		/// </summary>
		[Serves("CBizQuotationOperator::GetQuotationById")]
		public static DataSet GetQuotationById(Call c)
		{
			string id = c.Str("qtId") ?? "";
			DataSet ds = new DataSet();
			foreach (string name in QtTables)
			{
				DataTable t = c.Store[name];
				ds.Merge(Crud.Result(t, Crud.Matching(t, t.Columns["qt_id"], id), null).Tables[0]);
			}
			DataTable cost = c.Store.Table("bs_sku_biz_cost");
			if (cost != null)
				ds.Merge(Crud.Result(cost, Crud.Matching(cost, cost.Columns["biz_id"], id), null).Tables[0]);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Saves the inserted, changed and deleted rows of every table of the quotation's set (header and details);
		/// a deleted header takes its lines, formulas, forecasts and extra costs with it.
		/// </summary>
		[Serves("CBizQuotationOperator::SaveData")]
		public static DataSet SaveData(Call c)
		{
			DataSet ds = c["dsQuotation"] as DataSet;
			List<string> deleted = new List<string>();
			if (ds != null && ds.Tables.Contains("qt_header"))
				foreach (DataRow r in ds.Tables["qt_header"].Rows)
					if (r.RowState == DataRowState.Deleted)
						deleted.Add(Text(r["qt_id", DataRowVersion.Original]));
			DataSet result = Crud.Update(c.Store, ds);
			if (deleted.Count > 0)
			{
				foreach (string name in QtTables)
					foreach (DataRow r in ByIds(c.Store[name], "qt_id", deleted))
						r.Delete();
				DataTable cost = c.Store.Table("bs_sku_biz_cost");
				if (cost != null)
					foreach (DataRow r in ByIds(cost, "biz_id", deleted))
						r.Delete();
				c.Store.Save();
			}
			return result;
		}

		/// <summary>Sets confirmed T/F (with the confirming user and date from the session) on the ";"-joined quotations.</summary>
		[Serves("CBizQuotationOperator::ConfirmQuotation")]
		public static void ConfirmQuotation(Call c)
		{
			bool confirm = Convert.ToBoolean(c["confirm"]);
			foreach (DataRow r in ByIds(c.Store["qt_header"], "qt_id", Ids(c, "qtIds")))
			{
				r["confirmed"] = confirm ? "T" : "F";
				r["confirmed_date"] = confirm ? (object)DateTime.Now : DBNull.Value;
				r["confirmed_user_id"] = confirm && c.Session != null ? (object)c.Session.UserId : DBNull.Value;
				r["confirmed_user_code"] = confirm && c.Session != null ? (object)c.Session.UserCode : DBNull.Value;
			}
			c.Store.Save();
		}

		/// <summary>Sets lock T/F and lock_date (and the locking user) on the ";"-joined quotations.</summary>
		[Serves("CBizQuotationOperator::LockQuotation")]
		public static void LockQuotation(Call c)
		{
			bool locked = Convert.ToBoolean(c["confirm"]);
			foreach (DataRow r in ByIds(c.Store["qt_header"], "qt_id", Ids(c, "qtIds")))
			{
				r["lock"] = locked ? "T" : "F";
				r["lock_date"] = locked ? (object)DateTime.Now : DBNull.Value;
				r["lock_user_id"] = locked && c.Session != null ? (object)c.Session.UserId : DBNull.Value;
				r["lock_user_code"] = locked && c.Session != null ? (object)c.Session.UserCode : DBNull.Value;
			}
			c.Store.Save();
		}

		/// <summary>Deletes the quotations (the list sends unconfirmed ones) and their lines, formulas, forecasts and extra costs.</summary>
		[Serves("CBizQuotationOperator::DeleteQuotation")]
		public static void DeleteQuotation(Call c)
		{
			string[] ids = Ids(c, "qtIds");
			foreach (string name in QtTables)
				foreach (DataRow r in ByIds(c.Store[name], "qt_id", ids))
					r.Delete();
			DataTable cost = c.Store.Table("bs_sku_biz_cost");
			if (cost != null)
				foreach (DataRow r in ByIds(cost, "biz_id", ids))
					r.Delete();
			c.Store.Save();
		}

		/// <summary>Gives the quotations another quoter: quoter_id, quoter_name (the user code), quoter_office_id/_code.</summary>
		[Serves("CBizQuotationOperator::ChangeQuoter")]
		public static void ChangeQuoter(Call c)
		{
			foreach (DataRow r in ByIds(c.Store["qt_header"], "qt_id", Ids(c, "qtIds")))
			{
				r["quoter_id"] = c.Str("userid");
				r["quoter_name"] = c.Str("usercode");
				r["quoter_office_id"] = c.Str("officeid");
				r["quoter_office_code"] = c.Str("officecode");
			}
			c.Store.Save();
		}

		/// <summary>
		/// Print data: Tables[0] the header, Tables[1] its lines in sku_index order with "sku_logo" (the SKU's
		/// picture from bs_sku when the line has one).
		/// </summary>
		[Serves("CBizQuotationOperator::GetQuotationPrintData")]
		public static DataSet GetQuotationPrintData(Call c)
		{
			string id = c.Str("qtId") ?? "";
			DataTable h = c.Store["qt_header"], s = c.Store["qt_sku"];
			DataSet ds = Crud.Result(h, Crud.Matching(h, h.Columns["qt_id"], id), null);
			List<DataRow> lines = Crud.Matching(s, s.Columns["qt_id"], id).OrderBy(r => r["sku_index"], Comparer<object>.Create(Crud.Compare)).ToList();
			DataTable sku = Crud.Result(s, lines, null).Tables[0];
			sku.PrimaryKey = null;
			ds.Tables.Add(sku.Copy());
			sku = ds.Tables[1];
			sku.Columns.Add("sku_logo", typeof(byte[]));
			DataTable skus = c.Store.Table("bs_sku");
			if (skus != null && skus.Columns.Contains("sku_logo"))
				foreach (DataRow r in sku.Rows)
				{
					DataRow p = Crud.Matching(skus, skus.Columns["sku_id"], Text(r["sku_id"])).FirstOrDefault();
					if (p != null) r["sku_logo"] = p["sku_logo"];
				}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Latest price per customer and product (materials, names, sizes, unit): the newest line of each.</summary>
		[Serves("CBizQuotationOperator::SearchQuotationHistory")]
		public static DataSet SearchQuotationHistory(Call c)
		{
			return History(c, true);
		}

		/// <summary>Every quoted line (and imported historical line) by the history filter.</summary>
		[Serves("CBizQuotationOperator::SearchQuotationHistory2")]
		public static DataSet SearchQuotationHistory2(Call c)
		{
			return History(c, false);
		}

		/// <summary>
		/// Price history: qt_sku lines with their header's qt_no, qt_date, cust_name, currency, quoter_name,
		/// input_user_code, is_project, pol_name and the price in RMB and USD; imported lines (no header) use qt_on,
		/// cust_names and qt_history_date. Keys cust, qtno, qton, quoter, input_user_id, materials, skuname,
		/// length/width/height, quote_date_from/_to, index_field/_type, paging. Tables[0] the lines, Tables[1] the count.
		/// </summary>
		private static DataSet History(Call c, bool latestOnly)
		{
			DataTable s = c.Store["qt_sku"], h = c.Store["qt_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable result = s.Clone();
			result.PrimaryKey = null;
			foreach (DataColumn col in result.Columns) col.ReadOnly = false;
			string[] extra = { "qt_no", "cust_id", "cust_name", "currency", "quoter_id", "quoter_name", "input_user_id", "input_user_code", "is_project", "pol_name" };
			foreach (string col in extra)
				result.Columns.Add(col, h.Columns[col].DataType);
			result.Columns.Add("qt_date", typeof(DateTime));
			result.Columns.Add("price_rmb", typeof(decimal));
			result.Columns.Add("price_usd", typeof(decimal));
			result.Columns.Add("balance", typeof(decimal));
			result.Columns.Add("city_name", typeof(string));
			foreach (DataRow line in Live(s))
			{
				DataRow head = Crud.Matching(h, h.Columns["qt_id"], Text(line["qt_id"])).FirstOrDefault();
				DataRow r = result.NewRow();
				foreach (DataColumn col in s.Columns) r[col.ColumnName] = line[col];
				if (head != null)
				{
					foreach (string col in extra) r[col] = head[col];
					r["qt_date"] = head["qt_date"];
				}
				else
				{
					r["qt_no"] = line["qt_on"];
					r["cust_name"] = line["cust_names"];
					r["qt_date"] = line["qt_history_date"];
				}
				decimal price = line["price"] is decimal ? (decimal)line["price"] : 0m;
				decimal toRmb = head != null && head["rate_to_rmb"] is decimal ? (decimal)head["rate_to_rmb"] : line["rate_to_rmb"] is decimal ? (decimal)line["rate_to_rmb"] : 1m;
				decimal toUsd = head != null && head["rate_to_usd"] is decimal ? (decimal)head["rate_to_usd"] : 0m;
				r["price_rmb"] = price * toRmb;
				if (toUsd > 0) r["price_usd"] = price * toUsd;
				result.Rows.Add(r);
			}
			List<DataRow> rows = result.Rows.Cast<DataRow>().Where(r =>
				Is(p, "cust", r["cust_id"]) && Like(p, "qtno", r["qt_no"]) && Like(p, "qton", r["qt_on"])
				&& Is(p, "quoter", r["quoter_id"]) && Is(p, "input_user_id", r["input_user_id"])
				&& Like(p, "materials", r["materials"], r["materials_en"]) && Like(p, "skuname", r["sku_name_en"], r["sku_name_cn"])
				&& Is(p, "length", r["length"]) && Is(p, "width", r["width"]) && Is(p, "height", r["height"])
				&& InRange(p, "quote_date_from", "quote_date_to", r["qt_date"])).ToList();
			rows = Sort(rows, p, "qt_date");
			if (latestOnly)
				rows = rows.OrderByDescending(r => r["qt_date"], Comparer<object>.Create(Crud.Compare))
					.GroupBy(r => string.Join("|", new[] { "cust_name", "materials", "sku_name_en", "sku_name_cn", "length", "width", "height", "main_uom" }.Select(k => Text(r[k]).ToLowerInvariant())))
					.Select(g => g.First()).Where(r => rows.Contains(r)).OrderBy(r => rows.IndexOf(r)).ToList();
			int total = rows.Count;
			DataSet ds = new DataSet();
			DataTable page = result.Clone();
			page.TableName = "qt_sku";
			foreach (DataRow r in Page(rows, p)) page.ImportRow(r);
			ds.Tables.Add(page);
			Count(ds, total);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// The quotation report: quoted pieces (the sum of the lines' quantity) per customer, input user and
		/// materials, largest first: of the quotations within the filters' quote_date_from/quote_date_to, cust and
		/// input_user_id, the lines whose materials hold one of the lines of the materials filter. Tables[0]
		/// cust_name, input_user_code, materials, sumpiece.
		/// </summary>
		[Serves("CBizQuotationOperator::SearchQtReport")]
		public static DataSet SearchQtReport(Call c)
		{
			DataTable h = c.Store["qt_header"], s = c.Store["qt_sku"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			Dictionary<string, DataRow> heads = Live(h).Where(r => Is(p, "cust", r["cust_id"]) && Is(p, "input_user_id", r["input_user_id"])
				&& InRange(p, "quote_date_from", "quote_date_to", r["qt_date"])).ToDictionary(r => Text(r["qt_id"]));
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("qt_report");
			t.Columns.Add("cust_name", typeof(string));
			t.Columns.Add("input_user_code", typeof(string));
			t.Columns.Add("materials", typeof(string));
			t.Columns.Add("sumpiece", typeof(decimal));
			var groups = Live(s).Where(r => heads.ContainsKey(Text(r["qt_id"])) && (!p.ContainsKey("materials")
				|| p["materials"].Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Any(m => Has(r["materials"], m.Trim()) || Has(r["materials_en"], m.Trim()))))
				.GroupBy(r => new { cust = Text(heads[Text(r["qt_id"])]["cust_name"]), user = Text(heads[Text(r["qt_id"])]["input_user_code"]), m = Text(r["materials"]) })
				.Select(g => new { g.Key, sum = g.Sum(r => r["quantity"] is decimal ? (decimal)r["quantity"] : 0m) })
				.OrderByDescending(g => g.sum);
			foreach (var g in groups)
				t.Rows.Add(g.Key.cust, g.Key.user, g.Key.m, g.sum);
			ds.AcceptChanges();
			return ds;
		}

		// ---- CBizTbSchemerOperator ----

		/// <summary>The tables whose columns formulas may name: distinct table_name, table_name_cn of tb_column.</summary>
		[Serves("CBizTbSchemerOperator::SearchTable")]
		public static DataSet SearchTable(Call c)
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("tb_table");
			t.Columns.Add("table_name", typeof(string));
			t.Columns.Add("table_name_cn", typeof(string));
			foreach (var g in Live(c.Store["tb_column"]).GroupBy(r => Text(r["table_name"])).OrderBy(g => g.Key))
				t.Rows.Add(g.Key, g.First()["table_name_cn"]);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Pricing schemes by scheme_no, scheme_name (parts) and forbidden_flag, paged, by scheme_no: Tables[0]
		/// tb_scheme, Tables[1] their tb_scheme_detail rows, Tables[2] the count.
		/// </summary>
		[Serves("CBizTbSchemerOperator::SearchSchemeList")]
		public static DataSet SearchSchemeList(Call c)
		{
			DataTable t = c.Store["tb_scheme"], d = c.Store["tb_scheme_detail"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r => Like(p, "scheme_no", r["scheme_no"]) && Like(p, "scheme_name", r["scheme_name"])
				&& Is(p, "forbidden_flag", Text(r["forbidden_flag"]) == "" ? "0" : r["forbidden_flag"]))
				.OrderBy(r => Text(r["scheme_no"])).ToList();
			int total = rows.Count;
			rows = Page(rows, p);
			DataSet ds = Crud.Result(t, rows, null);
			ds.Merge(Crud.Result(d, ByIds(d, "scheme_id", rows.Select(r => Text(r["scheme_id"]))), null).Tables[0]);
			Count(ds, total);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// FrmFormulaSelect sends its column lists as one SQL select list ("type_id,type_name"): split into names,
		/// then the entity call.
		/// </summary>
		[Serves("CBizTbFunctionType::Select")]
		[Serves("CBizTbFunction::SelectByField")]
		[Serves("CBizTbColumn::SelectByField")]
		public static object SplitColumns(Call c)
		{
			foreach (string name in new[] { "cols", "fields" })
			{
				object[] cols = c[name] as object[];
				if (cols != null)
					c.Args[name] = cols.SelectMany(o => Text(o).Split(',')).Select(x => (object)x.Trim()).ToArray();
			}
			return Crud.Run(c);
		}

		/// <summary>SelectById("") means every tb_column row (FrmFormulaSelect maps captions to columns with it); else the entity call.</summary>
		[Serves("CBizTbColumn::SelectById")]
		public static DataSet ColumnById(Call c)
		{
			if (Text(c["keyValue"]) != "")
				return (DataSet)Crud.Run(c);
			DataTable t = c.Store["tb_column"];
			return Crud.Result(t, Live(t), null);
		}

		// ---- CBizSpecModelOperator ----

		/// <summary>Spec models by spec_name and input_user_name (parts), paged, by name: Tables[0] bs_specmodel, Tables[1] the count.</summary>
		[Serves("CBizSpecModelOperator::SearchSpecModelList")]
		public static DataSet SearchSpecModelList(Call c)
		{
			DataTable t = c.Store["bs_specmodel"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r => Like(p, "spec_name", r["spec_name"]) && Like(p, "input_user_name", r["input_user_name"]))
				.OrderBy(r => Text(r["spec_name"])).ToList();
			DataSet ds = Crud.Result(t, Page(rows, p), null);
			Count(ds, rows.Count);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The detail lines of the spec models whose name contains "spec_name" (all without it), with spec_name.</summary>
		[Serves("CBizSpecModelOperator::SearchSpecModel")]
		public static DataSet SearchSpecModel(Call c)
		{
			DataTable t = c.Store["bs_specmodel"], d = c.Store["bs_specmodel_detail"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			Dictionary<string, string> names = Live(t).Where(r => Like(p, "spec_name", r["spec_name"]))
				.ToDictionary(r => Text(r["spec_id"]), r => Text(r["spec_name"]));
			List<DataRow> rows = Live(d).Where(r => names.ContainsKey(Text(r["spec_id"])))
				.OrderBy(r => names[Text(r["spec_id"])]).ThenBy(r => Text(r["item_id"])).ToList();
			DataSet ds = Crud.Result(d, rows, null);
			ds.Tables[0].Columns.Add("spec_name", typeof(string));
			foreach (DataRow r in ds.Tables[0].Rows)
				r["spec_name"] = names[Text(r["spec_id"])];
			ds.AcceptChanges();
			return ds;
		}
	}
}
