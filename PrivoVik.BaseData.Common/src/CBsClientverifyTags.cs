namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsClientverifyTags.
	/// </summary>
	public class CBsClientverifyTags
	{

		/// <summary>
		/// Bare names are the column names that CDsBsClientverify builds; the BN_ names add the
		/// table prefix for use in queries that join tables.
		/// </summary>
		public const string DefaultTableName = "bs_clientverify";

		#region ClientId
		/// <summary>
		/// Primary key of the bs_clientverify schema, so two rows with the same client_id cannot
		/// sit in one table.
		/// </summary>
		public const string ClientId = "client_id";

		/// <summary>
		/// AS AliaseName:bs_clientverify.client_id
		/// </summary>
		public const string BN_ClientId = "bs_clientverify.client_id";
		#endregion

		#region Username
		public const string Username = "username";

		/// <summary>
		/// AS AliaseName:bs_clientverify.username
		/// </summary>
		public const string BN_Username = "bs_clientverify.username";
		#endregion

		#region Verifycode
		public const string Verifycode = "verifycode";

		/// <summary>
		/// AS AliaseName:bs_clientverify.verifycode
		/// </summary>
		public const string BN_Verifycode = "bs_clientverify.verifycode";
		#endregion

		#region Remark
		public const string Remark = "remark";

		/// <summary>
		/// AS AliaseName:bs_clientverify.remark
		/// </summary>
		public const string BN_Remark = "bs_clientverify.remark";
		#endregion

		#region HostName
		public const string HostName = "hostname";

		/// <summary>
		/// AS AliaseName:bs_clientverify.hostname
		/// </summary>
		public const string BN_HostName = "bs_clientverify.hostname";
		#endregion

		#region IsDisable
		/// <summary>
		/// Stored as a string column, not a bool, so comparisons must use the stored text.
		/// </summary>
		public const string IsDisable = "isdisable";

		/// <summary>
		/// AS AliaseName:bs_clientverify.isdisable
		/// </summary>
		public const string BN_IsDisable = "bs_clientverify.isdisable";
		#endregion

		#region Department
		public const string Department = "department";

		/// <summary>
		/// AS AliaseName:bs_clientverify.department
		/// </summary>
		public const string BN_Department = "bs_clientverify.department";
		#endregion


	}
}
