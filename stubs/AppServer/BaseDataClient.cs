// The application-server stand-in written for this project: the non-entity calls of the base-data and
// permission screens (001, 020): work desk, schedules, tasks, status definitions, attachments and data
// rights. Entity calls go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace PrivoVik.AppServer
{
	public static class BaseDataClient
	{
		private static string Text(object o) { return o == null || o is DBNull ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }

		private static List<DataRow> Live(DataTable t)
		{
			List<DataRow> rows = new List<DataRow>();
			if (t != null)
				foreach (DataRow r in t.Rows)
					if (r.RowState != DataRowState.Deleted) rows.Add(r);
			return rows;
		}

		/// <summary>"key|value;key|value" (CParamString) as a dictionary; empty values are left out.</summary>
		private static Dictionary<string, string> Params(string filter)
		{
			Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pair in (filter ?? "").Split(';'))
			{
				int bar = pair.IndexOf('|');
				if (bar > 0 && pair.Substring(bar + 1).Trim().Length > 0)
					p[pair.Substring(0, bar).Trim()] = pair.Substring(bar + 1).Trim();
			}
			return p;
		}

		private static DateTime? Date(Dictionary<string, string> p, string key)
		{
			DateTime d;
			string s;
			if (p.TryGetValue(key, out s) && (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
				|| DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)))
				return d;
			return null;
		}

		private static bool InRange(object value, DateTime? from, DateTime? to)
		{
			if (from == null && to == null) return true;
			if (!(value is DateTime)) return false;
			DateTime d = (DateTime)value;
			return (from == null || d >= from.Value) && (to == null || d <= to.Value);
		}

		private static bool Contains(object text, string part)
		{
			return Text(text).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>Page "pageindex" (1-based) of "pagesize" rows; Tables[0] the rows (named as the table), Tables[1] the count.</summary>
		private static DataSet Page(DataTable table, List<DataRow> rows, Dictionary<string, string> p)
		{
			int total = rows.Count, index, size;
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

		// ---- CBizScheduleOperator (bs_schedule) ----

		/// <summary>
		/// Schedules by "key|value;" pairs: tast (tast_execute), title, actor, input_user, grand,
		/// start_date_from/_to, bizType and bizId; newest first, paged.
		/// </summary>
		[Serves("CBizScheduleOperator::SearchSchedule")]
		public static DataSet SearchSchedule(Call c)
		{
			DataTable t = c.Store["bs_schedule"];
			Dictionary<string, string> p = Params(c.Str("filter"));
			DateTime? from = Date(p, "start_date_from"), to = Date(p, "start_date_to");
			string v;
			List<DataRow> rows = Live(t).Where(r =>
				(!p.TryGetValue("tast", out v) || Text(r["tast_execute"]) == v)
				&& (!p.TryGetValue("title", out v) || Contains(r["schedule_title"], v))
				&& (!p.TryGetValue("actor", out v) || Contains(r["actor_id"], v))
				&& (!p.TryGetValue("input_user", out v) || Text(r["input_user_id"]) == v)
				&& (!p.TryGetValue("grand", out v) || Text(r["grand"]) == v)
				&& (!p.TryGetValue("bizType", out v) || Text(r["biz_type"]) == v)
				&& (!p.ContainsKey("bizType") || Text(r["biz_id"]) == (p.TryGetValue("bizId", out v) && v != "null" ? v : ""))
				&& InRange(r["start_date"], from, to))
				.OrderByDescending(r => r["start_date"] is DateTime ? (DateTime)r["start_date"] : DateTime.MinValue).ToList();
			return Page(t, rows, p);
		}

		[Serves("CBizScheduleOperator::DeleteSchedule")]
		public static void DeleteSchedule(Call c)
		{
			DataTable t = c.Store["bs_schedule"];
			foreach (DataRow r in Crud.Matching(t, Crud.Key(t), c.Str("scheduleId") ?? ""))
				r.Delete();
			c.Store.Save();
		}

		/// <summary>The caller's schedules that want an alarm, not closed, whose alarm time has come.</summary>
		[Serves("CBizScheduleOperator::GetPopSchedule")]
		public static DataSet GetPopSchedule(Call c)
		{
			DataTable t = c.Store["bs_schedule"];
			string user = c.Session == null ? "" : c.Session.UserId;
			DateTime now = DateTime.Now;
			return Crud.Result(t, Live(t).Where(r => Text(r["need_alarm"]) == "T" && Text(r["is_close"]) != "T"
				&& Contains(r["actor_id"], user) && r["alarm_time"] is DateTime && (DateTime)r["alarm_time"] <= now).ToList(), null);
		}

		/// <summary>Postpones a schedule's alarm by the minutes given from now.</summary>
		[Serves("CBizScheduleOperator::DespiteSchedule")]
		public static void DespiteSchedule(Call c)
		{
			DataTable t = c.Store["bs_schedule"];
			foreach (DataRow r in Crud.Matching(t, Crud.Key(t), c.Str("scheduleId") ?? ""))
				r["alarm_time"] = DateTime.Now.AddMinutes(Convert.ToInt32(c["minute"]));
			c.Store.Save();
		}

		// ---- CBizTaskOperator (bs_task): 0 new, 1 started, 2 completed, 3 closed, 4 cancelled ----

		/// <summary>Tasks by FrmTaskFilter's keys (title, input_user, principal, actor, grand, status list, date ranges), paged.</summary>
		[Serves("CBizTaskOperator::SearchTask")]
		public static DataSet SearchTask(Call c)
		{
			DataTable t = c.Store["bs_task"];
			Dictionary<string, string> p = Params(c.Str("filter"));
			string v;
			string[] dates = { "plan_start_date", "plan_complete_date", "actual_start_date", "actual_complete_date" };
			List<DataRow> rows = Live(t).Where(r =>
				(!p.TryGetValue("title", out v) || Contains(r["task_title"], v))
				&& (!p.TryGetValue("input_user", out v) || Text(r["input_user_id"]) == v)
				&& (!p.TryGetValue("principal", out v) || Text(r["principal_id"]) == v)
				&& (!p.TryGetValue("actor", out v) || Contains(r["actor_id"], v))
				&& (!p.TryGetValue("grand", out v) || Text(r["grand"]) == v)
				&& (!(p.TryGetValue("status", out v) || p.TryGetValue("task_status", out v)) || v.Split(',', ';').Contains(Text(r["task_status"])))
				&& dates.All(d => InRange(r[d], Date(p, d + "_from"), Date(p, d + "_to"))))
				.OrderByDescending(r => r["input_date"] is DateTime ? (DateTime)r["input_date"] : DateTime.MinValue).ToList();
			return Page(t, rows, p);
		}

		[Serves("CBizTaskOperator::GetTaskById")]
		public static DataSet GetTaskById(Call c)
		{
			DataTable t = c.Store["bs_task"];
			return Crud.Result(t, Crud.Matching(t, Crud.Key(t), c.Str("taskId") ?? ""), null);
		}

		/// <summary>Inserts or updates each row of the task set by its state (the client sends the whole set).</summary>
		[Serves("CBizTaskOperator::SaveTask")]
		public static void SaveTask(Call c)
		{
			DataSet ds = c["dsTask"] as DataSet;
			if (ds == null) return;
			foreach (DataTable table in ds.Tables)
				foreach (DataRow r in table.Rows)
					if (r.RowState == DataRowState.Unchanged)
						r.SetModified();
			SaveRows(c.Store, ds);
		}

		[Serves("CBizTaskOperator::DeleteTask")]
		public static void DeleteTask(Call c)
		{
			DataTable t = c.Store["bs_task"];
			foreach (DataRow r in Crud.Matching(t, Crud.Key(t), c.Str("taskId") ?? ""))
				r.Delete();
			c.Store.Save();
		}

		/// <summary>Update where an Added row that exists already, or a Modified row that does not, is stored as it is.</summary>
		private static DataSet SaveRows(Store store, DataSet ds)
		{
			foreach (DataTable table in ds.Tables)
			{
				DataTable target = store.Table(table.TableName);
				if (target == null || target.PrimaryKey.Length != 1 || !table.Columns.Contains(target.PrimaryKey[0].ColumnName)) continue;
				string key = target.PrimaryKey[0].ColumnName;
				foreach (DataRow r in table.Rows)
				{
					if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Unchanged) continue;
					bool exists = target.Rows.Find(r[key]) != null;
					if (r.RowState == DataRowState.Added && exists) { r.AcceptChanges(); r.SetModified(); }
					else if (r.RowState == DataRowState.Modified && !exists) { r.AcceptChanges(); r.SetAdded(); }
				}
			}
			return Crud.Update(store, ds);
		}

		// ---- CBizStatusOperator ----

		[Serves("CBizStatusOperator::GetStatusDefine")]
		public static DataSet GetStatusDefine(Call c)
		{
			DataSet ds = new DataSet();
			foreach (string name in new[] { "bs_status_type", "bs_status_item", "bs_status_value" })
				ds.Merge(Crud.Result(c.Store[name], Live(c.Store[name]), null));
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizStatusOperator::SaveData")]
		public static DataSet SaveData(Call c)
		{
			return Crud.Update(c.Store, c["dsStatus"] as DataSet);
		}

		/// <summary>The record's current status rows and its history (bs_status_current, bs_status_history).</summary>
		[Serves("CBizStatusOperator::GetBizStatus")]
		public static DataSet GetBizStatus(Call c)
		{
			DataSet ds = new DataSet();
			foreach (string name in new[] { "bs_status_current", "bs_status_history" })
			{
				DataTable t = c.Store[name];
				ds.Merge(Crud.Result(t, Live(t).Where(r => Text(r["type_id"]) == (c.Str("typeId") ?? "") && Text(r["biz_id"]) == (c.Str("bizId") ?? "")).ToList(), null));
			}
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>Saves the current status rows; each added or changed one is also written to the history.</summary>
		[Serves("CBizStatusOperator::SaveCurrentStatus")]
		public static DataSet SaveCurrentStatus(Call c)
		{
			DataSet ds = c["dsCurrentStatus"] as DataSet;
			if (ds == null || !ds.Tables.Contains("bs_status_current")) return Crud.Update(c.Store, ds);
			DataTable history = c.Store["bs_status_history"];
			List<DataRow> changed = ds.Tables["bs_status_current"].Rows.Cast<DataRow>()
				.Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList();
			DataSet result = SaveRows(c.Store, ds);
			foreach (DataRow r in changed)
			{
				DataRow h = history.NewRow();
				foreach (DataColumn col in history.Columns)
					if (r.Table.Columns.Contains(col.ColumnName)) h[col] = r[col.ColumnName];
				h["history_id"] = Guid.NewGuid().ToString("N");
				history.Rows.Add(h);
			}
			c.Store.Save();
			return result;
		}

		// ---- CBizAttachmentOp (bs_attachment, bs_attachment_folder) ----

		/// <summary>Saves the attachment rows with the file's bytes in f_content (and its size in f_size).</summary>
		[Serves("CBizAttachmentOp::UpLoadFile")]
		public static void UpLoadFile(Call c)
		{
			DataSet ds = c["dsAttachment"] as DataSet;
			byte[] content = c["fContent"] as byte[];
			if (ds == null) return;
			foreach (DataTable t in ds.Tables)
				if (t.Columns.Contains("f_content"))
					foreach (DataRow r in t.Rows)
						if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
						{
							r["f_content"] = content;
							if (t.Columns.Contains("f_size") && content != null) r["f_size"] = Convert.ChangeType(content.Length, t.Columns["f_size"].DataType);
						}
			SaveRows(c.Store, ds);
		}

		[Serves("CBizAttachmentOp::DownLoadFile")]
		public static byte[] DownLoadFile(Call c)
		{
			DataTable t = c.Store["bs_attachment"];
			DataRow r = Crud.Matching(t, Crud.Key(t), c.Str("attachmentId") ?? "").FirstOrDefault();
			if (r == null) throw new CallException("The attachment no longer exists.");
			return r["f_content"] as byte[];
		}

		/// <summary>Deletes the attachments listed ("a;b" or "a,b"), or all of a record (bizType, bizId).</summary>
		[Serves("CBizAttachmentOp::DeleteFile")]
		public static void DeleteFile(Call c)
		{
			DataTable t = c.Store["bs_attachment"];
			IEnumerable<DataRow> rows = c.Has("ids")
				? Crud.Matching(t, Crud.Key(t), (c.Str("ids") ?? "").Replace(',', ';').Replace("'", ""))
				: Live(t).Where(r => Text(r["biz_type"]) == (c.Str("bizType") ?? "") && Text(r["biz_id"]) == (c.Str("bizId") ?? "")).ToList();
			foreach (DataRow r in rows) r.Delete();
			c.Store.Save();
		}

		/// <summary>Deletes a folder with its sub-folders and their attachments.</summary>
		[Serves("CBizAttachmentOp::DeleteFolder")]
		public static void DeleteFolder(Call c)
		{
			DataTable folders = c.Store["bs_attachment_folder"], files = c.Store["bs_attachment"];
			List<string> ids = new List<string> { c.Str("folderId") ?? "" };
			for (int i = 0; i < ids.Count; i++)
				ids.AddRange(Live(folders).Where(r => Text(r["parent_id"]) == ids[i]).Select(r => Text(r["folder_id"])));
			foreach (DataRow r in Live(files).Where(r => ids.Contains(Text(r["folder_id"])))) r.Delete();
			foreach (DataRow r in Live(folders).Where(r => ids.Contains(Text(r["folder_id"])))) r.Delete();
			c.Store.Save();
		}

		/// <summary>
		/// Attachments by "key|value;" (biz_type/bizType, biz_id/bizId (one id or the quoted list 'a','b' that 039 FrmSelectAttach sends), folder_id,
		/// f_name part), without their bytes; then their folders, their permissions and the count (the tables FrmSelectAttach reads).
		/// </summary>
		[Serves("CBizAttachmentOp::SearchAttachment")]
		public static DataSet SearchAttachment(Call c)
		{
			DataTable t = c.Store["bs_attachment"];
			Dictionary<string, string> p = Params(c.Str("filter"));
			string v;
			string[] ids = (p.TryGetValue("biz_id", out v) || p.TryGetValue("bizId", out v)) ? v.Split(',').Select(s => s.Trim().Trim('\'')).ToArray() : null;
			List<DataRow> rows = Live(t).Where(r =>
				(!(p.TryGetValue("biz_type", out v) || p.TryGetValue("bizType", out v)) || Text(r["biz_type"]) == v)
				&& (ids == null || ids.Contains(Text(r["biz_id"])))
				&& (!p.TryGetValue("folder_id", out v) || Text(r["folder_id"]) == v)
				&& (!p.TryGetValue("f_name", out v) || Contains(r["f_name"], v))).ToList();
			DataSet ds = Crud.Result(t, rows, null);
			foreach (DataRow r in ds.Tables[0].Rows) r["f_content"] = DBNull.Value;
			DataTable folders = c.Store["bs_attachment_folder"], rights = c.Store["bs_attachment_permission"];
			ds.Merge(Crud.Result(folders, Live(folders).Where(f => rows.Any(r => Text(r["folder_id"]) == Text(f["folder_id"]))).ToList(), null));
			ds.Merge(Crud.Result(rights, Live(rights).Where(x => rows.Any(r => Text(r["biz_id"]) == Text(x["biz_id"]))).ToList(), null));
			ds.Tables.Add("Count").Columns.Add("count", typeof(int));
			ds.Tables["Count"].Rows.Add(rows.Count);
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizAttachmentOp::UpdateAttach")]
		public static void UpdateAttach(Call c)
		{
			SaveRows(c.Store, c["dsAttach"] as DataSet);
		}

		// ---- CBizDataRightOperator (022): a role's data rights, relations and filters ----

		[Serves("CBizDataRightOperator::SelectByRole")]
		public static DataSet SelectByRole(Call c)
		{
			string role = c.Str("roleId") ?? "";
			DataTable rights = c.Store["bs_data_right"], relations = c.Store["bs_data_right_relation"], filters = c.Store["bs_data_right_filter"];
			List<DataRow> r1 = Live(rights).Where(r => Text(r["role_id"]) == role).ToList();
			HashSet<string> rightIds = new HashSet<string>(r1.Select(r => Text(r["right_id"])));
			List<DataRow> r2 = Live(relations).Where(r => rightIds.Contains(Text(r["right_id"]))).ToList();
			HashSet<string> relationIds = new HashSet<string>(r2.Select(r => Text(r["relation_id"])));
			DataSet ds = Crud.Result(rights, r1, null);
			ds.Merge(Crud.Result(relations, r2, null));
			ds.Merge(Crud.Result(filters, Live(filters).Where(r => relationIds.Contains(Text(r["relation_id"]))).ToList(), null));
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizDataRightOperator::Update")]
		public static DataSet UpdateDataRight(Call c)
		{
			return Crud.Update(c.Store, c["ds"] as DataSet);
		}

		[Serves("CBizDataRightOperator::DeleteDataRightByRole")]
		public static void DeleteDataRightByRole(Call c)
		{
			DataSet ds = SelectByRole(c);
			foreach (DataTable t in ds.Tables)
				foreach (DataRow r in t.Rows.Cast<DataRow>().ToList()) r.Delete();
			Crud.Update(c.Store, ds);
		}

		// ---- CBizBsCompanyInfo: FrmCompanyInfo's company tree reads a parentid column besides the table's own ----

		[Serves("CBizBsCompanyInfo::Select")]
		public static DataSet SelectCompanyInfo(Call c)
		{
			DataSet ds = (DataSet)Crud.Run(c);
			foreach (DataTable t in ds.Tables)
				if (!t.Columns.Contains("parentid"))
					t.Columns.Add("parentid", typeof(string));
			ds.AcceptChanges();
			return ds;
		}

		// ---- CBizWorkDesk: the work desk's lists and figures ----

		private static DataTable Table(Store store, string name)
		{
			return store.Table(name);
		}

		/// <summary>Rows of a table (none when the table is absent) that pass the test.</summary>
		private static int Count(Store store, string table, Func<DataRow, bool> test)
		{
			DataTable t = Table(store, table);
			return t == null ? 0 : Live(t).Count(test);
		}

		private static bool Col(DataRow r, string column, string value)
		{
			return r.Table.Columns.Contains(column) && Text(r[column]) == value;
		}

		private static bool Since(DataRow r, string column, DateTime from)
		{
			return r.Table.Columns.Contains(column) && r[column] is DateTime && (DateTime)r[column] >= from;
		}

		private static DataTable Label(DataSet ds, string text)
		{
			DataTable t = ds.Tables.Add("t" + ds.Tables.Count);
			t.Columns.Add("label", typeof(string));
			t.Rows.Add(text);
			return t;
		}

		private static DataTable Select(DataSet ds, DataTable source, IEnumerable<DataRow> rows, params string[] columns)
		{
			DataTable t = ds.Tables.Add("t" + ds.Tables.Count);
			foreach (string col in columns) t.Columns.Add(col, source.Columns[col].DataType);
			foreach (DataRow r in rows) t.Rows.Add(columns.Select(col => r[col]).ToArray());
			return t;
		}

		/// <summary>The caller's schedules of today and to come (actor), and open tasks (principal or actor).</summary>
		private static DataSet DeskLists(Call c)
		{
			string user = c.Session == null ? "" : c.Session.UserId;
			DataSet ds = new DataSet();
			DataTable s = c.Store["bs_schedule"], t = c.Store["bs_task"];
			DateTime today = DateTime.Today;
			List<DataRow> mine = Live(s).Where(r => user != "" && Contains(r["actor_id"], user) && Text(r["is_close"]) != "T" && r["start_date"] is DateTime)
				.OrderBy(r => (DateTime)r["start_date"]).ToList();
			DataTable t0 = Select(ds, s, mine.Where(r => ((DateTime)r["start_date"]).Date == today), "schedule_id", "schedule_title", "start_date");
			t0.Columns.Add("state", typeof(string));
			foreach (DataRow r in t0.Rows)
				r["state"] = Text(mine.First(m => Text(m["schedule_id"]) == Text(r["schedule_id"]))["state"]) == "True" ? "True" : "False";
			Select(ds, s, mine.Where(r => ((DateTime)r["start_date"]).Date > today), "schedule_id", "schedule_title", "start_date");
			Select(ds, t, Live(t).Where(r => user != "" && (Text(r["principal_id"]) == user || Contains(r["actor_id"], user))
				&& (Text(r["task_status"]) == "0" || Text(r["task_status"]) == "1")), "task_id", "task_title", "plan_start_date");
			return ds;
		}

		/// <summary>
		/// Tables 0-2 as in DeskLists, then ten labels: pending and recently (7 days) approved co-operating
		/// customers, samples, quotations, sale orders and purchase orders.
		/// </summary>
		[Serves("CBizWorkDesk::GetWorkDeskData2")]
		public static DataSet GetWorkDeskData2(Call c)
		{
			DataSet ds = DeskLists(c);
			DateTime week = DateTime.Today.AddDays(-7);
			Label(ds, "待审批转合作客户" + Count(c.Store, "crm_cust_info", r => Since(r, "cooperator_apply_date", DateTime.MinValue) && !Since(r, "cooperator_approve_date", DateTime.MinValue)) + "个");
			Label(ds, "最近审批合作客户" + Count(c.Store, "crm_cust_info", r => Since(r, "cooperator_approve_date", week)) + "个");
			string[][] bills = { new[] { "ss_header", "寄样单" }, new[] { "qt_header", "报价单" }, new[] { "so_header", "销售单" }, new[] { "scm_po_header", "采购单" } };
			foreach (string[] b in bills)
			{
				Label(ds, "待审" + b[1] + Count(c.Store, b[0], r => !Col(r, "confirmed", "T")) + "单");
				Label(ds, "最近审核" + b[1] + Count(c.Store, b[0], r => Col(r, "confirmed", "T") && Since(r, "confirmed_date", week)) + "单");
			}
			return ds;
		}

		/// <summary>Tables 0-2 as in DeskLists, then the unconfirmed and the recently confirmed quotations, sale and purchase orders.</summary>
		[Serves("CBizWorkDesk::GetWorkDeskData")]
		public static DataSet GetWorkDeskData(Call c)
		{
			DataSet ds = DeskLists(c);
			DateTime week = DateTime.Today.AddDays(-7);
			string[][] bills = { new[] { "qt_header", "qt_id", "qt_no", "qt_date", "quoter_name" }, new[] { "so_header", "so_id", "so_no", "sign_date", "signer_name" },
				new[] { "scm_po_header", "po_id", "po_no", "sign_date", "signer_name" } };
			foreach (bool confirmed in new[] { false, true })
				foreach (string[] b in bills)
				{
					DataTable source = Table(c.Store, b[0]);
					string[] cols = confirmed ? b.Skip(1).Concat(new[] { "confirmed_date" }).ToArray() : b.Skip(1).ToArray();
					if (source == null || !cols.All(source.Columns.Contains))
					{
						DataTable empty = ds.Tables.Add("t" + ds.Tables.Count);
						foreach (string col in cols) empty.Columns.Add(col);
						continue;
					}
					Select(ds, source, Live(source).Where(r => confirmed ? Col(r, "confirmed", "T") && Since(r, "confirmed_date", week) : !Col(r, "confirmed", "T")), cols);
				}
			return ds;
		}

		/// <summary>
		/// Fourteen labels for a user (officeid ""), an office (officeid = userId = that office) or everyone ("all", or the top node's "Work Desk"):
		/// potential and co-operating customers, samples, quotations, sale and purchase orders this month,
		/// customers followed this week/month, mails received/sent this week/month, potential and co-operating suppliers.
		/// </summary>
		[Serves("CBizWorkDesk::GetUserPerformance")]
		public static DataSet GetUserPerformance(Call c)
		{
			string user = c.Str("userId") ?? "", office = c.Str("officeid") ?? "";
			Func<DataRow, string, bool> mine = (r, prefix) => office == "all" || office == "Work Desk"
				|| (office != "" && office == user ? Col(r, prefix + "_office_id", office) : Col(r, prefix + "_user_id", user));
			DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), week = DateTime.Today.AddDays(-7), monthAgo = DateTime.Today.AddMonths(-1);
			DataSet ds = new DataSet();
			Label(ds, "本月新增潜在客户" + Count(c.Store, "crm_cust_info", r => Col(r, "is_cust", "T") && Since(r, "input_date", month) && !Since(r, "cooperator_approve_date", DateTime.MinValue) && mine(r, "input")) + "个");
			Label(ds, "本月新增合作客户" + Count(c.Store, "crm_cust_info", r => Col(r, "is_cust", "T") && Since(r, "cooperator_approve_date", month) && mine(r, "input")) + "个");
			Label(ds, "本月寄样" + Count(c.Store, "ss_header", r => Since(r, "input_date", month) && mine(r, "input")) + "次");
			Label(ds, "本月报价" + Count(c.Store, "qt_header", r => Since(r, "input_date", month) && mine(r, "input")) + "次");
			foreach (string[] b in new[] { new[] { "so_header", "本月签销售订单", "amount_usd", "美元" }, new[] { "scm_po_header", "本月签采购订单", "amount_rmb", "元" } })
			{
				DataTable t = Table(c.Store, b[0]);
				List<DataRow> rows = t == null ? new List<DataRow>() : Live(t).Where(r => Since(r, "sign_date", month) && mine(r, "input")).ToList();
				decimal sum = rows.Where(r => r.Table.Columns.Contains(b[2]) && !(r[b[2]] is DBNull)).Sum(r => Convert.ToDecimal(r[b[2]]));
				Label(ds, b[1] + rows.Count + "单 共计" + sum.ToString("0.##", CultureInfo.InvariantCulture) + b[3]);
			}
			DataTable contacts = Table(c.Store, "crm_contact_record");
			foreach (KeyValuePair<string, DateTime> p in new[] { new KeyValuePair<string, DateTime>("最近一周内跟进客户", week), new KeyValuePair<string, DateTime>("最近一个月内跟进客户", monthAgo) })
				Label(ds, p.Key + (contacts == null ? 0 : Live(contacts).Where(r => Since(r, "contact_time", p.Value) && mine(r, "input")).Select(r => Text(r["cust_id"])).Distinct().Count()) + "个");
			foreach (KeyValuePair<string, DateTime> p in new[] { new KeyValuePair<string, DateTime>("一周", week), new KeyValuePair<string, DateTime>("一个月", monthAgo) })
			{
				Label(ds, "最近" + p.Key + (p.Key == "一周" ? "跟进" : "") + "接收邮件" + Count(c.Store, "em_email", r => Col(r, "email_type", "R") && Since(r, "date", p.Value) && mine(r, "belong")) + "个");
				Label(ds, "最近" + p.Key + "发送邮件" + Count(c.Store, "em_email", r => Col(r, "email_type", "S") && Since(r, "date", p.Value) && mine(r, "belong")) + "个");
			}
			Label(ds, "本月新增潜在供应商" + Count(c.Store, "crm_cust_info", r => Col(r, "is_supplier", "T") && Since(r, "input_date", month) && !Since(r, "cooperator_approve_date", DateTime.MinValue) && mine(r, "input")) + "个");
			Label(ds, "本月新增合作供应商" + Count(c.Store, "crm_cust_info", r => Col(r, "is_supplier", "T") && Since(r, "cooperator_approve_date", month) && mine(r, "input")) + "个");
			return ds;
		}

		/// <summary>
		/// Tables[0] offices not deleted (office_id, office_code, class_id, parent_id: the parent's class_id, as the
		/// tree matches it; a parent_id holding the parent's office_id is given as its class_id); Tables[1] users.
		/// </summary>
		[Serves("CBizWorkDesk::GetWorkDeskDataSets")]
		public static DataSet GetWorkDeskDataSets(Call c)
		{
			DataTable offices = c.Store["bs_office"], users = c.Store["bs_user"];
			List<DataRow> live = Live(offices).Where(r => Text(r["deleted"]) != "T").ToList();
			DataSet ds = new DataSet();
			DataTable t0 = Select(ds, offices, live, "office_id", "office_code", "class_id", "parent_id");
			foreach (DataRow r in t0.Rows)
			{
				DataRow byId = live.FirstOrDefault(o => Text(o["office_id"]) == Text(r["parent_id"]));
				if (byId != null && !live.Any(o => Text(o["class_id"]) == Text(r["parent_id"])))
					r["parent_id"] = byId["class_id"];
			}
			Select(ds, users, Live(users).Where(r => Text(r["deleted"]) != "T"), "user_id", "user_code", "office_id");
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>The approvals waiting for the caller: Tables[0] lists them (empty when none, so the panel stays hidden).</summary>
		[Serves("CBizWorkDesk::get_desk_checkcount")]
		public static DataSet GetDeskCheckCount(Call c)
		{
			string user = c.Session == null ? "" : c.Session.UserId;
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("checks");
			t.Columns.Add("table_name", typeof(string));
			t.Columns.Add("count", typeof(int));
			DataTable checks = Table(c.Store, "bs_check");
			bool checker = checks != null && checks.Columns.Contains("checker_id") && Live(checks).Any(r => Text(r["checker_id"]) == user);
			if (checker)
				foreach (string name in new[] { "ss_header", "qt_header", "so_header", "scm_po_header" })
				{
					int n = Count(c.Store, name, r => r.Table.Columns.Contains("confirmed") && !Col(r, "confirmed", "T"));
					if (n > 0) t.Rows.Add(name, n);
				}
			return ds;
		}

		/// <summary>
		/// Hands customers (is_cust) with no contact record within OPENTIME days over to the given user and
		/// office (when custgrade is set and IsCustGrade is "T", only customers of that grade); returns how many.
		/// </summary>
		[Serves("CBizWorkDesk::UpdateContact")]
		public static int UpdateContact(Call c) { return HandOver(c, "is_cust"); }

		/// <summary>As UpdateContact, for co-operating customers (cooperator_approve_date set).</summary>
		[Serves("CBizWorkDesk::CustUpdateContact")]
		public static int CustUpdateContact(Call c) { return HandOver(c, "cooperator_approve_date"); }

		private static int HandOver(Call c, string kind)
		{
			DataTable custs = Table(c.Store, "crm_cust_info"), contacts = Table(c.Store, "crm_contact_record");
			int days;
			if (custs == null || !int.TryParse(c.Str("OPENTIME"), out days) || string.IsNullOrEmpty(c.Str("user_id"))) return 0;
			DateTime since = DateTime.Today.AddDays(-days);
			HashSet<string> contacted = new HashSet<string>(contacts == null ? new string[0]
				: Live(contacts).Where(r => Since(r, "contact_time", since)).Select(r => Text(r["cust_id"])));
			string grade = c.Str("custgrade") ?? "";
			int n = 0;
			foreach (DataRow r in Live(custs))
			{
				bool wanted = kind == "is_cust" ? Col(r, "is_cust", "T") && !Since(r, "cooperator_approve_date", DateTime.MinValue) : Since(r, kind, DateTime.MinValue);
				if (!wanted || contacted.Contains(Text(r["cust_id"])) || Since(r, "input_date", since) || Col(r, "input_user_id", c.Str("user_id"))) continue;
				if (c.Str("IsCustGrade") == "T" && grade != "" && r.Table.Columns.Contains("cust_grade") && Text(r["cust_grade"]) != grade) continue;
				r["input_user_id"] = c.Str("user_id");
				if (r.Table.Columns.Contains("input_office_id")) r["input_office_id"] = c.Str("officeid");
				n++;
			}
			if (n > 0) c.Store.Save();
			return n;
		}
	}
}
