// The application-server stand-in written for this project: the non-entity calls of the mail proxy
// CBizEmailOp (012) that the mail window (010) makes to list a folder, count its unread mail, find the
// user's accounts and delete a mail. Mail lives in the store (em_email); no outside mail server is used.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using static PrivoVik.AppServer.Rows;

namespace PrivoVik.AppServer
{
	public static class Email
	{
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

		/// <summary>A string array as it arrives (string[], object[] or a list).</summary>
		private static string[] Strings(object o) { return ((System.Collections.IEnumerable)o ?? new string[0]).Cast<object>().Select(Text).ToArray(); }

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
			foreach (string k in new[] { "mycheck", "belong_user_id" })
				if (p.ContainsKey(k)) rows = rows.Where(r => Col(r, k == "mycheck" ? "check_user_id" : k) == p[k]).ToList();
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

		/// <summary>The header fields of RFC 822 bytes (unfolded, encoded words decoded; first occurrence wins).</summary>
		private static Dictionary<string, string> Headers(byte[] data)
		{
			Dictionary<string, string> h = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string text = System.Text.Encoding.UTF8.GetString(data ?? new byte[0]).Replace("\r\n", "\n");
			int end = text.IndexOf("\n\n", StringComparison.Ordinal);
			string head = (end < 0 ? text : text.Substring(0, end)).Replace("\n ", " ").Replace("\n\t", " ");
			foreach (string line in head.Split('\n'))
			{
				int colon = line.IndexOf(':');
				if (colon > 0 && !h.ContainsKey(line.Substring(0, colon).Trim())) h[line.Substring(0, colon).Trim()] = DecodeWords(line.Substring(colon + 1).Trim());
			}
			return h;
		}

		/// <summary>RFC 2047 words ("=?utf-8?b?...?=") as text, by the mail library the client uses.</summary>
		private static string DecodeWords(string text)
		{
			return (string)Type.GetType("PrivoVik.Email.Mime.MimeUtils, PrivoVik.EmailManage.Common", true).GetMethod("DecodeWords").Invoke(null, new object[] { text });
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
			r["email_type"] = location == "Inbox" ? "I" : "O";
			t.Rows.Add(r);
			return id;
		}

		private static readonly string[] Editable = { "Draft", "Outbox", "OutboxCheck", "TimingSendBox" };

		/// <summary>Keeps a written mail (raw bytes) in a folder: a mail still being edited (a draft, in the outbox,
		/// waiting for audit or its time) is replaced in place, any other origin (a reply) gets a new row.</summary>
		private static DataRow Keep(Call c, object p, string location, string state)
		{
			Func<string, object> get = n => p.GetType().GetProperty(n).GetValue(p, null);
			Original(c, get("Attachment") as DataSet, Convert.ToString(get("OriginalId")));
			byte[] data = Attach((byte[])get("MailContent"), get("Attachment") as DataSet);
			string from = Convert.ToString(get("AddressFrom"));
			Dictionary<string, string> h = Headers(data);
			if (string.IsNullOrEmpty(from)) from = Addresses(h.ContainsKey("From") ? h["From"] : "").FirstOrDefault() ?? "";
			DataRow m = c.Store["em_mime"].NewRow();
			m["mime_id"] = Guid.NewGuid().ToString("N"); m["email_addr"] = from; m["mime_content"] = data; m["email_date"] = DateTime.Now;
			c.Store["em_mime"].Rows.Add(m);
			DataRow old = Row(c, "em_email", "email_id", Convert.ToString(get("OriginalId")));
			if (old != null && Editable.Contains(Col(old, "location"))) old.Delete();
			DataRow r = Row(c, "em_email", "email_id", Store1(c, from, (string)m["mime_id"], h, location, state, from));
			if (r.Table.Columns.Contains("from_display_name")) r["from_display_name"] = from;
			return r;
		}

		/// <summary>The writer sends its files beside the message (CDsEmailAttach: filename, content): they join the kept message.</summary>
		private static byte[] Attach(byte[] data, DataSet att)
		{
			DataRow[] rows = att == null || att.Tables.Count == 0 ? new DataRow[0] : att.Tables[0].Rows.Cast<DataRow>().Where(r => r["content"] is byte[]).ToArray();
			if (rows.Length == 0) return data;
			Type mt = Type.GetType("PrivoVik.Email.Mime.Mime, PrivoVik.EmailManage.Common", true);
			object mime = mt.GetMethod("Parse", new[] { typeof(byte[]) }).Invoke(null, new object[] { data });
			object main = mt.GetProperty("MainEntity").GetValue(mime, null);
			object kids = main.GetType().GetProperty("ChildEntities").GetValue(main, null);
			foreach (DataRow r in rows)
			{
				object e = kids.GetType().GetMethod("Add", Type.EmptyTypes).Invoke(kids, null);
				Action<string, object> set = (n, v) => { FieldInfo f = e.GetType().GetField(n); f.SetValue(e, v is string && f.FieldType.IsEnum ? Enum.Parse(f.FieldType, (string)v) : v); };
				set("ContentTypeString", "application/octet-stream"); set("ContentDisposition", "Attachment");
				set("ContentDisposition_FileName", Convert.ToString(r["filename"])); set("ContentType_Name", Convert.ToString(r["filename"])); set("Data", r["content"]);
			}
			return (byte[])mt.GetMethod("Serialize").Invoke(mime, null);
		}

		/// <summary>Each addressee (To, Cc) that is an account here finds the mail unread in its Inbox.</summary>
		private static void Deliver(Call c, DataRow sent)
		{
			DataRow m = Row(c, "em_mime", "mime_id", Col(sent, "mime_id"));
			Dictionary<string, string> h = Headers(m == null ? null : m["mime_content"] as byte[]);
			HashSet<string> accounts = new HashSet<string>(c.Store["em_emailsetting"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Col(r, "email_address").ToLowerInvariant()));
			foreach (string to in Addresses((h.ContainsKey("To") ? h["To"] : "") + "," + (h.ContainsKey("Cc") ? h["Cc"] : "")).Distinct(StringComparer.OrdinalIgnoreCase))
				if (accounts.Contains(to.ToLowerInvariant())) Store1(c, to, Col(sent, "mime_id"), h, "Inbox", "UnRead", Col(sent, "from_addr"));
			sent["location"] = "SentBox"; sent["state"] = "Sended"; sent["date"] = DateTime.Now;
		}

		private static object Result(object p, string mailId, string location)
		{
			object result = Activator.CreateInstance(p.GetType().Assembly.GetType("PrivoVik.EmailManage.Common.MailServiceResult"));
			result.GetType().GetProperty("MailId").SetValue(result, mailId, null);
			PropertyInfo loc = result.GetType().GetProperty("Location");
			loc.SetValue(result, Enum.Parse(loc.PropertyType, location), null);
			return result;
		}

		/// <summary>Saving keeps the mail in the folder the writer names (Draft, Outbox, OutboxCheck, TimingSendBox).</summary>
		[Serves("CBizEmailOp::SaveMail")]
		public static object SaveMail(Call c)
		{
			object p = c["parameter"];
			string location = Convert.ToString(p.GetType().GetProperty("Location").GetValue(p, null));
			DataRow r = Keep(c, p, location, location == "OutboxCheck" ? "Waiting" : location);
			if (location == "OutboxCheck") Audit(c, r);
			c.Store.Save();
			return Result(p, Col(r, "email_id"), location);
		}

		/// <summary>Sending delivers into the store: the sender's copy goes to Sent, and each addressee that is an
		/// account here finds it unread in its Inbox. Answers a MailServiceResult.</summary>
		[Serves("CBizEmailOp::SendMail")]
		public static object SendMail(Call c)
		{
			object p = c["parameter"];
			DataRow r = Keep(c, p, "SentBox", "Sended");
			Deliver(c, r);
			c.Store.Save();
			return Result(p, Col(r, "email_id"), "Sended");
		}

		private static DataSet SendFolder(Call c, IEnumerable<string> accounts, string location, string state)
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("EmailInfoResult");
			t.Columns.Add("imagekey"); t.Columns.Add("emailaddr"); t.Columns.Add("info"); t.Columns.Add("emailcount", typeof(int));
			foreach (string a in accounts)
			{
				List<DataRow> rows = c.Store["em_email"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Col(r, "deleted") != "T"
					&& Col(r, "location") == location && (state == null || Col(r, "state") == state) && string.Equals(Col(r, "email_addr"), a, StringComparison.OrdinalIgnoreCase)).ToList();
				foreach (DataRow r in rows) Deliver(c, r);
				t.Rows.Add("Success", a, rows.Count + "", rows.Count);
			}
			c.Store.Save();
			return ds;
		}

		/// <summary>Sends the outbox of each account.</summary>
		[Serves("CBizEmailOp::SendEmail")]
		public static DataSet SendEmail(Call c) { SendChecked(c, Strings(c["emailAddrs"])); return SendFolder(c, Strings(c["emailAddrs"]), "Outbox", null); }

		/// <summary>Sends the timed mail (the time stays on the client, so all of it) and the audited mail.</summary>
		[Serves("CBizEmailOp::sendTimeEmail")]
		public static object SendTimeEmail(Call c)
		{
			List<string> all = c.Store["em_emailsetting"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Col(r, "email_address")).ToList();
			SendFolder(c, all, "TimingSendBox", null);
			SendFolder(c, all, "OutboxCheck", "Checked");
			return null;
		}

		/// <summary>The n-th attachment part of a stored mail, parsed by the mail library the client uses (null when none).</summary>
		private static object Part(Call c, string mimeId, int i)
		{
			DataRow m = Row(c, "em_mime", "mime_id", mimeId);
			if (m == null) return null;
			Type mime = Type.GetType("PrivoVik.Email.Mime.Mime, PrivoVik.EmailManage.Common", true);
			Array attachments = (Array)mime.GetProperty("Attachments").GetValue(mime.GetMethod("Parse", new[] { typeof(byte[]) }).Invoke(null, new object[] { m["mime_content"] }), null);
			return i >= 0 && i < attachments.Length ? attachments.GetValue(i) : null;
		}

		/// <summary>Attachment rows that name an attachment of the original mail (oriindex, a forward) get its name and bytes.</summary>
		private static void Original(Call c, DataSet att, string originalId)
		{
			DataRow e = Row(c, "em_email", "email_id", originalId ?? "");
			if (att == null || att.Tables.Count == 0 || e == null || !att.Tables[0].Columns.Contains("oriindex")) return;
			foreach (DataRow r in att.Tables[0].Rows)
			{
				object part = Text(r["oriindex"]) == "" || r["content"] is byte[] ? null : Part(c, Col(e, "mime_id"), Convert.ToInt32(r["oriindex"]));
				if (part == null) continue;
				Func<string, object> f = n => part.GetType().GetField(n).GetValue(part);
				r["filename"] = Text(f("ContentDisposition_FileName")) != "" ? f("ContentDisposition_FileName") : f("ContentType_Name");
				r["content"] = f("Data");
			}
		}

		/// <summary>A mail submitted for audit waits for the checker of its account (when the account names none, for
		/// the first user whose role holds the audit right).</summary>
		private static void Audit(Call c, DataRow mail)
		{
			DataRow acc = Row(c, "em_emailsetting", "email_address", Col(mail, "email_addr"));
			mail["belong_user_id"] = acc == null ? "" : Col(acc, "user_id");
			DataRow right = Row(c, "bs_role_permission", "permission_id", "FrmEmailManage.BtnAuditEmail");
			DataRow checker = right == null ? null : Row(c, "bs_role_user", "role_id", Col(right, "role_id"));
			mail["check_user_id"] = acc != null && Col(acc, "check_user_id") != "" ? Col(acc, "check_user_id") : checker == null ? "" : Col(checker, "user_id");
		}

		/// <summary>Sending the outbox of the checker's accounts also sends the mail the checker has approved.</summary>
		private static void SendChecked(Call c, string[] addrs)
		{
			HashSet<string> users = new HashSet<string>(Live(c.Store["em_emailsetting"]).Where(r => addrs.Contains(Col(r, "email_address"), StringComparer.OrdinalIgnoreCase)).Select(r => Col(r, "user_id")));
			foreach (DataRow r in Live(c.Store["em_email"]).Where(r => Col(r, "location") == "OutboxCheck" && Col(r, "state") == "Checked"
				&& users.Contains(Col(r, "check_user_id"))).ToList())
				Deliver(c, r);
		}

		/// <summary>A mail written outside the writer (a read receipt): kept in the account's folder, delivered when isSend.</summary>
		[Serves("CBizEmailOp::PrepareEmailAndSend")]
		public static DataSet PrepareEmailAndSend(Call c)
		{
			DataSet att = c["attach"] as DataSet;
			Original(c, att, c.Str("oriEmailID"));
			DataRow r = Row(c, "em_email", "email_id", Receive(c, c.Str("emailAddr"), Attach((byte[])c["serialData"], att), c.Str("locationS"), c.Str("stateS")));
			if (Convert.ToBoolean(c["isSend"])) Deliver(c, r);
			c.Store.Save();
			return Crud.Result(c.Store["em_email"], new List<DataRow> { r }, null);
		}

		/// <summary>The read receipt is sent: the stored mail no longer asks for one.</summary>
		[Serves("CBizEmailOp::UpdateDSNState")]
		public static object UpdateDSNState(Call c)
		{
			DataRow m = Row(c, "em_mime", "mime_id", c.Str("mimeId"));
			System.Text.Encoding raw = System.Text.Encoding.GetEncoding(28591);
			string text = m == null ? "" : raw.GetString((byte[])m["mime_content"]);
			System.Text.RegularExpressions.Match end = System.Text.RegularExpressions.Regex.Match(text, @"\r?\n\r?\n");
			if (!end.Success) return null;
			m["mime_content"] = raw.GetBytes(System.Text.RegularExpressions.Regex.Replace(text.Substring(0, end.Index + end.Length), @"(?im)^Disposition-Notification-To:[^\n]*\n([ \t][^\n]*\n)*", "") + text.Substring(end.Index + end.Length));
			c.Store.Save();
			return null;
		}

		/// <summary>The templates of a type (stationery, sign) the user may use: the user's own and the shared ones.</summary>
		[Serves("CBizEmailOp::GetEmailTemplet")]
		public static DataSet GetEmailTemplet(Call c)
		{
			return Crud.Result(c.Store["em_email_templet"], Templets(c, c.Str("tempType"), null).Where(r => Col(r, "is_personal") != "T" || Col(r, "user_id") == c.Str("userId")).ToList(), null);
		}

		/// <summary>The user first; an administrator may switch to every other user's mail.</summary>
		[Serves("CBizEmailOp::GetRelationUser")]
		public static DataSet GetRelationUser(Call c)
		{
			string user = c.Str("UserId");
			bool admin = c.Store["bs_role_user"].Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && Col(r, "user_id") == user && Col(r, "role_id") == "role-admin");
			DataTable t = c.Store["bs_user"];
			List<DataRow> rows = t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Col(r, "deleted") != "T" && (admin || Col(r, "user_id") == user))
				.OrderBy(r => Col(r, "user_id") == user ? 0 : 1).ToList();
			return Crud.Result(t, rows, new[] { "user_id", "user_code", "user_name" });
		}

		[Serves("CBizEmailOp::GetMailServerInfo")]
		public static DataSet GetMailServerInfo(Call c)
		{
			DataRow r = Row(c, "em_emailsetting", "email_address", c.Str("mailAddr"));
			return Crud.Result(c.Store["em_emailsetting"], r == null ? new List<DataRow>() : new List<DataRow> { r }, null);
		}

		/// <summary>Deletes a folder (its mail goes to the recycle bin) or empties one: mail moves to the recycle bin,
		/// and emptying the recycle bin removes it for good. Answers how many mails were touched.</summary>
		[Serves("CBizEmailOp::DeleteMailBox")]
		public static object DeleteMailBox(Call c)
		{
			string box = c.Str("mailBox"), addr = c.Str("emailAddr"), id = c.Str("mailboxId");
			bool bin = box == "RecycleBin" || box == "Deleted" || c.Str("del") == "T";
			List<DataRow> mails = c.Store["em_email"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted
				&& string.Equals(Col(r, "email_addr"), addr, StringComparison.OrdinalIgnoreCase) && (bin ? Col(r, "deleted") == "T" : Col(r, "location") == box && Col(r, "deleted") != "T")).ToList();
			foreach (DataRow r in mails) { if (bin) r.Delete(); else r["deleted"] = "T"; }
			DataRow folder = string.IsNullOrEmpty(id) ? null : Row(c, "em_emailbox", "emailbox_id", id);
			if (folder != null) folder.Delete();
			c.Store.Save();
			return mails.Count;
		}

		private static List<DataRow> Templets(Call c, string type, string addr)
		{
			return c.Store["em_email_templet"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Col(r, "templet_type") == type
				&& (addr == null || string.Equals(Col(r, "email_addr"), addr, StringComparison.OrdinalIgnoreCase))).ToList();
		}

		/// <summary>The signatures of an account (templet_name, templet_content as RFC 822 bytes).</summary>
		[Serves("CBizEmailOp::GetSerializeSign")]
		public static DataSet GetSerializeSign(Call c) { return Crud.Result(c.Store["em_email_templet"], Templets(c, "sign", c.Str("emailAddr")), null); }

		/// <summary>The default signature of an account (null when it has none).</summary>
		[Serves("CBizEmailOp::GetSerializeSignByEmailAdd")]
		public static byte[] GetSerializeSignByEmailAdd(Call c)
		{
			DataRow r = Templets(c, "sign", c.Str("emailAddr")).OrderBy(x => Col(x, "is_default") == "T" ? 0 : 1).FirstOrDefault();
			return r == null ? null : r["templet_content"] as byte[];
		}

		[Serves("CBizEmailOp::GetSerializeStationeryById")]
		public static byte[] GetSerializeStationeryById(Call c)
		{
			DataRow r = Row(c, "em_email_templet", "templet_id", c.Str("stId"));
			return r == null ? null : r["templet_content"] as byte[];
		}

		/// <summary>The bytes of the n-th attachment of a stored mail, parsed by the mail library the client uses.</summary>
		[Serves("CBizEmailOp::GetEmailAttach")]
		public static byte[] GetEmailAttach(Call c)
		{
			object part = Part(c, c.Str("mimeId"), Convert.ToInt32(c["attachIndex"]));
			return part == null ? null : (byte[])part.GetType().GetField("Data").GetValue(part);
		}

		/// <summary>Linkmen with an address (all, or the user's own), for address suggestions.</summary>
		[Serves("BizCusLinkmanSelect::GetCusLinkman")]
		public static DataSet GetCusLinkman(Call c)
		{
			DataTable t = c.Store["crm_linkman"];
			List<DataRow> rows = t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Col(r, "email").Length > 0).ToList();
			return Crud.Result(t, rows, new[] { "linkman_name", "email" });
		}

		/// <summary>The customer whose own or linkman address it is (null when none is).</summary>
		[Serves("CBizEmailOp::GetCustomerName")]
		public static DataTable GetCustomerName(Call c)
		{
			string a = c.Str("emailAddress");
			DataRow l = c.Store["crm_linkman"].Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Addresses(Col(r, "email")).Contains(a, StringComparer.OrdinalIgnoreCase));
			DataRow cust = Row(c, "crm_cust_info", "cust_id", l == null ? "" : Col(l, "cust_id"))
				?? c.Store["crm_cust_info"].Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Addresses(Col(r, "email")).Contains(a, StringComparer.OrdinalIgnoreCase));
			return cust == null ? null : Crud.Result(c.Store["crm_cust_info"], new List<DataRow> { cust }, new[] { "cust_id", "cust_name" }).Tables[0];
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
			string[] addrs = Strings(c["emailAddrs"]);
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
				string last = "", subject = "";
				foreach (string f in files)
				{
					if (s_cancel) break;
					s_progress = string.Format("{0}|{1}|{2}|{3}|true|{4}", i, files.Length, files.Length - n, addrs[i], n * 100 / Math.Max(1, files.Length));
					byte[] data = System.IO.File.ReadAllBytes(f);
					string box = Filtered(c, addrs[i], data);
					last = Receive(c, addrs[i], data, box, box == "SpamBox" ? box : "UnRead");
					Distribute(c, addrs[i], last);
					subject = Headers(data).ContainsKey("Subject") ? Headers(data)["Subject"] : "";
					System.IO.File.Delete(f);
					n++;
				}
				t.Rows.Add("OK", addrs[i], n + "", n, subject, "", last);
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

		/// <summary>The folder the first matching filter of the account's user moves a received mail to, or Inbox.
		/// em_email_filter: texts for sender, addressee, subject, header and content ("a和b": both, "a或b": either);
		/// filter_include 0: every given text must match, else any; localtext "\\account\folder tag".</summary>
		private static string Filtered(Call c, string account, byte[] data)
		{
			DataRow set = Row(c, "em_emailsetting", "email_address", account);
			Dictionary<string, string> h = Headers(data);
			string raw = System.Text.Encoding.UTF8.GetString(data), head = raw.Split(new[] { "\r\n\r\n", "\n\n" }, 2, StringSplitOptions.None)[0];
			Func<string, string> part = k => k == "head" ? head : k == "body" ? raw.Substring(Math.Min(raw.Length, head.Length)) : h.ContainsKey(k) ? h[k] : "";
			Func<string, string, bool> hit = (text, words) => words.Contains("和") ? words.Split('和').All(w => text.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)
				: words.Split('或').Any(w => w.Length > 0 && text.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
			foreach (DataRow f in Live(c.Store["em_email_filter"]).Where(r => set != null && Col(r, "current_userid") == Col(set, "user_id")))
			{
				string to = Col(f, "localtext");
				List<bool> hits = new[] { "Sender_include|From", "recieve_include|To", "main_title_include|Subject", "mail_head_include|head", "contents_include|body" }
					.Select(p => p.Split('|')).Where(p => Col(f, p[0]).Length > 0).Select(p => hit(part(p[1]), Col(f, p[0]))).ToList();
				if (to.StartsWith(@"\\" + account + @"\", StringComparison.OrdinalIgnoreCase) && hits.Count > 0 && (Col(f, "filter_include") == "0" ? hits.All(x => x) : hits.Contains(true)))
					return to.Substring(to.LastIndexOf('\\') + 1);
			}
			return "Inbox";
		}

		/// <summary>Delivery config (em_delivery_conf): a mail received for the account from the rule's sender is also
		/// delivered, unread, to the rule's addressee (its folder emailbox_tag, or Inbox).</summary>
		private static void Distribute(Call c, string account, string emailId)
		{
			DataRow mail = Row(c, "em_email", "email_id", emailId);
			DataRow m = Row(c, "em_mime", "mime_id", Col(mail, "mime_id"));
			Dictionary<string, string> h = Headers(m["mime_content"] as byte[]);
			foreach (DataRow d in Live(c.Store["em_delivery_conf"]).Where(r => Col(r, "to_email_addr").Length > 0
				&& string.Equals(Col(r, "email_addr"), account, StringComparison.OrdinalIgnoreCase) && Col(mail, "from_addr").Equals(Col(r, "from_email_addr"), StringComparison.OrdinalIgnoreCase)).ToList())
				Store1(c, Col(d, "to_email_addr"), Col(mail, "mime_id"), h, Col(d, "emailbox_tag").Length > 0 ? Col(d, "emailbox_tag") : "Inbox", "UnRead", Col(mail, "from_addr"));
		}
	}
}
