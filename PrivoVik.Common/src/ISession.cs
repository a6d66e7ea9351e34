/*
 * Describes a user's session as fixed identity, office, contact and locale properties plus
 * mail-related state, together with a bag of extra values keyed by string and reached through the
 * indexer, Keys, Values, Remove and Clear. Because it extends IEnumerable, each implementer
 * decides what a foreach over a session yields.
 */
using System;
using System.Collections;


namespace PrivoVik.Common
{
    public interface ISession : IEnumerable
	{
		string Id
		{
			get;
			set;
		}
		string UserId
		{
			get;
			set;
		}
		string UserCode
		{
			get;
			set;
		}
		string UserName
		{
			get;
			set;
		}
		string UserNameEn
		{
			get;
			set;
		}
        string OfficeID
		{
			get;
			set;
		}
        string OfficeCode
        {
            get;
            set;
        }
		string Language
		{
			get;
			set;
		}
		string Email
		{
			get;
			set;
		}
		string Tel
		{
			get;
			set;
		}
		string Fax
		{
			get;
			set;
		}
		string IpAddress
		{
			get;
			set;
		}
        object CurrentMailReceiver
        {
            get;
            set;
        }
        object CurrentMailSender
        {
            get;
            set;
        }
        string sendemailAddress
        {
            get;
            set;
        }
        string sendemailTitle
        {
            get;
            set;
        }
        string currentAddress
        {
            get;
            set;
        }
        string theSendEmailid
        {
            get;
            set;
        }
        bool savestation
        {
            get;
            set;
        }
		DateTime LastAccessed
		{
			get;
			set;
		}
        string Country
        {
            get;
            set;
        }

        string ExchangeSystem
        {
            get;
            set;
        }

        string HomeCurrency
        {
            get;
            set;
        }
        /// <summary>
        /// Reads and writes the extra named values, and the contract leaves it to the implementer
        /// whether a missing name gives null or throws.
        /// </summary>
        object this[String name]
		{
			get;
			set;
		}

		/// <summary>
		/// The contract does not tie the order of Keys to the order of Values, so pair names with
		/// values through the indexer rather than by position.
		/// </summary>
		String[] Keys
		{
			get;
		}

		ICollection Values
		{
			get;
		}

        string CurrentDB
        {
            get;
            set;
        }

		void Remove(string name);

		void Clear();

	}
}
