namespace PrivoVik.BaseData.Common
{
	/// <summary>
	///CBsScheduleConfigTags 类
	/// </summary>
	public sealed class CBsScheduleConfigTags
	{
		/// <summary>
		/// 主键
		/// </summary>
		public const string ConfigId = "config_id";
		/// <summary>
		/// Field-name constants for bs_schedule_config. IBizFunctionOP.GetFunctionByID takes a
		/// config_id as its argument.
		/// </summary>
		public const string BN_ConfigId = "bs_schedule_config.config_id";

		/// <summary>
		/// buttonnote初始化格式
		/// </summary>
		public const string InitFormat = "init_format";
		public const string BN_InitFormat = "bs_schedule_config.init_format";

		/// <summary>
		/// 打开窗口参数
		/// </summary>
		public const string OpenParameter = "open_parameter";
		public const string BN_OpenParameter = "bs_schedule_config.open_parameter";

		/// <summary>
		/// 判断是新窗口还是Tab
		/// </summary>
		public const string OpenType = "open_type";
		/// <summary>
		/// open_type says whether a window opens as a new window or as a tab.
		/// </summary>
		public const string BN_OpenType = "bs_schedule_config.open_type";

		/// <summary>
		/// 生成任务键
		/// </summary>
		public const string KeyField = "key_field";
		public const string BN_KeyField = "bs_schedule_config.key_field";

		#region default table name
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "bs_schedule_config";
		#endregion
	}
}
