/*
 * Holds a user session as settable fields plus a Hashtable of named values, and is marked
 * Serializable so that BinaryFormatter can carry it as one object. The indexer, Keys, Values,
 * Remove, Clear and GetEnumerator all work on that one table, which is kept apart from the fields.
 */
using System;
using System.Collections;

namespace PrivoVik.Common
{
	/// <summary>
	/// Plain serialisable session: the fixed fields plus a bag of named values.
	/// </summary>
	[Serializable]
	public class CEasySession : ISession
	{
		/// <summary>
		/// Names are compared with default string equality, so they are case-sensitive. Reading a
		/// missing name gives null rather than throwing.
		/// </summary>
		private Hashtable m_values = new Hashtable();

		public string Id { get; set; }
		public string UserId { get; set; }
		public string UserCode { get; set; }
		public string UserName { get; set; }
		public string UserNameEn { get; set; }
		public string OfficeID { get; set; }
		public string OfficeCode { get; set; }
		public string Language { get; set; }
		public string Email { get; set; }
		public string Tel { get; set; }
		public string Fax { get; set; }
		public string IpAddress { get; set; }
		public object CurrentMailReceiver { get; set; }
		public object CurrentMailSender { get; set; }
		public string sendemailAddress { get; set; }
		public string sendemailTitle { get; set; }
		public string currentAddress { get; set; }
		public string theSendEmailid { get; set; }
		public bool savestation { get; set; }
		public DateTime LastAccessed { get; set; }
		public string Country { get; set; }
		public string ExchangeSystem { get; set; }
		public string HomeCurrency { get; set; }
		public string CurrentDB { get; set; }

		public object this[string name]
		{
			get { return m_values[name]; }
			set { m_values[name] = value; }
		}

		public string[] Keys
		{
			get
			{
				// Keys returns a copy, so callers can Remove names while looping over it. Values
				// and GetEnumerator are live and throw if the table changes during a loop.
				string[] keys = new string[m_values.Count];
				m_values.Keys.CopyTo(keys, 0);
				return keys;
			}
		}

		public ICollection Values
		{
			get { return m_values.Values; }
		}

		public void Remove(string name)
		{
			m_values.Remove(name);
		}

		public void Clear()
		{
			m_values.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return m_values.GetEnumerator();
		}
	}

	/// <summary>
	/// Carries the session a handler of DGetCurrentSessionEventHandler supplies.
	/// </summary>
	public class CGetCurrentSessionEventArgs : EventArgs
	{
		public ISession Session { get; set; }
	}
}
