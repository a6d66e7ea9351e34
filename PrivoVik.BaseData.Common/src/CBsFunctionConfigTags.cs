/*
 * Holds the column names of the bs_function_config table as string constants, each in two forms:
 * the bare column name and a BN_ form that puts the table name and a dot before it, for queries
 * where the bare name could be ambiguous. The bare names are the same strings that
 * CDsBsFunctionConfig uses to build its schema, so code can index that dataset's rows with these
 * constants.
 */
namespace PrivoVik.BaseData.Common {

	/// <summary>
	/// Summary description for CBsFunctionConfigTags.
	/// version 1.0
	/// </summary>
	public sealed class CBsFunctionConfigTags
	{

		#region ConfigId
		/// <summary>
		/// config_id is the primary key column in CDsBsFunctionConfig, so each loaded row must have
		/// a different, non-null value here.
		/// </summary>
		public const string ConfigId = "config_id";

		/// <summary>
		/// AS AliaseName:bs_function_config.config_id
		/// </summary>
		public const string BN_ConfigId = "bs_function_config.config_id";
		#endregion

		#region ConfigName
		public const string ConfigName = "config_name";

		/// <summary>
		/// AS AliaseName:bs_function_config.config_name
		/// </summary>
		public const string BN_ConfigName = "bs_function_config.config_name";
		#endregion

		#region ConfigNameEn
		public const string ConfigNameEn = "config_name_en";

		/// <summary>
		/// AS AliaseName:bs_function_config.config_name_en
		/// </summary>
		public const string BN_ConfigNameEn = "bs_function_config.config_name_en";
		#endregion

		#region ConfigType
		public const string ConfigType = "config_type";

		/// <summary>
		/// AS AliaseName:bs_function_config.config_type
		/// </summary>
		public const string BN_ConfigType = "bs_function_config.config_type";
		#endregion

		#region BizType
		public const string BizType = "biz_type";

		/// <summary>
		/// AS AliaseName:bs_function_config.biz_type
		/// </summary>
		public const string BN_BizType = "bs_function_config.biz_type";
		#endregion

		#region DefaultValue
		public const string DefaultValue = "default_value";

		/// <summary>
		/// AS AliaseName:bs_function_config.default_value
		/// </summary>
		public const string BN_DefaultValue = "bs_function_config.default_value";
		#endregion

		#region SetType
		public const string SetType = "set_type";

		/// <summary>
		/// AS AliaseName:bs_function_config.set_type
		/// </summary>
		public const string BN_SetType = "bs_function_config.set_type";
		#endregion

		#region Codetablename
		/// <summary>
		/// Unlike most names in this class, this one has a capital letter and no underscore. It
		/// must keep exactly the spelling of the schema column in CDsBsFunctionConfig.
		/// </summary>
		public const string Codetablename = "Codetablename";

		/// <summary>
		/// AS AliaseName:bs_function_config.Codetablename
		/// </summary>
		public const string BN_Codetablename = "bs_function_config.Codetablename";
		#endregion

		#region MultiSelect
		public const string MultiSelect = "multi_select";

		/// <summary>
		/// AS AliaseName:bs_function_config.multi_select
		/// </summary>
		public const string BN_MultiSelect = "bs_function_config.multi_select";
		#endregion

		#region Idx
		/// <summary>
		/// Idx is the only column of this table that CDsBsFunctionConfig types as Int32 rather than
		/// String, so its values need converting before they are used as text.
		/// </summary>
		public const string Idx = "Idx";

		/// <summary>
		/// AS AliaseName:bs_function_config.Idx
		/// </summary>
		public const string BN_Idx = "bs_function_config.Idx";
		#endregion

		#region Remark
		public const string Remark = "remark";

		/// <summary>
		/// AS AliaseName:bs_function_config.remark
		/// </summary>
		public const string BN_Remark = "bs_function_config.remark";
		#endregion


		/// <summary>
		/// None of the BN_ constants is built from this value; they repeat the table name in each
		/// string, so renaming the table means editing every one of them.
		/// </summary>
		public const string DefaultTableName = "bs_function_config";
	}
}
