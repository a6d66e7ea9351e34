// The application-server stand-in written for this project: the non-entity calls of the send-sample screens
// (036): CBizSendSampleOperator (list, load, save, approve, lock, delete, print data) and CBizReportSample (office
// performance). Entity calls (CBizSsHeader, CBizSsSku ...) go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static PrivoVik.AppServer.Quotation;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class Sample
	{
		/// <summary>One sample: tables ss_header and ss_sku by ss_id (the header table is empty when there is none).</summary>
		private static DataSet ById(Store store, string id)
		{
			DataSet ds = new DataSet();
			foreach (string name in new[] { "ss_header", "ss_sku" })
			{
				DataTable t = store[name];
				ds.Merge(Crud.Result(t, Crud.Matching(t, t.Columns["ss_id"], id ?? ""), null).Tables[0]);
			}
			ds.AcceptChanges();
			return ds;
		}

		// ---- CBizSendSampleOperator ----

		/// <summary>
		/// The sample list: ss_header rows by the FrmSendSampleFilter keys (ss_no, cust, courier_no, courier, sender,
		/// confirm, send/confirm dates, sender_office_id), sorted by index_field/index_type (default send_date, newest
		/// first) and paged by pageindex/pagesize. Tables[0] the headers with a "status" text, Tables[1] the count.
		/// </summary>
		[Serves("CBizSendSampleOperator::SearchSample")]
		public static DataSet SearchSample(Call c)
		{
			DataTable t = c.Store["ss_header"];
			Dictionary<string, string> p = Params(c.Str("filters"));
			List<DataRow> rows = Live(t).Where(r =>
				Like(p, "ss_no", r["ss_no"]) && Is(p, "cust", r["cust_id"]) && Like(p, "courier_no", r["courier_no"])
				&& Is(p, "courier", r["courier_id"]) && Is(p, "sender", r["sender_id"])
				&& (!p.ContainsKey("confirm") || (p["confirm"] == "T" || p["confirm"] == "True") == (Text(r["confirmed"]) == "T"))
				&& InRange(p, "send_date_from", "send_date_to", r["send_date"])
				&& InRange(p, "confirm_date_from", "confirm_date_to", r["confirmed_date"])
				&& Is(p, "sender_office_id", r["sender_office_id"])).ToList();
			int total = rows.Count;
			DataSet ds = Crud.Result(t, Page(Sort(rows, p, "send_date"), p), null);
			AddStatus(ds.Tables[0]);
			Count(ds, total);
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizSendSampleOperator::GetSampleById")]
		public static DataSet GetSampleById(Call c)
		{
			return ById(c.Store, c.Str("ssId"));
		}

		/// <summary>The print data: the sample's ss_header and ss_sku, like GetSampleById.</summary>
		[Serves("CBizSendSampleOperator::GetSamplePrintData")]
		public static DataSet GetSamplePrintData(Call c)
		{
			return ById(c.Store, c.Str("ssId"));
		}

		/// <summary>Saves the inserted, changed and deleted rows of ss_header/ss_sku; a deleted header takes its lines.</summary>
		[Serves("CBizSendSampleOperator::SaveData")]
		public static DataSet SaveData(Call c)
		{
			DataSet ds = c["dsCust"] as DataSet;
			List<string> deleted = new List<string>();
			if (ds != null && ds.Tables.Contains("ss_header"))
				foreach (DataRow r in ds.Tables["ss_header"].Rows)
					if (r.RowState == DataRowState.Deleted)
						deleted.Add(Text(r["ss_id", DataRowVersion.Original]));
			DataSet result = Crud.Update(c.Store, ds);
			if (deleted.Count > 0)
			{
				foreach (DataRow r in ByIds(c.Store["ss_sku"], "ss_id", deleted))
					r.Delete();
				c.Store.Save();
			}
			return result;
		}

		/// <summary>Sets confirmed T/F with the confirming user, office and date from the session; a locked sample refuses.</summary>
		[Serves("CBizSendSampleOperator::ConfirmSample")]
		public static void ConfirmSample(Call c)
		{
			bool confirm = Convert.ToBoolean(c["confirm"]);
			List<DataRow> rows = ByIds(c.Store["ss_header"], "ss_id", Ids(c, "ssIds"));
			DataRow locked = rows.FirstOrDefault(r => Text(r["lock"]) == "T");
			if (locked != null)
				throw new CallException("寄样单" + Text(locked["ss_no"]) + "已锁定，不能审核或撤消审核！");
			foreach (DataRow r in rows)
			{
				r["confirmed"] = confirm ? "T" : "F";
				r["confirmed_date"] = confirm ? (object)DateTime.Now : DBNull.Value;
				r["confirmed_user_id"] = confirm && c.Session != null ? (object)c.Session.UserId : DBNull.Value;
				r["confirmed_user_code"] = confirm && c.Session != null ? (object)c.Session.UserCode : DBNull.Value;
				r["confirmed_office_id"] = confirm && c.Session != null ? (object)c.Session.OfficeID : DBNull.Value;
			}
			c.Store.Save();
		}

		/// <summary>Deletes unconfirmed samples with their lines; a confirmed one in the list refuses the whole call.</summary>
		[Serves("CBizSendSampleOperator::DeleteSample")]
		public static void DeleteSample(Call c)
		{
			string[] ids = Ids(c, "ssIds");
			List<DataRow> rows = ByIds(c.Store["ss_header"], "ss_id", ids);
			DataRow confirmed = rows.FirstOrDefault(r => Text(r["confirmed"]) == "T");
			if (confirmed != null)
				throw new CallException("寄样单" + Text(confirmed["ss_no"]) + "已审核，不能删除！");
			foreach (DataRow r in ByIds(c.Store["ss_sku"], "ss_id", ids).Concat(rows))
				r.Delete();
			c.Store.Save();
		}

		/// <summary>Sets lock T/F with the locking user, office and date from the session.</summary>
		[Serves("CBizSendSampleOperator::LockSample")]
		public static void LockSample(Call c)
		{
			bool locked = Convert.ToBoolean(c["confirm"]);
			foreach (DataRow r in ByIds(c.Store["ss_header"], "ss_id", Ids(c, "ssIds")))
			{
				r["lock"] = locked ? "T" : "F";
				r["lock_date"] = locked ? (object)DateTime.Now : DBNull.Value;
				r["lock_user_id"] = locked && c.Session != null ? (object)c.Session.UserId : DBNull.Value;
				r["lock_user_code"] = locked && c.Session != null ? (object)c.Session.UserCode : DBNull.Value;
				r["lock_user_office_id"] = locked && c.Session != null ? (object)c.Session.OfficeID : DBNull.Value;
			}
			c.Store.Save();
		}

		// ---- CBizReportSample ----

		/// <summary>
		/// Samples sent per sender office: filter keys sender, senderOffice (","-separated ids), send_date_from/to.
		/// Tables[0] columns office, freight, freight_currency, amount, currency (one row per office and currencies).
		/// </summary>
		[Serves("CBizReportSample::SearchOfficePerformance")]
		public static DataSet SearchOfficePerformance(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filter"));
			DataTable offices = c.Store.Table("bs_office");
			DataTable result = new DataTable("office_performance");
			result.Columns.Add("office", typeof(string));
			result.Columns.Add("freight", typeof(decimal));
			result.Columns.Add("freight_currency", typeof(string));
			result.Columns.Add("amount", typeof(decimal));
			result.Columns.Add("currency", typeof(string));
			var groups = Live(c.Store["ss_header"]).Where(r => Is(p, "sender", r["sender_id"]) && Is(p, "senderOffice", r["sender_office_id"])
				&& InRange(p, "send_date_from", "send_date_to", r["send_date"]))
				.GroupBy(r => new { Office = Text(r["sender_office_id"]), Fc = Text(r["send_freight_currency"]), Cur = Text(r["currency"]) });
			foreach (var g in groups.OrderBy(x => x.Key.Office))
			{
				string name = g.First()["sender_office_code"] is string ? Text(g.First()["sender_office_code"]) : g.Key.Office;
				if (offices != null && offices.Columns.Contains("office_id") && offices.Columns.Contains("office_name"))
				{
					DataRow o = Live(offices).FirstOrDefault(r => Text(r["office_id"]) == g.Key.Office);
					if (o != null) name = Text(o["office_name"]);
				}
				result.Rows.Add(name, g.Sum(r => r["send_freight"] is DBNull ? 0m : Convert.ToDecimal(r["send_freight"])), g.Key.Fc,
					g.Sum(r => r["amount"] is DBNull ? 0m : Convert.ToDecimal(r["amount"])), g.Key.Cur);
			}
			DataSet ds = new DataSet();
			ds.Tables.Add(result);
			return ds;
		}
	}
}
