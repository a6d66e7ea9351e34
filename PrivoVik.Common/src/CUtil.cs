using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PrivoVik.Common
{
	/// <summary>
	/// Small helpers shared by all parts.
	/// </summary>
	public static class CUtil
	{
		/// <summary>
		/// A new unique key (32 hex digits) for id columns and temp file names.
		/// </summary>
		public static string NewId()
		{
			return Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// A new class id under a parent: the parent's id followed by len new characters.
		/// </summary>
		public static string NewClassID(string parentId, int len)
		{
			return (parentId ?? "") + NewId().Substring(0, len).ToUpper();
		}

		/// <summary>
		/// Parses "k=v;k2=v2" into a table whose keys match regardless of case. A later key
		/// overrides an earlier one; parts without '=' are skipped.
		/// </summary>
		public static Hashtable ParseFormArgs(string args)
		{
			Hashtable result = new Hashtable(StringComparer.OrdinalIgnoreCase);
			if (string.IsNullOrEmpty(args))
				return result;
			foreach (string part in args.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq <= 0)
					continue;
				result[part.Substring(0, eq).Trim()] = part.Substring(eq + 1);
			}
			return result;
		}

		/// <summary>
		/// The session as one string without spaces or braces (Base64 of its serialised form).
		/// </summary>
		public static string SerializeSessionStr(ISession session)
		{
			if (session == null)
				return "";
			CEasySession easy = session as CEasySession;
			if (easy == null)
			{
				easy = new CEasySession();
				easy.Id = session.Id;
				easy.UserId = session.UserId;
				easy.UserCode = session.UserCode;
				easy.UserName = session.UserName;
				easy.UserNameEn = session.UserNameEn;
				easy.OfficeID = session.OfficeID;
				easy.OfficeCode = session.OfficeCode;
				easy.Language = session.Language;
				easy.Email = session.Email;
				easy.Tel = session.Tel;
				easy.Fax = session.Fax;
				easy.IpAddress = session.IpAddress;
				easy.LastAccessed = session.LastAccessed;
				easy.Country = session.Country;
				easy.ExchangeSystem = session.ExchangeSystem;
				easy.HomeCurrency = session.HomeCurrency;
				easy.CurrentDB = session.CurrentDB;
				foreach (string key in session.Keys)
					easy[key] = session[key];
			}
			MemoryStream ms = new MemoryStream();
			new BinaryFormatter().Serialize(ms, easy);
			return Convert.ToBase64String(ms.ToArray());
		}

		/// <summary>
		/// The session from a string made by SerializeSessionStr; null for an empty string.
		/// </summary>
		public static ISession DSerializeSessionStr(string str)
		{
			if (string.IsNullOrEmpty(str))
				return null;
			return (ISession)new BinaryFormatter().Deserialize(new MemoryStream(Convert.FromBase64String(str)));
		}

		/// <summary>
		/// A file's content as a Base64 string.
		/// </summary>
		public static string FileToString(string path)
		{
			return Convert.ToBase64String(File.ReadAllBytes(path));
		}

		/// <summary>
		/// Adds a table with one column per key and one row holding the values.
		/// </summary>
		public static void FillDataSetFromDictionary(DataSet ds, string tableName, Dictionary<string, string> values)
		{
			DataTable table = ds.Tables[tableName] ?? ds.Tables.Add(tableName);
			foreach (string key in values.Keys)
				if (!table.Columns.Contains(key))
					table.Columns.Add(key, typeof(string));
			DataRow row = table.NewRow();
			foreach (KeyValuePair<string, string> pair in values)
				row[pair.Key] = pair.Value;
			table.Rows.Add(row);
		}

		/// <summary>
		/// Copies the values of the columns both rows have.
		/// </summary>
		public static void CopyDataRow(DataRow source, DataRow target)
		{
			foreach (DataColumn column in source.Table.Columns)
			{
				DataColumn to = target.Table.Columns[column.ColumnName];
				if (to != null && !to.ReadOnly && to.Expression.Length == 0)
					target[to] = source[column];
			}
		}
	}
}
