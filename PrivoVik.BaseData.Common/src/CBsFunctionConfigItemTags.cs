namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsFunctionConfigItemTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsFunctionConfigItemTags
	{

		#region ItemId
		/// <summary>
		/// The item constants have no matching schema class among these files.
		/// </summary>
		public const string ItemId = "item_id";

		/// <summary>
		/// AS AliaseName:bs_function_config_item.item_id
		/// </summary>
		public const string BN_ItemId = "bs_function_config_item.item_id";
		#endregion

		#region ConfigId
		/// <summary>
		/// Points to a bs_function_config row; the office_id column beside it may tie the value to
		/// one office.
		/// </summary>
		public const string ConfigId = "config_id";

		/// <summary>
		/// AS AliaseName:bs_function_config_item.config_id
		/// </summary>
		public const string BN_ConfigId = "bs_function_config_item.config_id";
		#endregion

		#region OfficeId
		public const string OfficeId = "office_id";

		/// <summary>
		/// AS AliaseName:bs_function_config_item.office_id
		/// </summary>
		public const string BN_OfficeId = "bs_function_config_item.office_id";
		#endregion

		#region ConfigValue
		public const string ConfigValue = "config_value";

		/// <summary>
		/// AS AliaseName:bs_function_config_item.config_value
		/// </summary>
		public const string BN_ConfigValue = "bs_function_config_item.config_value";
		#endregion


		/// <summary>
		/// Table name for the item constants.
		/// </summary>
		public const string DefaultTableName = "bs_function_config_item";
	}
}
