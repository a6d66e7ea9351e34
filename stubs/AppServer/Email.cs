// The application-server stand-in written for this project: the non-entity calls of the mail proxy
// CBizEmailOp (012) that the mail window (010) makes to list a folder, count its unread mail, find the
// user's accounts and delete a mail. Mail lives in the store (em_email); no outside mail server is used.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PrivoVik.AppServer
{
	public static class Email
	{
		private static string Text(object o) { return o == null || o is DBNull ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }

		/// <summary>"key|value;key|value;" as a dictionary (keys without case).</summary>
		private static Dictionary<string, string> Params(string filter)
		{
			Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pair in (filter ?? "").Split(';'))
			{
				int bar = pair.IndexOf('|');
				if (bar > 0) p[pair.Substring(0, bar).Trim()] = pair.Substring(bar + 1).Trim();
			}
			return p;
		}

		private static string Col(DataRow r, string c) { return r.Table.Columns.Contains(c) ? Text(r[c]) : ""; }

		/// <summary>The mail the filter names: account (email), folder (location; Allbox: every folder but the
		/// recycle bin), state; deleted mail only in the recycle bin.</summary>
		private static List<DataRow> Find(Call c)
		{
			Dictionary<string, string> p = Params(c.Str("filters"));
			string email, location, state;
			p.TryGetValue("email", out email);
			p.TryGetValue("location", out location);
			p.TryGetValue("state", out state);
			IEnumerable<DataRow> rows = c.Store["em_email"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
			if (!string.IsNullOrEmpty(email))
				rows = rows.Where(r => string.Equals(Col(r, "email_addr"), email, StringComparison.OrdinalIgnoreCase));
			bool bin = location == "RecycleBin";
			if (!string.IsNullOrEmpty(location) && location != "Allbox" && !bin)
				rows = rows.Where(r => Col(r, "location") == location);
			if (!string.IsNullOrEmpty(state))
				rows = rows.Where(r => Col(r, "state") == state);
			string cust;
			if (p.TryGetValue("cusid", out cust) && cust.Length > 0)
			{
				// the customer's mail: exchanged with its own address or one of its linkmen's
				HashSet<string> mails = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				foreach (string t in new[] { "crm_cust_info", "crm_linkman" })
					if (c.Store.Table(t) != null)
						foreach (DataRow r in c.Store[t].Rows)
							if (r.RowState != DataRowState.Deleted && Col(r, "cust_id") == cust)
								foreach (string a in Addresses(Col(r, "email"))) mails.Add(a);
				rows = rows.Where(r => Addresses(Col(r, "from_addr") + "," + Col(r, "to_addr")).Any(mails.Contains));
			}
			rows = rows.Where(r => (Col(r, "deleted") == "T") == bin);
			return rows.OrderByDescending(r => r.Table.Columns.Contains("date") && r["date"] is DateTime ? (DateTime)r["date"] : DateTime.MinValue).ToList();
		}

		private static DataTable Count(string name, int n)
		{
			DataTable t = new DataTable(name);
			t.Columns.Add("count", typeof(int));
			t.Rows.Add(n);
			return t;
		}

		/// <summary>Table 0 the mail, table 1 how many are unread, table 2 how many in all.</summary>
		[Serves("CBizEmailOp::SearchEmail")]
		public static DataSet SearchEmail(Call c)
		{
			List<DataRow> rows = Find(c);
			DataSet ds = Crud.Result(c.Store["em_email"], rows, null);
			ds.Tables.Add(Count("unread", rows.Count(r => Col(r, "state") == "UnRead")));
			ds.Tables.Add(Count("total", rows.Count));
			return ds;
		}

		[Serves("CBizEmailOp::GetUnreadedCount")]
		public static DataSet GetUnreadedCount(Call c)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(Count("unread", Find(c).Count(r => Col(r, "state") == "UnRead")));
			return ds;
		}

		/// <summary>The active accounts of the user, e-mail address first.</summary>
		[Serves("CBizEmailOp::GetEmailAddrByUserId")]
		public static DataSet GetEmailAddrByUserId(Call c)
		{
			string user = c.Str("UserId");
			DataTable t = c.Store["em_emailsetting"];
			List<DataRow> rows = t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Col(r, "user_id") == user && Col(r, "isactive") != "F").ToList();
			return Crud.Result(t, rows, new string[] { "email_address", "display_name", "emsetting_id", "is_default" });
		}

		/// <summary>A mail goes to the recycle bin first and out of the store when it is deleted there.</summary>
		[Serves("CBizEmailOp::DeleteEmail")]
		public static object DeleteEmail(Call c)
		{
			string id = c.Str("emailId");
			foreach (DataRow r in c.Store["em_email"].Rows.Cast<DataRow>().Where(x => x.RowState != DataRowState.Deleted && Col(x, "email_id") == id).ToList())
			{
				if (Col(r, "deleted") == "T") r.Delete();
				else r["deleted"] = "T";
			}
			c.Store.Save();
			return null;
		}
		private static DataRow Row(Call c, string table, string column, string value)
		{
			return c.Store[table].Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Col(r, column) == value);
		}

		[Serves("CBizEmailOp::GetEmailById")]
		public static DataSet GetEmailById(Call c)
		{
			DataRow r = Row(c, "em_email", "email_id", c.Str("emailId"));
			return Crud.Result(c.Store["em_email"], r == null ? new List<DataRow>() : new List<DataRow> { r }, null);
		}

		/// <summary>The stored RFC 822 bytes of a mail (null when there are none).</summary>
		[Serves("CBizEmailOp::GetSerializeSimpleMimeForShow")]
		public static byte[] GetSerializeSimpleMimeForShow(Call c)
		{
			DataRow m = Row(c, "em_mime", "mime_id", c.Str("mimeId"));
			return m == null ? null : m["mime_content"] as byte[];
		}

		[Serves("CBizEmailOp::GetSerializeMimeByEmailId")]
		public static byte[] GetSerializeMimeByEmailId(Call c)
		{
			DataRow e = Row(c, "em_email", "email_id", c.Str("emailId"));
			DataRow m = e == null ? null : Row(c, "em_mime", "mime_id", Col(e, "mime_id"));
			return m == null ? null : m["mime_content"] as byte[];
		}

		/// <summary>The header fields of RFC 822 bytes (unfolded; first occurrence wins).</summary>
		private static Dictionary<string, string> Headers(byte[] data)
		{
			Dictionary<string, string> h = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string text = System.Text.Encoding.UTF8.GetString(data ?? new byte[0]).Replace("\r\n", "\n");
			int end = text.IndexOf("\n\n", StringComparison.Ordinal);
			string head = (end < 0 ? text : text.Substring(0, end)).Replace("\n ", " ").Replace("\n\t", " ");
			foreach (string line in head.Split('\n'))
			{
				int colon = line.IndexOf(':');
				if (colon > 0 && !h.ContainsKey(line.Substring(0, colon).Trim())) h[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
			}
			return h;
		}

		/// <summary>The bare addresses of an address header ("Name &lt;a@b&gt;, c@d").</summary>
		private static List<string> Addresses(string header)
		{
			return System.Text.RegularExpressions.Regex.Matches(header ?? "", @"[^\s<>,;""]+@[^\s<>,;""]+").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToList();
		}

		private static string Store1(Call c, string account, string mimeId, Dictionary<string, string> h, string location, string state, string from)
		{
			DataTable t = c.Store["em_email"];
			DataRow r = t.NewRow();
			string id = Guid.NewGuid().ToString("N");
			r["email_id"] = id; r["email_addr"] = account; r["mime_id"] = mimeId;
			r["from_addr"] = from; r["to_addr"] = h.ContainsKey("To") ? h["To"] : "";
			if (t.Columns.Contains("cc_addr")) r["cc_addr"] = h.ContainsKey("Cc") ? h["Cc"] : "";
			r["subject"] = h.ContainsKey("Subject") ? h["Subject"] : "";
			r["state"] = state; r["location"] = location; r["deleted"] = "F"; r["date"] = DateTime.Now;
			t.Rows.Add(r);
			return id;
		}

		/// <summary>Sending delivers into the store: the sender's copy goes to Sent (a draft stays in Draft), and each
		/// addressee that is an account here finds it unread in its Inbox. Answers a MailServiceResult.</summary>
		[Serves("CBizEmailOp::SendMail")]
		public static object SendMail(Call c)
		{
			object p = c["parameter"];
			Func<string, object> get = n => p.GetType().GetProperty(n).GetValue(p, null);
			byte[] data = (byte[])get("MailContent");
			string from = Convert.ToString(get("AddressFrom"));
			string location = Convert.ToString(get("Location"));
			Dictionary<string, string> h = Headers(data);
			if (string.IsNullOrEmpty(from)) from = Addresses(h.ContainsKey("From") ? h["From"] : "").FirstOrDefault() ?? "";
			DataTable mimes = c.Store["em_mime"];
			DataRow m = mimes.NewRow();
			string mimeId = Guid.NewGuid().ToString("N");
			m["mime_id"] = mimeId; m["email_addr"] = from; m["mime_content"] = data; m["email_date"] = DateTime.Now;
			mimes.Rows.Add(m);
			bool draft = location == "Draft" || location == "DraftBox";
			string mailId = Store1(c, from, mimeId, h, draft ? "Draft" : "SentBox", draft ? "Draft" : "Sended", from);
			if (!draft)
			{
				HashSet<string> accounts = new HashSet<string>(c.Store["em_emailsetting"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Col(r, "email_address").ToLowerInvariant()));
				foreach (string to in Addresses((h.ContainsKey("To") ? h["To"] : "") + "," + (h.ContainsKey("Cc") ? h["Cc"] : "")).Distinct(StringComparer.OrdinalIgnoreCase))
					if (accounts.Contains(to.ToLowerInvariant())) Store1(c, to, mimeId, h, "Inbox", "UnRead", from);
			}
			c.Store.Save();
			object result = Activator.CreateInstance(p.GetType().Assembly.GetType("PrivoVik.EmailManage.Common.MailServiceResult"));
			result.GetType().GetProperty("MailId").SetValue(result, mailId, null);
			PropertyInfo loc = result.GetType().GetProperty("Location");
			loc.SetValue(result, Enum.Parse(loc.PropertyType, draft ? "Draft" : "Sended"), null);
			return result;
		}
		private static string s_progress = "0|0|0||false|0";
		private static bool s_cancel;

		/// <summary>Stores one received message (raw bytes) in the account's folder.</summary>
		private static string Receive(Call c, string account, byte[] data, string location, string state)
		{
			Dictionary<string, string> h = Headers(data);
			DataTable mimes = c.Store["em_mime"];
			DataRow m = mimes.NewRow();
			string mimeId = Guid.NewGuid().ToString("N");
			m["mime_id"] = mimeId; m["email_addr"] = account; m["mime_content"] = data; m["email_date"] = DateTime.Now;
			mimes.Rows.Add(m);
			return Store1(c, account, mimeId, h, location, state, Addresses(h.ContainsKey("From") ? h["From"] : "").FirstOrDefault() ?? "");
		}

		/// <summary>Receiving takes the .eml files waiting in MailDrop/&lt;address&gt;/ beside the program (delivery
		/// between accounts here is already in the Inbox): one result row per account with the count taken.
		/// The other overload stores one given message (import) in the given folder and state.</summary>
		[Serves("CBizEmailOp::ReceiveEmail")]
		public static object ReceiveEmail(Call c)
		{
			if (!c.Has("emailAddrs"))
			{
				Receive(c, c.Str("emailAddr"), (byte[])c["emailData"], c.Str("locationS"), string.IsNullOrEmpty(c.Str("stateS")) ? "UnRead" : c.Str("stateS"));
				c.Store.Save();
				return 1;
			}
			string[] addrs = (string[])c["emailAddrs"];
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("EmailInfoResult");
			t.Columns.Add("imagekey"); t.Columns.Add("emailaddr"); t.Columns.Add("info"); t.Columns.Add("emailcount", typeof(int));
			t.Columns.Add("Subject"); t.Columns.Add("content"); t.Columns.Add("email_id");
			s_cancel = false;
			for (int i = 0; i < addrs.Length && !s_cancel; i++)
			{
				string dir = System.IO.Path.Combine(AppServer.ProgramFolder, "MailDrop", addrs[i]);
				string[] files = System.IO.Directory.Exists(dir) ? System.IO.Directory.GetFiles(dir, "*.eml") : new string[0];
				int n = 0;
				foreach (string f in files)
				{
					if (s_cancel) break;
					s_progress = string.Format("{0}|{1}|{2}|{3}|true|{4}", i, files.Length, files.Length - n, addrs[i], n * 100 / Math.Max(1, files.Length));
					Receive(c, addrs[i], System.IO.File.ReadAllBytes(f), "Inbox", "UnRead");
					System.IO.File.Delete(f);
					n++;
				}
				t.Rows.Add("Success", addrs[i], n + "", n, "", "", "");
			}
			s_progress = "0|0|0||false|100";
			c.Store.Save();
			return ds;
		}

		/// <summary>"index|total|left|account|busy|percent" of the running receive.</summary>
		[Serves("CBizEmailOp::GetReceiveEmailProcess")]
		public static object GetReceiveEmailProcess(Call c) { return s_progress; }

		[Serves("CBizEmailOp::CancelEmailProcess")]
		public static object CancelEmailProcess(Call c) { s_cancel = true; return null; }
	}
}
