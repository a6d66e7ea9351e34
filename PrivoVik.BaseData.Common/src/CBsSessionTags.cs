namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsSessionTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsSessionTags
	{

		#region SessionId
		/// <summary>
		/// Session column names are upper case, unlike the other tables. DataTable name lookup
		/// ignores case only when no other column differs by case alone.
		/// </summary>
		public const string SessionId = "SESSION_ID";

		/// <summary>
		/// AS AliaseName:bs_session.SESSION_ID
		/// </summary>
		public const string BN_SessionId = "bs_session.SESSION_ID";
		#endregion

		#region OperatorId
		/// <summary>
		/// OPERATOR_ID and USR_ID are separate columns, and nothing here ties them to one value.
		/// </summary>
		public const string OperatorId = "OPERATOR_ID";

		/// <summary>
		/// AS AliaseName:bs_session.OPERATOR_ID
		/// </summary>
		public const string BN_OperatorId = "bs_session.OPERATOR_ID";
		#endregion

		#region UsrId
		public const string UsrId = "USR_ID";

		/// <summary>
		/// AS AliaseName:bs_session.USR_ID
		/// </summary>
		public const string BN_UsrId = "bs_session.USR_ID";
		#endregion

		#region OfficeId
		public const string OfficeId = "OFFICE_ID";

		/// <summary>
		/// AS AliaseName:bs_session.OFFICE_ID
		/// </summary>
		public const string BN_OfficeId = "bs_session.OFFICE_ID";
		#endregion

		#region Language
		public const string Language = "LANGUAGE";

		/// <summary>
		/// AS AliaseName:bs_session.LANGUAGE
		/// </summary>
		public const string BN_Language = "bs_session.LANGUAGE";
		#endregion

		#region Country
		public const string Country = "COUNTRY";

		/// <summary>
		/// AS AliaseName:bs_session.COUNTRY
		/// </summary>
		public const string BN_Country = "bs_session.COUNTRY";
		#endregion

		#region XchgSystem
		public const string XchgSystem = "XCHG_SYSTEM";

		/// <summary>
		/// AS AliaseName:bs_session.XCHG_SYSTEM
		/// </summary>
		public const string BN_XchgSystem = "bs_session.XCHG_SYSTEM";
		#endregion

		#region LoginTime
		/// <summary>
		/// LOGIN_TIME and LAST_TIME are DateTime columns in the schema; the others are strings.
		/// </summary>
		public const string LoginTime = "LOGIN_TIME";

		/// <summary>
		/// AS AliaseName:bs_session.LOGIN_TIME
		/// </summary>
		public const string BN_LoginTime = "bs_session.LOGIN_TIME";
		#endregion

		#region LastTime
		public const string LastTime = "LAST_TIME";

		/// <summary>
		/// AS AliaseName:bs_session.LAST_TIME
		/// </summary>
		public const string BN_LastTime = "bs_session.LAST_TIME";
		#endregion

		#region UsrCode
		public const string UsrCode = "USR_CODE";

		/// <summary>
		/// AS AliaseName:bs_session.USR_CODE
		/// </summary>
		public const string BN_UsrCode = "bs_session.USR_CODE";
		#endregion

		#region UsrName
		public const string UsrName = "USR_NAME";

		/// <summary>
		/// AS AliaseName:bs_session.USR_NAME
		/// </summary>
		public const string BN_UsrName = "bs_session.USR_NAME";
		#endregion

		#region OfficeCode
		public const string OfficeCode = "OFFICE_CODE";

		/// <summary>
		/// AS AliaseName:bs_session.OFFICE_CODE
		/// </summary>
		public const string BN_OfficeCode = "bs_session.OFFICE_CODE";
		#endregion

		#region CustId
		public const string CustId = "CUST_ID";

		/// <summary>
		/// AS AliaseName:bs_session.CUST_ID
		/// </summary>
		public const string BN_CustId = "bs_session.CUST_ID";
		#endregion

		#region CustName
		public const string CustName = "CUST_NAME";

		/// <summary>
		/// AS AliaseName:bs_session.CUST_NAME
		/// </summary>
		public const string BN_CustName = "bs_session.CUST_NAME";
		#endregion

		#region ShipperId
		public const string ShipperId = "SHIPPER_ID";

		/// <summary>
		/// AS AliaseName:bs_session.SHIPPER_ID
		/// </summary>
		public const string BN_ShipperId = "bs_session.SHIPPER_ID";
		#endregion

		#region ShipperName
		public const string ShipperName = "SHIPPER_NAME";

		/// <summary>
		/// AS AliaseName:bs_session.SHIPPER_NAME
		/// </summary>
		public const string BN_ShipperName = "bs_session.SHIPPER_NAME";
		#endregion

		#region States
		/// <summary>
		/// The name is plural and is stored as a string.
		/// </summary>
		public const string States = "STATES";

		/// <summary>
		/// AS AliaseName:bs_session.STATES
		/// </summary>
		public const string BN_States = "bs_session.STATES";
		#endregion

		#region UsrNameEn
		public const string UsrNameEn = "USR_NAME_EN";

		/// <summary>
		/// AS AliaseName:bs_session.USR_NAME_EN
		/// </summary>
		public const string BN_UsrNameEn = "bs_session.USR_NAME_EN";
		#endregion


		/// <summary>
		/// Must match the name passed to the DataTable in CDsBsSession.
		/// </summary>
		public const string DefaultTableName = "bs_session";
	}
}
