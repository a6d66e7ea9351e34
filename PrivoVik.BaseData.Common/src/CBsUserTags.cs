namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsUserTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsUserTags
	{

		#region UserId
		/// <summary>
		/// Primary key of bs_user. CUserOrOfficeInfoUtil filters on this literal name, so renaming
		/// it breaks those lookups.
		/// </summary>
		public const string UserId = "user_id";

		/// <summary>
		/// AS AliaseName:bs_user.user_id
		/// </summary>
		public const string BN_UserId = "bs_user.user_id";
		#endregion

		#region UserCode
		public const string UserCode = "user_code";

		/// <summary>
		/// AS AliaseName:bs_user.user_code
		/// </summary>
		public const string BN_UserCode = "bs_user.user_code";
		#endregion

		#region UserName
		public const string UserName = "user_name";

		/// <summary>
		/// AS AliaseName:bs_user.user_name
		/// </summary>
		public const string BN_UserName = "bs_user.user_name";
		#endregion

		#region UserNameEn
		public const string UserNameEn = "user_name_en";

		/// <summary>
		/// AS AliaseName:bs_user.user_name_en
		/// </summary>
		public const string BN_UserNameEn = "bs_user.user_name_en";
		#endregion

		#region Password
		public const string Password = "password";

		/// <summary>
		/// AS AliaseName:bs_user.password
		/// </summary>
		public const string BN_Password = "bs_user.password";
		#endregion

		#region Sex
		public const string Sex = "sex";

		/// <summary>
		/// AS AliaseName:bs_user.sex
		/// </summary>
		public const string BN_Sex = "bs_user.sex";
		#endregion

		#region OfficeId
		/// <summary>
		/// CUserOrOfficeInfoUtil.GetOfficeInfoByUserId reads this column by its literal name to
		/// reach the office table.
		/// </summary>
		public const string OfficeId = "office_id";

		/// <summary>
		/// AS AliaseName:bs_user.office_id
		/// </summary>
		public const string BN_OfficeId = "bs_user.office_id";
		#endregion

		#region OfficeCode
		public const string OfficeCode = "office_code";

		/// <summary>
		/// AS AliaseName:bs_user.office_code
		/// </summary>
		public const string BN_OfficeCode = "bs_user.office_code";
		#endregion

		#region CanLogin
		/// <summary>
		/// Like active, deleted and can_login_out, this flag is stored as text in the schema, not
		/// as a bool.
		/// </summary>
		public const string CanLogin = "can_login";

		/// <summary>
		/// AS AliaseName:bs_user.can_login
		/// </summary>
		public const string BN_CanLogin = "bs_user.can_login";
		#endregion

		#region Active
		public const string Active = "active";

		/// <summary>
		/// AS AliaseName:bs_user.active
		/// </summary>
		public const string BN_Active = "bs_user.active";
		#endregion

		#region Deleted
		public const string Deleted = "deleted";

		/// <summary>
		/// AS AliaseName:bs_user.deleted
		/// </summary>
		public const string BN_Deleted = "bs_user.deleted";
		#endregion

		#region Tel
		public const string Tel = "tel";

		/// <summary>
		/// AS AliaseName:bs_user.tel
		/// </summary>
		public const string BN_Tel = "bs_user.tel";
		#endregion

		#region Email
		public const string Email = "email";

		/// <summary>
		/// AS AliaseName:bs_user.email
		/// </summary>
		public const string BN_Email = "bs_user.email";
		#endregion

		#region Job
		public const string Job = "job";

		/// <summary>
		/// AS AliaseName:bs_user.job
		/// </summary>
		public const string BN_Job = "bs_user.job";
		#endregion

		#region IdCard
		public const string IdCard = "id_card";

		/// <summary>
		/// AS AliaseName:bs_user.id_card
		/// </summary>
		public const string BN_IdCard = "bs_user.id_card";
		#endregion

		#region Marital
		public const string Marital = "marital";

		/// <summary>
		/// AS AliaseName:bs_user.marital
		/// </summary>
		public const string BN_Marital = "bs_user.marital";
		#endregion

		#region ContactAddress
		public const string ContactAddress = "contact_address";

		/// <summary>
		/// AS AliaseName:bs_user.contact_address
		/// </summary>
		public const string BN_ContactAddress = "bs_user.contact_address";
		#endregion

		#region ContactAddressEn
		public const string ContactAddressEn = "contact_address_en";

		/// <summary>
		/// AS AliaseName:bs_user.contact_address_en
		/// </summary>
		public const string BN_ContactAddressEn = "bs_user.contact_address_en";
		#endregion

		#region Zip
		public const string Zip = "zip";

		/// <summary>
		/// AS AliaseName:bs_user.zip
		/// </summary>
		public const string BN_Zip = "bs_user.zip";
		#endregion

		#region IpAddress
		/// <summary>
		/// The column name has no underscore, unlike the other multi-word names; queries must spell
		/// it this way.
		/// </summary>
		public const string IpAddress = "ipaddress";

		/// <summary>
		/// AS AliaseName:bs_user.ipaddress
		/// </summary>
		public const string BN_IpAddress = "bs_user.ipaddress";
		#endregion

		#region CanLoginOut
		public const string CanLoginOut = "can_login_out";

		/// <summary>
		/// AS AliaseName:bs_user.can_login_out
		/// </summary>
		public const string BN_CanLoginOut = "bs_user.can_login_out";
		#endregion

		#region Education
		public const string Education = "education";

		/// <summary>
		/// AS AliaseName:bs_user.education
		/// </summary>
		public const string BN_Education = "bs_user.education";
		#endregion

		#region Mobile
		public const string Mobile = "mobile";

		/// <summary>
		/// AS AliaseName:bs_user.mobile
		/// </summary>
		public const string BN_Mobile = "bs_user.mobile";
		#endregion

		#region Birthday
		/// <summary>
		/// Birthday, hire_date and abdicate_date are the only DateTime columns in the user schema.
		/// </summary>
		public const string Birthday = "birthday";

		/// <summary>
		/// AS AliaseName:bs_user.birthday
		/// </summary>
		public const string BN_Birthday = "bs_user.birthday";
		#endregion

		#region HireDate
		public const string HireDate = "hire_date";

		/// <summary>
		/// AS AliaseName:bs_user.hire_date
		/// </summary>
		public const string BN_HireDate = "bs_user.hire_date";
		#endregion

		#region AbdicateDate
		public const string AbdicateDate = "abdicate_date";

		/// <summary>
		/// AS AliaseName:bs_user.abdicate_date
		/// </summary>
		public const string BN_AbdicateDate = "bs_user.abdicate_date";
		#endregion


		/// <summary>
		/// Must match the name passed to the DataTable in CDsBsUser.
		/// </summary>
		public const string DefaultTableName = "bs_user";
	}
}
