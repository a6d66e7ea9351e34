// The application-server stand-in written for this project: the non-entity calls of the base-data
// proxies (003) that the start needs: login, sessions, client verification, function config, bill
// sequences, server time, and the licence check, which always refuses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using PrivoVik.Common;

namespace PrivoVik.AppServer
{
	public static class BaseData
	{
		private static string Text(object o) { return o == null || o is DBNull ? "" : o.ToString(); }

		private static DataRow First(DataTable table, string column, object value)
		{
			List<DataRow> rows = Crud.Matching(table, Crud.Column(table, column), value);
			return rows.Count > 0 ? rows[0] : null;
		}

		private static DataSet Rows(DataTable table, List<DataRow> rows)
		{
			return Crud.Result(table, rows, null);
		}

		// ---- CBizUserLogin (003 CBizUserLogin.cs); passwords are kept as the client sends them ----

		/// <summary>
		/// Checks code and password (as the client sends it) against bs_user. On success opens a session and
		/// returns tables bs_user (the user, password blanked), bs_office (the user's office) and bs_session
		/// (the new session, SESSION_ID = the session id); Message "". On failure returns null with Message
		/// CMessageDef.UserNonexistent (no such active user) or CMessageDef.PasswordIncorrect.
		/// </summary>
		[Serves("CBizUserLogin::Login")]
		public static DataSet Login(Call c)
		{
			DataTable users = c.Store["bs_user"];
			DataRow user = null;
			foreach (DataRow r in Crud.Matching(users, users.Columns["user_code"], c.Str("code") ?? ""))
				if (Text(r["deleted"]) != "T" && Text(r["active"]) != "F" && Text(r["can_login"]) != "F")
					user = r;
			if (user == null)
			{
				c.Out["Message"] = CMessageDef.UserNonexistent;
				return null;
			}
			if (Text(user["password"]) != (c.Str("pass") ?? ""))
			{
				c.Out["Message"] = CMessageDef.PasswordIncorrect;
				return null;
			}
			DataTable sessions = c.Store["bs_session"];
			DataRow office = First(c.Store["bs_office"], "office_id", Text(user["office_id"]));
			DataRow s = sessions.NewRow();
			s["SESSION_ID"] = Guid.NewGuid().ToString("N");
			s["USR_ID"] = user["user_id"];
			s["USR_CODE"] = user["user_code"];
			s["USR_NAME"] = user["user_name"];
			s["USR_NAME_EN"] = user["user_name_en"];
			s["OFFICE_ID"] = user["office_id"];
			s["OFFICE_CODE"] = office != null ? office["office_code"] : user["office_code"];
			s["LANGUAGE"] = c.Str("language");
			s["LOGIN_TIME"] = s["LAST_TIME"] = DateTime.Now;
			sessions.Rows.Add(s);
			c.Store.Save();

			DataSet ds = Rows(users, new List<DataRow> { user });
			ds.Tables[0].Rows[0]["password"] = DBNull.Value;
			ds.Merge(Rows(c.Store["bs_office"], office == null ? new List<DataRow>() : new List<DataRow> { office }));
			ds.Merge(Rows(sessions, new List<DataRow> { s }));
			ds.AcceptChanges();
			c.Out["Message"] = "";
			return ds;
		}

		/// <summary>Closes the caller's session (its bs_session row).</summary>
		[Serves("CBizUserLogin::Logout")]
		public static bool Logout(Call c)
		{
			return c.Session != null && RemoveSession(c.Store, c.Session.Id);
		}

		/// <summary>Changes the caller's password; Message "" when done, else CMessageDef.PasswordIncorrect.</summary>
		[Serves("CBizUserLogin::ChangePassword")]
		public static void ChangePassword(Call c)
		{
			if (c.Session == null || string.IsNullOrEmpty(c.Session.UserId))
				throw new CallException(CMessageDef.UserNonexistent);
			DataRow user = First(c.Store["bs_user"], "user_id", c.Session.UserId);
			if (user == null)
				throw new CallException(CMessageDef.UserNonexistent);
			if (Text(user["password"]) != (c.Str("oldPwd") ?? ""))
			{
				c.Out["Message"] = CMessageDef.PasswordIncorrect;
				return;
			}
			user["password"] = c.Str("newPwd") ?? "";
			c.Store.Save();
			c.Out["Message"] = "";
		}

		// ---- CBizBsSession as IBizSysSession (006): sessions kept in bs_session ----

		[Serves("CBizBsSession::AddSession")]
		public static bool AddSession(Call c)
		{
			ISession s = c["session"] as ISession;
			if (s == null || string.IsNullOrEmpty(s.Id)) return false;
			DataTable sessions = c.Store["bs_session"];
			DataRow row = First(sessions, "SESSION_ID", s.Id);
			if (row == null)
			{
				row = sessions.NewRow();
				row["SESSION_ID"] = s.Id;
				row["LOGIN_TIME"] = DateTime.Now;
				sessions.Rows.Add(row);
			}
			row["USR_ID"] = s.UserId;
			row["USR_CODE"] = s.UserCode;
			row["USR_NAME"] = s.UserName;
			row["USR_NAME_EN"] = s.UserNameEn;
			row["OFFICE_ID"] = s.OfficeID;
			row["OFFICE_CODE"] = s.OfficeCode;
			row["LANGUAGE"] = s.Language;
			row["COUNTRY"] = s.Country;
			row["XCHG_SYSTEM"] = s.ExchangeSystem;
			row["LAST_TIME"] = DateTime.Now;
			c.Store.Save();
			return true;
		}

		[Serves("CBizBsSession::RemoveSession")]
		public static bool RemoveSession(Call c)
		{
			return RemoveSession(c.Store, c.Str("sessionID"));
		}

		private static bool RemoveSession(Store store, string id)
		{
			DataRow row = First(store["bs_session"], "SESSION_ID", id ?? "");
			if (row == null) return false;
			row.Delete();
			store.Save();
			return true;
		}

		[Serves("CBizBsSession::SelectSession")]
		public static CEasySession SelectSession(Call c)
		{
			DataRow row = First(c.Store["bs_session"], "SESSION_ID", c.Str("KeyValue") ?? "");
			if (row == null) return null;
			CEasySession s = new CEasySession();
			s.Id = Text(row["SESSION_ID"]);
			s.UserId = Text(row["USR_ID"]);
			s.UserCode = Text(row["USR_CODE"]);
			s.UserName = Text(row["USR_NAME"]);
			s.UserNameEn = Text(row["USR_NAME_EN"]);
			s.OfficeID = Text(row["OFFICE_ID"]);
			s.OfficeCode = Text(row["OFFICE_CODE"]);
			s.Language = Text(row["LANGUAGE"]);
			s.Country = Text(row["COUNTRY"]);
			s.ExchangeSystem = Text(row["XCHG_SYSTEM"]);
			if (row["LAST_TIME"] is DateTime) s.LastAccessed = (DateTime)row["LAST_TIME"];
			DataRow user = First(c.Store["bs_user"], "user_id", s.UserId);
			if (user != null)
			{
				s.Email = Text(user["email"]);
				s.Tel = Text(user["tel"]);
			}
			return s;
		}

		[Serves("CBizBsSession::UpdateLastTime")]
		public static bool UpdateLastTime(Call c)
		{
			DataRow row = First(c.Store["bs_session"], "SESSION_ID", c.Str("KeyValue") ?? "");
			if (row == null) return false;
			row["LAST_TIME"] = DateTime.Now;
			c.Store.Save();
			return true;
		}

		// ---- CBizClientVerifyOperate: machines allowed to run the client (bs_clientverify) ----

		[Serves("CBizClientVerifyOperate::GetClientById")]
		public static DataSet GetClientById(Call c)
		{
			DataTable t = c.Store["bs_clientverify"];
			return Rows(t, Crud.Matching(t, Crud.Key(t), c.Str("clientId") ?? ""));
		}

		[Serves("CBizClientVerifyOperate::GetClientByField")]
		public static DataSet GetClientByField(Call c)
		{
			DataTable t = c.Store["bs_clientverify"];
			return Rows(t, Crud.Matching(t, Crud.Column(t, c.Str("fieldname")), c["fieldvalue"]));
		}

		/// <summary>The filters are criteria XML, as for Select.</summary>
		[Serves("CBizClientVerifyOperate::SearchClient")]
		public static DataSet SearchClient(Call c)
		{
			DataTable t = c.Store["bs_clientverify"];
			int total;
			return Rows(t, Crud.Query(t, Criteria.Parse(c.Str("filters")), out total));
		}

		[Serves("CBizClientVerifyOperate::SaveData")]
		public static DataSet SaveData(Call c)
		{
			return Crud.Update(c.Store, c["dsClient"] as DataSet);
		}

		/// <summary>Deletes the clients whose ids are listed ("a;b" or "a,b").</summary>
		[Serves("CBizClientVerifyOperate::DeleteClientById")]
		public static void DeleteClientById(Call c)
		{
			DataTable t = c.Store["bs_clientverify"];
			foreach (DataRow row in Crud.Matching(t, Crud.Key(t), (c.Str("clientIds") ?? "").Replace(',', ';')))
				row.Delete();
			c.Store.Save();
		}

		/// <summary>Disables the clients whose ids are listed (isdisable = "T").</summary>
		[Serves("CBizClientVerifyOperate::LockClientById")]
		public static void LockClientById(Call c)
		{
			DataTable t = c.Store["bs_clientverify"];
			foreach (DataRow row in Crud.Matching(t, Crud.Key(t), (c.Str("clientIds") ?? "").Replace(',', ';')))
				row["isdisable"] = "T";
			c.Store.Save();
		}

		// ---- CBizFunctionOp: function config (bs_function_config defaults, bs_function_config_item per office) ----

		/// <summary>bs_function_config with the bs_function_config_item table, as FrmFunctionConfig reads them.</summary>
		[Serves("CBizFunctionOp::GetAllFunction")]
		public static DataSet GetAllFunction(Call c)
		{
			DataTable config = c.Store["bs_function_config"], items = c.Store["bs_function_config_item"];
			DataSet ds = Rows(config, new List<DataRow>(config.Select()));
			ds.Merge(Rows(items, new List<DataRow>(items.Select())));
			ds.AcceptChanges();
			return ds;
		}

		[Serves("CBizFunctionOp::SaveFunction")]
		public static void SaveFunction(Call c)
		{
			Crud.Update(c.Store, c["dsFunc"] as DataSet);
		}

		/// <summary>
		/// The office's value of a setting: for an office-level setting (config_type "O") the office's item
		/// when it has one, else the default; configType is the setting's config_type. "" for an unknown id.
		/// </summary>
		[Serves("CBizFunctionOp::GetFunctionConfigValue")]
		public static string GetFunctionConfigValue(Call c)
		{
			DataRow config = First(c.Store["bs_function_config"], "config_id", c.Str("configId") ?? "");
			if (config == null)
			{
				c.Out["configType"] = "";
				return "";
			}
			string type = Text(config["config_type"]);
			c.Out["configType"] = type;
			if (type.ToUpperInvariant() == "O")
			{
				DataTable items = c.Store["bs_function_config_item"];
				foreach (DataRow item in Crud.Matching(items, items.Columns["config_id"], Text(config["config_id"])))
					if (string.Equals(Text(item["office_id"]), c.Str("officeId"), StringComparison.OrdinalIgnoreCase))
						return Text(item["config_value"]);
			}
			return Text(config["default_value"]);
		}

		// ---- CBizGetBillSequence: bill numbers from bs_bill_sequence ----

		private static DataRow Sequence(Call c)
		{
			DataTable t = c.Store["bs_bill_sequence"];
			DataRow any = null;
			foreach (DataRow row in Crud.Matching(t, t.Columns["system_no"], c.Str("systemNo") ?? ""))
			{
				if (string.Equals(Text(row["office_id"]), c.Str("officeId"), StringComparison.OrdinalIgnoreCase))
					return row;
				if (Text(row["office_id"]) == "" || any == null)
					any = row;
			}
			if (any == null)
				throw new CallException("No bill sequence is set for " + c.Str("systemNo") + ".");
			return any;
		}

		/// <summary>The rule (regulation) of the sequence, which may hold a "[table.column]" part.</summary>
		[Serves("CBizGetBillSequence::GetBillSequenceid")]
		public static string GetBillSequenceid(Call c)
		{
			return Text(Sequence(c)["regulation"]);
		}

		/// <summary>
		/// The next number by the rule: "{...}" of y, M and d is the date in that format ("{yyMM}"), "[table.column]" is
		/// replaced by the caller's replace text, a run of "#" is the counter padded to its length (4 digits
		/// are appended when the rule has none). The counter starts again at sequence_start each day, month or
		/// year for bill_repeat_type D, M or Y. msg is the sequence's key_id.
		/// </summary>
		[Serves("CBizGetBillSequence::GetBillSequence")]
		public static string GetBillSequence(Call c)
		{
			DataRow row = Sequence(c);
			DateTime now = DateTime.Now;
			int start = row["sequence_start"] is int ? (int)row["sequence_start"] : 1;
			int current = row["sequence_curr"] is int ? (int)row["sequence_curr"] : start - 1;
			if (row["sequence_date"] is DateTime)
			{
				DateTime last = (DateTime)row["sequence_date"];
				string repeat = Text(row["bill_repeat_type"]).ToUpperInvariant();
				if ((repeat == "Y" && last.Year != now.Year)
					|| (repeat == "M" && (last.Year != now.Year || last.Month != now.Month))
					|| (repeat == "D" && last.Date != now.Date))
					current = start - 1;
			}
			int next = Math.Max(current + 1, start);
			if (row["sequence_end"] is int && next > (int)row["sequence_end"])
				throw new CallException("The bill sequence " + Text(row["system_no"]) + " has reached its end " + row["sequence_end"] + ".");
			row["sequence_curr"] = next;
			row["sequence_date"] = now;
			c.Store.Save();
			c.Out["msg"] = Text(row["key_id"]);

			string rule = Text(row["regulation"]);
			string replace = c.Str("replace") ?? "";
			string no = Regex.Replace(rule, @"\[[^\]]*\]", m => replace);
			no = Regex.Replace(no, @"\{([yMd]+)\}", m => now.ToString((m.Length == 3 ? "%" : "") + m.Groups[1].Value, CultureInfo.InvariantCulture));
			if (no.IndexOf('#') < 0)
				no += "####";
			return new Regex("#+").Replace(no, m => next.ToString(CultureInfo.InvariantCulture).PadLeft(m.Length, '0'), 1);
		}

		// ---- CBizBsOffice, CBizBsCheck: entity calls with a database's rule ----

		/// <summary>
		/// Offices by a field, compared as the database does: an empty value finds the rows holding an empty text,
		/// not those without a value (FrmBsOffice looks for the children of a new office, whose class id is empty).
		/// </summary>
		[Serves("CBizBsOffice::SelectByField")]
		public static object SelectOfficeByField(Call c)
		{
			DataSet ds = (DataSet)Crud.Run(c);
			if ("".Equals(c["fieldValue"]))
				foreach (DataRow r in ds.Tables[0].Select(c.Str("fieldName") + " is null")) ds.Tables[0].Rows.Remove(r);
			return ds;
		}

		/// <summary>Checkers are saved with the names of the salesperson and the checker (FrmCheck searches by them).</summary>
		[Serves("CBizBsCheck::Update")]
		public static object UpdateCheck(Call c)
		{
			DataSet ds = c["ds"] as DataSet;
			if (ds != null && ds.Tables.Contains("bs_check"))
				foreach (DataRow r in ds.Tables["bs_check"].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
					foreach (string who in new[] { "op_user", "checker" })
					{
						DataRow user = First(c.Store["bs_user"], "user_id", Text(r[who + "_id"]));
						r[who == "op_user" ? "op_user_name" : "checker_name"] = user == null ? DBNull.Value : user["user_name"];
					}
			return Crud.Run(c);
		}

		// ---- CBizServerUtil ----

		[Serves("CBizServerUtil::GetServerTime")]
		public static DateTime GetServerTime(Call c)
		{
			return DateTime.Now;
		}

		// ---- CBizCheckLicense: this server holds no licence, so every check refuses ----

		private const string NoLicence = "This server holds no licence: the licence check refuses.";

		[Serves("CBizCheckLicense::CheckLicense")]
		public static string CheckLicense(Call c) { throw new CallException(NoLicence); }

		[Serves("CBizCheckLicense::GetLicense")]
		public static object GetLicense(Call c) { throw new CallException(NoLicence); }

		[Serves("CBizCheckLicense::GetUserCount")]
		public static int GetUserCount(Call c) { throw new CallException(NoLicence); }
	}
}
