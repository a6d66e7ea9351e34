// The application-server stand-in written for this project: the non-entity calls of the CRM proxies (009)
// that the CRM screens (007) make: customer, supplier and partner searches, loading and saving a party with
// its detail tables, checks, merge, delete, linkmen, contact summary, public pool, freight rates, imports;
// and the history list (IHistory) the editors write. Entity calls go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using PrivoVik.Common;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class CRM
	{
		private static bool Has(object value, string part)
		{
			return Text(value).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>The value is one of the list "a,b" (an empty value counts as "F" for flags).</summary>
		private static bool OneOf(object value, string list)
		{
			return list.Split(',').Any(v => string.Equals(v.Trim(), Text(value), StringComparison.OrdinalIgnoreCase));
		}

		private static bool Flag(object value)
		{
			return Text(value) == "T";
		}

		private static bool InDates(DataRow row, string column, Dictionary<string, string> p, string key)
		{
			DateTime d;
			string s;
			object v = row.Table.Columns.Contains(column) ? row[column] : null;
			if (p.TryGetValue(key + "_from", out s) && DateTime.TryParse(s, out d) && !(v is DateTime && (DateTime)v >= d.Date))
				return false;
			if (p.TryGetValue(key + "_to", out s) && DateTime.TryParse(s, out d) && !(v is DateTime && (DateTime)v < d.Date.AddDays(1)))
				return false;
			return true;
		}

		/// <summary>Tables[0] the page ("pageindex" 1-based, "pagesize") of the rows, Tables[1] the count.</summary>
		private static DataSet Page(DataTable table, List<DataRow> rows, Dictionary<string, string> p)
		{
			int total = rows.Count, size, index;
			string s;
			if (p.TryGetValue("pagesize", out s) && int.TryParse(s, out size) && size > 0)
			{
				index = p.TryGetValue("pageindex", out s) && int.TryParse(s, out index) && index > 0 ? index : 1;
				rows = rows.Skip((index - 1) * size).Take(size).ToList();
			}
			DataSet ds = Crud.Result(table, rows, null);
			DataTable count = ds.Tables.Add("total");
			count.Columns.Add("total", typeof(int));
			count.Rows.Add(total);
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The linkmen of a party that are not deleted, the chief first.</summary>
		private static List<DataRow> Linkmen(Store store, string custId)
		{
			DataTable t = store["crm_linkman"];
			return Crud.Matching(t, t.Columns["cust_id"], custId).Where(r => !Flag(r["deleted"]))
				.OrderBy(r => Flag(r["is_chief"]) ? 0 : 1).ToList();
		}

		/// <summary>A view's rows (party table by its flag) with the chief linkman's name, e-mail, mobile, tel and fax (linkman_tel, linkman_fax).</summary>
		private static DataTable View(Store store, string view)
		{
			DataTable t = store.Readable(store[view]);
			t.Columns.Add("linkman_tel", typeof(string));
			t.Columns.Add("linkman_fax", typeof(string));
			foreach (DataRow r in t.Rows)
			{
				DataRow chief = Linkmen(store, Text(r["cust_id"])).FirstOrDefault();
				if (chief == null) continue;
				foreach (string c in new[] { "linkman_name", "email", "mobile" })
					if (t.Columns.Contains(c) && Text(r[c]) == "") r[c] = chief[c];
				r["linkman_tel"] = chief["tel"];
				r["linkman_fax"] = chief["fax"];
			}
			t.AcceptChanges();
			return t;
		}

		/// <summary>
		/// The rows of a party view that meet the search keys the list filters send (see FrmCustFilter,
		/// FrmSupplierFilter, FrmOtherCustFilter): names and numbers by part, codes by value (lists "a,b"),
		/// dates by range, linkman name / e-mail over all the party's linkmen, deleted/black flags.
		/// </summary>
		private static List<DataRow> Search(Store store, DataTable t, Dictionary<string, string> p, string groupColumn, string groupTable)
		{
			string s = null;
			List<DataRow> rows = Live(t);
			Func<string, Func<DataRow, bool>, bool> on = (key, test) =>
			{
				if (p.TryGetValue(key, out s)) rows = rows.Where(test).ToList();
				return true;
			};
			on("custid", r => OneOf(r["cust_id"], s));
			on("deleted", r => Flag(r["deleted"]) == (s == "T"));
			on("black", r => Flag(r["is_black"]) == (s == "T"));
			on("type", r => OneOf(r["cust_type"], s));
			on("cust", r => Has(r["cust_name"], s) || Has(r["cust_name_en"], s) || Has(r["cust_alias"], s));
			on("shortname", r => Has(r["cust_alias"], s));
			on("cust_alias", r => Has(r["cust_alias"], s));
			on("custalias", r => string.Equals(Text(r["cust_alias"]), s, StringComparison.OrdinalIgnoreCase));
			on("custnum", r => Has(r["cust_number"], s));
			on("custname", r => Has(r["cust_name"], s) || Has(r["cust_name_en"], s));
			on("custezname", r => Has(r["cust_alias"], s));
			on("materials", r => Has(r["supply_product"], s));
			on("producttype", r => Text(r["product_type"]).Split(';', ',').Any(v => OneOf(v, s)));
			on("cztype", r => Text(r["cz_type"]).Split(';', ',').Any(v => OneOf(v, s)));
			on("tel", r => Has(r["tel"], s));
			on("fax", r => Has(r["fax"], s));
			on("country", r => OneOf(r["country"], s));
			on("office", r => OneOf(r["relate_office_id"], s));
			on("user", r => OneOf(r["relate_user_id"], s));
			on("input_user", r => OneOf(r["input_user_id"], s));
			on("apply_user", r => OneOf(r["cooperator_apply_user_id"], s));
			on("grand", r => OneOf(r["cust_grade"], s));
			on("source", r => OneOf(r["cust_source"], s));
			on("trades", r => OneOf(r["cust_trades"], s));
			on("product", r => Has(r["attention_product"], s));
			on("courier_account", r => Has(r["courier_account"], s));
			on("service_provider_type", r => s.Split(',').Any(v => Has(r["service_provider_type"], v) || Has(r["cust_property"], v)));
			foreach (string flag in new[] { "is_forwarder", "is_courier", "is_custom_broker", "is_foreign_trader" })
				on(flag, r => (s != "T" && s != "F") || Flag(r[flag]) == (s == "T"));  // a grayed box (no choice) restricts nothing
			on("linkman", r => Has(r["linkman_name"], s) || Linkmen(store, Text(r["cust_id"])).Any(l => Has(l["linkman_name"], s)));
			on("email", r => Has(r["email"], s) || Linkmen(store, Text(r["cust_id"])).Any(l => Has(l["email"], s)));
			rows = rows.Where(r => InDates(r, "input_date", p, "input_date") && InDates(r, "cooperator_apply_date", p, "apply_date")
				&& InDates(r, "cooperator_approve_date", p, "approve_date")).ToList();
			// a group of the tree ("grous") or of the filter ("group", "custgroup": a list) takes in its subgroups
			foreach (string key in new[] { "grous", "group", "custgroup" })
				if (p.TryGetValue(key, out s))
				{
					HashSet<string> groups = SubGroups(store[groupTable], s.Split(','));
					rows = rows.Where(r => groups.Contains(Text(r[groupColumn]))).ToList();
				}
			return rows.OrderByDescending(r => r["input_date"] is DateTime ? (DateTime)r["input_date"] : DateTime.MinValue).ToList();
		}

		private static HashSet<string> SubGroups(DataTable groups, string[] ids)
		{
			HashSet<string> set = new HashSet<string>(ids.Select(i => i.Trim()), StringComparer.OrdinalIgnoreCase);
			for (bool grew = true; grew; )
			{
				grew = false;
				foreach (DataRow g in Live(groups))
					if (set.Contains(Text(g["parent_id"])) && set.Add(Text(g["group_id"]))) grew = true;
			}
			return set;
		}

		/// <summary>The party with its linkmen, contact records and the given detail tables, each named as its table.</summary>
		private static DataSet Party(Store store, string view, string custId, params string[] details)
		{
			DataTable t = View(store, view);
			DataSet ds = Crud.Result(t, Crud.Matching(t, t.Columns["cust_id"], custId ?? ""), null);
			foreach (string name in new[] { "crm_linkman", "crm_contact_record" }.Concat(details))
			{
				DataTable d = store[name];
				ds.Merge(Crud.Result(d, Crud.Matching(d, d.Columns["cust_id"], custId ?? ""), null));
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Saves a party's changes (header rows of a view go to crm_cust_info, details to their tables).</summary>
		private static DataSet Save(Call c, string name)
		{
			DataSet ds = c[name] as DataSet;
			if (ds == null) return null;
			foreach (DataTable t in ds.Tables)
				foreach (DataRow r in t.Rows)
				{
					if (r.RowState == DataRowState.Added && t.Columns.Contains("cust_name") && t.TableName.StartsWith("vw_") && Text(r["cust_name"]).Trim() == "")
						throw new CallException("The name of the party is empty.");
					// the office and user codes are those of the ids, as the party views give them (a lookup's pick writes its name there)
					if ((r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified) && t.TableName.StartsWith("vw_"))
						foreach (string[] k in new[] { new[] { "relate_office", "bs_office", "office" }, new[] { "relate_user", "bs_user", "user" } })
						{
							DataRow known = t.Columns.Contains(k[0] + "_code") ? c.Store[k[1]].Rows.Find(Text(r[k[0] + "_id"])) : null;
							if (known != null) r[k[0] + "_code"] = known[k[2] + "_code"];
						}
				}
			return Crud.Update(c.Store, ds);
		}

		/// <summary>Rows of the view whose field equals (rule "=") or holds (rule "like") the value, other than the party itself.</summary>
		private static DataSet Verify(Call c, string view, string idName)
		{
			DataTable t = View(c.Store, view);
			string field = c.Str("fieldName") ?? "", value = (c.Str("value") ?? "").Trim(), id = c.Str(idName) ?? "";
			DataColumn col = Crud.Column(t, field);
			List<DataRow> rows = Live(t).Where(r => Text(r["cust_id"]) != id && value != "" && (c.Str("rule") == "like"
				? Has(r[col], value) : string.Equals(Text(r[col]).Trim(), value, StringComparison.OrdinalIgnoreCase))).ToList();
			if (field == "email")
			{
				DataTable l = c.Store["crm_linkman"];
				HashSet<string> ids = new HashSet<string>(Live(l).Where(r => Text(r["cust_id"]) != id && string.Equals(Text(r["email"]).Trim(), value, StringComparison.OrdinalIgnoreCase)).Select(r => Text(r["cust_id"])));
				rows = rows.Union(Live(t).Where(r => ids.Contains(Text(r["cust_id"])))).ToList();
			}
			return Crud.Result(t, rows, null);
		}

		/// <summary>Removes parties for good (ids "a;b"), with their linkmen, records and details.</summary>
		private static void Delete(Store store, string ids)
		{
			HashSet<string> set = new HashSet<string>((ids ?? "").Split(';', ',').Where(i => i.Trim() != "").Select(i => i.Trim()));
			foreach (string name in new[] { "crm_cust_info", "crm_linkman", "crm_contact_record", "crm_cust_call_in", "crm_cust_call_off",
				"crm_cust_business", "crm_cust_bring", "crm_spl_claim_bring", "crm_transportation_data", "crm_cust_contact_sum" })
				foreach (DataRow r in Live(store[name]))
					if (set.Contains(Text(r["cust_id"]))) r.Delete();
			store.Save();
		}

		// ---- CBizCustOperator ----

		[Serves("CBizCustOperator::SearchCust")]
		public static DataSet SearchCust(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable t = View(c.Store, "vw_crm_cust");
			DataSet ds = Page(t, Search(c.Store, t, p, "cust_group", "crm_group"), p);
			// the list shows (and FrmCustList's selection reads) the type as its text, as the database view gave it
			foreach (DataRow r in ds.Tables[0].Rows)
				r["cust_type"] = TypeText(Text(r["cust_type"]));
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The customer type's text: 1 latent, 2 applying for cooperation, 3 cooperating.</summary>
		private static string TypeText(string code)
		{
			return code == "1" ? "潜在客户" : code == "2" ? "申请转合作客户" : code == "3" ? "合作客户" : code;
		}

		[Serves("CBizCustOperator::GetCustById")]
		public static DataSet GetCustById(Call c)
		{
			return Party(c.Store, "vw_crm_cust", c.Str("custId"), "crm_cust_call_in", "crm_cust_call_off", "crm_cust_business", "crm_cust_bring");
		}

		[Serves("CBizCustOperator::SaveData")]
		public static DataSet SaveCust(Call c)
		{
			return Save(c, "dsCust");
		}

		/// <summary>"custalias|x": the customers with that alias.</summary>
		[Serves("CBizCustOperator::VerifyCustomers")]
		public static DataSet VerifyCustomers(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable t = View(c.Store, "vw_crm_cust");
			return Crud.Result(t, p.Count == 0 ? new List<DataRow>() : Search(c.Store, t, p, "cust_group", "crm_group"), null);
		}

		[Serves("CBizCustOperator::VerifyCustomer")]
		public static DataSet VerifyCustomer(Call c)
		{
			return Verify(c, "vw_crm_cust", "custId");
		}

		[Serves("CBizCustOperator::DeleteCust")]
		public static void DeleteCust(Call c)
		{
			Delete(c.Store, c.Str("custIds"));
		}

		[Serves("CBizCustOperator::DeleteLinkMan")]
		public static void DeleteLinkMan(Call c)
		{
			DataTable t = c.Store["crm_linkman"];
			foreach (DataRow r in Crud.Matching(t, t.Columns["linkman_id"], c.Str("linkid") ?? ""))
				r.Delete();
			c.Store.Save();
		}

		/// <summary>Gives the customers' records in every other table (rows with cust_id and relate_user_id) to the new owner.</summary>
		[Serves("CBizCustOperator::ChangeCustAll")]
		public static void ChangeCustAll(Call c)
		{
			HashSet<string> ids = new HashSet<string>((c.Str("cust_id") ?? "").Split(';').Where(i => i != ""));
			foreach (DataTable t in c.Store.Data.Tables)
			{
				if (t.TableName == "crm_cust_info" || !t.Columns.Contains("cust_id") || !t.Columns.Contains("relate_user_id")) continue;
				foreach (DataRow r in Live(t).Where(r => ids.Contains(Text(r["cust_id"]))))
					foreach (string col in new[] { "office_id", "office_code", "user_id", "user_code" })
						if (t.Columns.Contains("relate_" + col)) r["relate_" + col] = c.Str(col);
			}
			c.Store.Save();
		}

		/// <summary>"cust|id" / "supplier|id": the party's chief linkman columns from its linkmen.</summary>
		[Serves("CBizCustOperator::UpdateCrmInfo")]
		public static void UpdateCrmInfo(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			string id;
			if (!p.TryGetValue("cust", out id) && !p.TryGetValue("supplier", out id)) return;
			DataTable t = c.Store["crm_cust_info"];
			foreach (DataRow r in Crud.Matching(t, t.Columns["cust_id"], id))
			{
				DataRow chief = Linkmen(c.Store, id).FirstOrDefault(l => Flag(l["is_chief"]));
				r["chief_linkman_id"] = chief == null ? DBNull.Value : chief["linkman_id"];
				r["chief_linkman_name"] = chief == null ? DBNull.Value : chief["linkman_name"];
				r["chief_linkman_email"] = chief == null ? DBNull.Value : chief["email"];
			}
			c.Store.Save();
		}

		/// <summary>
		/// "custid|src;custname|n;maincustid|main": moves the source customer's linkmen, records and details (and
		/// its rows in other tables) to the main customer and marks the source merged and deleted.
		/// </summary>
		[Serves("CBizCustOperator::CustCat")]
		public static DataSet CustCat(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			string src, main;
			if (!p.TryGetValue("custid", out src) || !p.TryGetValue("maincustid", out main))
				throw new CallException("Merge: the customer and the main customer are both needed.");
			if (src == main)
				throw new CallException("Merge: a customer cannot be merged into itself.");
			DataTable info = c.Store["crm_cust_info"];
			DataRow from = info.Rows.Find(src), to = info.Rows.Find(main);
			if (from == null || to == null)
				throw new CallException("Merge: the customer no longer exists.");
			foreach (DataTable t in c.Store.Data.Tables)
				if (t != info && t.Columns.Contains("cust_id") && t.PrimaryKey.All(k => k.ColumnName != "cust_id"))
					foreach (DataRow r in Live(t).Where(r => Text(r["cust_id"]) == src))
					{
						r["cust_id"] = main;
						if (t.Columns.Contains("cust_name")) r["cust_name"] = to["cust_name"];
						if (t.TableName == "crm_linkman") r["is_chief"] = "F";
					}
			from["merged"] = "T";
			from["merge_tag_cust_id"] = main;
			from["merge_tag_cust_name"] = to["cust_name"];
			from["deleted"] = "T";
			c.Store.Save();
			return GetCustByIdOf(c, main);
		}

		private static DataSet GetCustByIdOf(Call c, string id)
		{
			return Party(c.Store, "vw_crm_cust", id);
		}

		/// <summary>Nothing to re-link: mail is found by the linkmen's addresses when it is listed. Fails for an unknown customer.</summary>
		[Serves("CBizCustOperator::RefreshCustEmail")]
		public static void RefreshCustEmail(Call c)
		{
			if (c.Store["crm_cust_info"].Rows.Find(c.Str("cust_id") ?? "") == null)
				throw new CallException("The customer no longer exists.");
		}

		/// <summary>Linkmen of the customers (not deleted), with the customer's name; keys cust, linkman, email, tel.</summary>
		[Serves("CBizCustOperator::SearchLinkman")]
		public static DataSet SearchLinkman(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable custs = View(c.Store, "vw_crm_cust"), l = c.Store["crm_linkman"];
			Dictionary<string, DataRow> byId = Live(custs).Where(r => !Flag(r["deleted"])).ToDictionary(r => Text(r["cust_id"]));
			DataTable t = l.Clone();
			t.Columns.Add("cust_name", typeof(string));
			string s;
			foreach (DataRow r in Live(l))
			{
				DataRow cust;
				if (Flag(r["deleted"]) || !byId.TryGetValue(Text(r["cust_id"]), out cust)) continue;
				if ((p.TryGetValue("cust", out s) && !Has(cust["cust_name"], s)) || (p.TryGetValue("linkman", out s) && !Has(r["linkman_name"], s))
					|| (p.TryGetValue("email", out s) && !Has(r["email"], s)) || (p.TryGetValue("tel", out s) && !Has(r["tel"], s) && !Has(r["mobile"], s)))
					continue;
				DataRow n = t.NewRow();
				n.ItemArray = r.ItemArray.Concat(new object[] { cust["cust_name"] }).ToArray();
				t.Rows.Add(n);
			}
			return Page(t, Live(t), p);
		}

		/// <summary>
		/// The contact summary of the customers (kept in crm_cust_contact_sum, rebuilt here from the contact
		/// records): last contact, count, title, and counts of the last week, two weeks and month; keys cust, user, cust_type.
		/// </summary>
		[Serves("CBizCustOperator::SearchContactManage")]
		public static DataSet SearchContactManage(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable sum = c.Store["crm_cust_contact_sum"], rec = c.Store["crm_contact_record"];
			DateTime now = DateTime.Now;
			foreach (DataRow cust in Search(c.Store, View(c.Store, "vw_crm_cust"), Params("deleted|F"), "cust_group", "crm_group"))
			{
				string id = Text(cust["cust_id"]);
				List<DataRow> records = Crud.Matching(rec, rec.Columns["cust_id"], id)
					.OrderByDescending(r => r["contact_time"] is DateTime ? (DateTime)r["contact_time"] : DateTime.MinValue).ToList();
				Func<int, int> since = days => records.Count(r => r["contact_time"] is DateTime && (DateTime)r["contact_time"] >= now.AddDays(-days));
				DataRow row = sum.Rows.Find(id);
				if (row == null) { row = sum.NewRow(); row["cust_id"] = id; sum.Rows.Add(row); }
				foreach (string col in new[] { "cust_name", "cust_type", "relate_user_id", "relate_user_code", "is_force_cust" })
					row[col] = cust[col];
				row["contact_sum"] = records.Count;
				row["contact_title"] = records.Count > 0 ? records[0]["contact_title"] : DBNull.Value;
				row["contact_date"] = records.Count > 0 ? records[0]["contact_time"] : DBNull.Value;
				row["loneweek"] = since(7);
				row["ltowweek"] = since(14);
				row["lonemonth"] = since(30);
			}
			c.Store.Save();
			string s;
			List<DataRow> rows = Live(sum).Where(r => (!p.TryGetValue("cust", out s) || Has(r["cust_name"], s))
				&& (!p.TryGetValue("user", out s) || OneOf(r["relate_user_id"], s) || OneOf(r["relate_user_code"], s))
				&& (!p.TryGetValue("cust_type", out s) || OneOf(r["cust_type"], s))
				&& c.Store["crm_cust_info"].Rows.Find(Text(r["cust_id"])) is DataRow && !Flag(c.Store["crm_cust_info"].Rows.Find(Text(r["cust_id"]))["deleted"])).ToList();
			return Page(sum, rows, p);
		}

		/// <summary>The public pool: customers not deleted that are forced into it (is_force_cust T) or have no owner.</summary>
		[Serves("CBizCustOperator::SearchOpenCust")]
		public static DataSet SearchOpenCust(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			p["deleted"] = "F";
			DataTable t = View(c.Store, "vw_crm_cust");
			List<DataRow> rows = Search(c.Store, t, p, "cust_group", "crm_group")
				.Where(r => Flag(r["is_force_cust"]) || Text(r["relate_user_id"]) == "").ToList();
			return Page(t, rows, p);
		}

		/// <summary>
		/// Imports the first sheet's rows (the template's columns, by header text) as latent customers with
		/// their main linkman. T0 the read rows, T1 the rejected (xlsrow, custname, isimport, msg), T2 the
		/// imported (custid), T3[0][0] their count.
		/// </summary>
		[Serves("CBizCustOperator::ImportCust")]
		public static DataSet ImportCust(Call c)
		{
			return Import(c, true);
		}

		// ---- CBizOtherCustOperator: forwarders, yards, customs brokers, couriers ... (vw_crm_other) ----

		[Serves("CBizOtherCustOperator::SearchCust")]
		public static DataSet SearchOther(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable t = View(c.Store, "vw_crm_other");
			return Page(t, Search(c.Store, t, p, "cust_group", "crm_group"), p);
		}

		[Serves("CBizOtherCustOperator::GetCustById")]
		public static DataSet GetOtherById(Call c)
		{
			return Party(c.Store, "vw_crm_other", c.Str("custId"));
		}

		[Serves("CBizOtherCustOperator::SaveData")]
		public static DataSet SaveOther(Call c)
		{
			return Save(c, "dsCust");
		}

		[Serves("CBizOtherCustOperator::VerifyCustomer")]
		public static DataSet VerifyOther(Call c)
		{
			return Verify(c, "vw_crm_other", "custId");
		}

		[Serves("CBizOtherCustOperator::DeleteCust")]
		public static void DeleteOther(Call c)
		{
			Delete(c.Store, c.Str("custIds"));
		}

		[Serves("CBizOtherCustOperator::SaveTransportationData")]
		public static DataSet SaveTransportationData(Call c)
		{
			return Crud.Update(c.Store, c["dsTransportation"] as DataSet);
		}

		/// <summary>Freight rates: keys cust_id, start_port, end_port, skyway, company, pricestart/priceend (validity) and paging.</summary>
		[Serves("CBizOtherCustOperator::SearchTransportation")]
		public static DataSet SearchTransportation(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable t = c.Store["crm_transportation_data"];
			string s;
			DateTime d;
			List<DataRow> rows = Live(t).Where(r =>
				(!p.TryGetValue("cust_id", out s) || OneOf(r["cust_id"], s))
				&& (!p.TryGetValue("start_port", out s) || OneOf(r["start_port"], s) || Has(r["start_port"], s))
				&& (!p.TryGetValue("end_port", out s) || OneOf(r["end_port"], s) || Has(r["end_port"], s))
				&& (!p.TryGetValue("skyway", out s) || Has(r["skyway"], s))
				&& (!p.TryGetValue("company", out s) || Has(r["shipping_company"], s))
				&& (!p.TryGetValue("pricestart", out s) || !DateTime.TryParse(s, out d) || (r["price_ineffect_date"] is DateTime && (DateTime)r["price_ineffect_date"] >= d.Date))
				&& (!p.TryGetValue("priceend", out s) || !DateTime.TryParse(s, out d) || (r["price_ineffect_date"] is DateTime && (DateTime)r["price_ineffect_date"] < d.Date.AddDays(1))))
				.OrderByDescending(r => r["insert_date"] is DateTime ? (DateTime)r["insert_date"] : DateTime.MinValue).ToList();
			return Page(t, rows, p);
		}

		// ---- CBizSupplierOperator (vw_crm_supplier) ----

		[Serves("CBizSupplierOperator::SearchSupplier")]
		[Serves("CBizSupplierOperator::SearchSuppliers")]
		public static DataSet SearchSupplier(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			DataTable t = View(c.Store, "vw_crm_supplier");
			return Page(t, Search(c.Store, t, p, "supplier_group", "crm_supplier_group"), p);
		}

		[Serves("CBizSupplierOperator::GetSupplierById")]
		public static DataSet GetSupplierById(Call c)
		{
			return Party(c.Store, "vw_crm_supplier", c.Str("supplierId"), "crm_spl_claim_bring");
		}

		[Serves("CBizSupplierOperator::SaveData")]
		public static DataSet SaveSupplier(Call c)
		{
			return Save(c, "dsCust");
		}

		[Serves("CBizSupplierOperator::VerifySupplier")]
		public static DataSet VerifySupplier(Call c)
		{
			return Verify(c, "vw_crm_supplier", "supplierId");
		}

		/// <summary>As ImportCust, for suppliers: T0 the errors (xlsrow, msg), empty when all rows were imported.</summary>
		[Serves("CBizSupplierOperator::ImportSupplier")]
		public static DataSet ImportSupplier(Call c)
		{
			DataSet ds = Import(c, false);
			DataSet result = new DataSet();
			DataTable errors = ds.Tables[1].Copy();
			errors.TableName = "errors";
			result.Tables.Add(errors);
			return result;
		}

		// ---- imports: the workbook's bytes as CUtil.FileToString sends them (Base64), read with NPOI ----

		private static readonly string[][] ImportColumns =
		{
			new[] { "cust_name", "客户名称", "供应商名称", "名称" }, new[] { "cust_name_en", "英文名称" }, new[] { "cust_alias", "简称" },
			new[] { "cust_number", "编号" }, new[] { "country", "国家" }, new[] { "tel", "电话" }, new[] { "fax", "传真" },
			new[] { "cust_address", "地址" }, new[] { "web_site", "网址" }, new[] { "remark", "备注" },
			new[] { "linkman_name", "联系人" }, new[] { "email", "邮箱", "email", "e-mail" }, new[] { "mobile", "手机" },
		};

		/// <summary>
		/// The cells of the named sheet (else the first) as text, row by row. The workbook (.xls or .xlsx) is read
		/// with NPOI, loaded from the program folder where the client parts put it (this server has no reference to it).
		/// </summary>
		private static List<string[]> ReadSheet(byte[] bytes, string sheetName)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NPOI.OOXML.dll");
			if (!File.Exists(dll))
				throw new CallException("This server has no workbook reader (NPOI.OOXML.dll is not beside it).");
			Type factory = Assembly.LoadFrom(dll).GetType("NPOI.SS.UserModel.WorkbookFactory", true);
			object book;
			try { book = factory.GetMethod("Create", new[] { typeof(Stream) }).Invoke(null, new object[] { new MemoryStream(bytes) }); }
			catch (TargetInvocationException e) { throw new CallException("The file is not a workbook: " + e.InnerException.Message); }
			Func<object, string, object[], object> call = (o, name, args) => o == null ? null : o.GetType().GetMethod(name, args.Select(a => a.GetType()).ToArray()).Invoke(o, args);
			object sheet = call(book, "GetSheet", new object[] { sheetName }) ?? call(book, "GetSheetAt", new object[] { 0 });
			int last = (int)sheet.GetType().GetProperty("LastRowNum").GetValue(sheet, null);
			List<string[]> rows = new List<string[]>();
			for (int n = 0; n <= last; n++)
			{
				object row = call(sheet, "GetRow", new object[] { n });
				int width = row == null ? 0 : Convert.ToInt32(row.GetType().GetProperty("LastCellNum").GetValue(row, null));
				string[] cells = new string[Math.Max(width, 0)];
				for (int i = 0; i < cells.Length; i++)
					cells[i] = Text(call(row, "GetCell", new object[] { i }));
				rows.Add(cells);
			}
			return rows;
		}

		private static DataSet Import(Call c, bool customer)
		{
			byte[] bytes;
			try { bytes = Convert.FromBase64String(c.Str("excel") ?? ""); }
			catch (FormatException) { throw new CallException("The workbook did not arrive as Base64."); }
			List<string[]> cells = ReadSheet(bytes, c.Str("sheetname") ?? "");
			string[] head = cells.Count > 0 ? cells[0] : new string[0];
			Dictionary<string, int> at = new Dictionary<string, int>();
			for (int i = 0; i < head.Length; i++)
			{
				string h = head[i].Trim().Trim('*');
				foreach (string[] col in ImportColumns)
					if (!at.ContainsKey(col[0]) && h != "" && col.Skip(1).Any(n => h.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0)) at[col[0]] = i;
			}
			DataSet ds = new DataSet();
			DataTable read = ds.Tables.Add("rows"), rejected = ds.Tables.Add("rejected"), imported = ds.Tables.Add("imported"), count = ds.Tables.Add("count");
			foreach (string[] col in ImportColumns) read.Columns.Add(col[0]);
			rejected.Columns.Add("xlsrow", typeof(int));
			rejected.Columns.Add("custname");
			rejected.Columns.Add("isimport");
			rejected.Columns.Add("msg");
			imported.Columns.Add("custid");
			count.Columns.Add("count", typeof(int));
			if (!at.ContainsKey("cust_name"))
				throw new CallException("The sheet has no name column.");
			DataTable info = c.Store["crm_cust_info"], linkmen = c.Store["crm_linkman"];
			ISession user = c.Session;
			for (int n = 1; n < cells.Count; n++)
			{
				DataRow r = read.NewRow();
				foreach (KeyValuePair<string, int> kv in at) r[kv.Key] = kv.Value < cells[n].Length ? cells[n][kv.Value].Trim() : "";
				string name = Text(r["cust_name"]);
				if (name == "") continue;
				read.Rows.Add(r);
				string msg = Live(info).Any(x => Flag(x[customer ? "is_cust" : "is_supplier"]) && !Flag(x["deleted"]) && string.Equals(Text(x["cust_name"]), name, StringComparison.OrdinalIgnoreCase))
					? "The name exists already." : "";
				if (msg != "")
				{
					rejected.Rows.Add(n + 1, name, "F", msg);
					continue;
				}
				string id = Guid.NewGuid().ToString("N");
				DataRow cust = info.NewRow();
				cust["cust_id"] = id;
				foreach (string col in new[] { "cust_name", "cust_name_en", "cust_alias", "cust_number", "country", "tel", "fax", "cust_address", "web_site", "remark" })
					if (Text(r[col]) != "") cust[col] = r[col];
				cust["cust_type"] = "1";
				foreach (string flag in new[] { "is_cust", "is_supplier", "is_courier", "is_forwarder", "is_custom_broker", "is_foreign_trader", "is_other_cust", "deleted", "is_black", "merged" })
					cust[flag] = (flag == "is_cust" && customer) || (flag == "is_supplier" && !customer) ? "T" : "F";
				cust["input_date"] = DateTime.Now;
				if (user != null)
				{
					cust["input_user_id"] = cust["relate_user_id"] = user.UserId;
					cust["input_user_code"] = cust["relate_user_code"] = user.UserCode;
					cust["input_office_id"] = cust["relate_office_id"] = user.OfficeID;
					cust["input_office_code"] = cust["relate_office_code"] = user.OfficeCode;
				}
				info.Rows.Add(cust);
				if (Text(r["linkman_name"]) != "" || Text(r["email"]) != "")
				{
					DataRow l = linkmen.NewRow();
					l["linkman_id"] = Guid.NewGuid().ToString("N");
					l["cust_id"] = id;
					l["linkman_name"] = r["linkman_name"];
					l["email"] = r["email"];
					l["mobile"] = r["mobile"];
					l["is_chief"] = "T";
					l["deleted"] = "F";
					linkmen.Rows.Add(l);
				}
				imported.Rows.Add(id);
			}
			count.Rows.Add(imported.Rows.Count);
			c.Store.Save();
			ds.AcceptChanges();
			return ds;
		}

		// ---- CBizBsHistoryList (IHistory): the change history of a bill, written by the CRM editors ----

		/// <summary>One bs_history_list row per changed column of each modified row (added rows: one "new" row).</summary>
		[Serves("CBizBsHistoryList::SaveHistory")]
		public static bool SaveHistory(Call c)
		{
			DataSet ds = c["dsTemp"] as DataSet;
			if (ds == null) return false;
			DataTable h = c.Store["bs_history_list"];
			ISession user = c.Session;
			Action<string, object, object> add = (field, from, to) =>
			{
				DataRow r = h.NewRow();
				r["history_list_ID"] = Guid.NewGuid().ToString("N");
				r["bill_ID"] = c.Str("billid");
				r["module_name"] = c.Str("ModuleName");
				r["field_name"] = field;
				r["field_orignal_value"] = Text(from);
				r["field_current_value"] = Text(to);
				r["modifer_datetime"] = DateTime.Now;
				if (user != null)
				{
					r["modifer_ID"] = user.UserId;
					r["modifer_name"] = user.UserName;
				}
				h.Rows.Add(r);
			};
			foreach (DataTable t in ds.Tables)
				foreach (DataRow row in t.Rows)
				{
					if (row.RowState == DataRowState.Added) add(t.TableName, "", "new");
					else if (row.RowState == DataRowState.Deleted) add(t.TableName, "deleted", "");
					else if (row.RowState == DataRowState.Modified)
						foreach (DataColumn col in t.Columns)
							if (Text(row[col, DataRowVersion.Original]) != Text(row[col, DataRowVersion.Current]))
								add(col.ColumnName, row[col, DataRowVersion.Original], row[col, DataRowVersion.Current]);
				}
			c.Store.Save();
			return true;
		}

		/// <summary>The history rows meeting "field|value;" keys (bill_ID exact, the others by part), newest first, paged.</summary>
		[Serves("CBizBsHistoryList::SearchHistory")]
		public static DataSet SearchHistory(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataTable h = c.Store["bs_history_list"];
			string[] paging = { "pageindex", "pagesize" };
			List<DataRow> rows = Live(h).Where(r => p.All(kv => paging.Contains(kv.Key.ToLowerInvariant()) || !h.Columns.Contains(kv.Key)
				|| (kv.Key.Equals("bill_ID", StringComparison.OrdinalIgnoreCase) ? Text(r[kv.Key]) == kv.Value : Has(r[kv.Key], kv.Value))))
				.OrderByDescending(r => r["modifer_datetime"] is DateTime ? (DateTime)r["modifer_datetime"] : DateTime.MinValue).ToList();
			return Page(h, rows, p);
		}
	}
}
