namespace PrivoVik.BaseData.Common
{
	/// <summary>
	///CBsScheduleTags 类
	/// </summary>
	public sealed class CBsScheduleTags
	{
		/// <summary>
		/// 主键
		/// </summary>
		public const string ScheduleId = "schedule_id";
		/// <summary>
		/// Each constant pairs a bare column name with a BN_ name qualified by bs_schedule.
		/// </summary>
		public const string BN_ScheduleId = "bs_schedule.schedule_id";

		/// <summary>
		/// 标题
		/// </summary>
		public const string ScheduleTitle = "schedule_title";
		public const string BN_ScheduleTitle = "bs_schedule.schedule_title";

		/// <summary>
		/// 内容
		/// </summary>
		public const string ScheduleContent = "schedule_content";
		public const string BN_ScheduleContent = "bs_schedule.schedule_content";

		/// <summary>
		/// 开始时间
		/// </summary>
		public const string StartDate = "start_date";
		/// <summary>
		/// start_date, end_date, input_date and alarm_time are DateTime columns in CDsBsSchedule.
		/// The other date-like fields are not dates.
		/// </summary>
		public const string BN_StartDate = "bs_schedule.start_date";

		/// <summary>
		/// 结束时间
		/// </summary>
		public const string EndDate = "end_date";
		public const string BN_EndDate = "bs_schedule.end_date";

		/// <summary>
		/// 执行者ID
		/// </summary>
		public const string ActorId = "actor_id";
		/// <summary>
		/// Actor, creator and both offices are each stored twice, as an id and as a code, and the
		/// two are not linked by any constraint here.
		/// </summary>
		public const string BN_ActorId = "bs_schedule.actor_id";

		/// <summary>
		/// 执行者
		/// </summary>
		public const string ActorCode = "actor_code";
		public const string BN_ActorCode = "bs_schedule.actor_code";

		/// <summary>
		/// 制作人ID
		/// </summary>
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "bs_schedule.input_user_id";

		/// <summary>
		/// 制作人
		/// </summary>
		public const string InputUserCode = "input_user_code";
		public const string BN_InputUserCode = "bs_schedule.input_user_code";

		/// <summary>
		/// 制作部门ID
		/// </summary>
		public const string InputOfficeId = "input_office_id";
		public const string BN_InputOfficeId = "bs_schedule.input_office_id";

		/// <summary>
		/// 制作部门
		/// </summary>
		public const string InputOfficeCode = "input_office_code";
		public const string BN_InputOfficeCode = "bs_schedule.input_office_code";

		/// <summary>
		/// 制作日期
		/// </summary>
		public const string InputDate = "input_date";
		public const string BN_InputDate = "bs_schedule.input_date";

		/// <summary>
		/// 紧急性
		/// </summary>
		public const string Grand = "grand";
		public const string BN_Grand = "bs_schedule.grand";

		/// <summary>
		/// 地点
		/// </summary>
		public const string Address = "address";
		public const string BN_Address = "bs_schedule.address";

		/// <summary>
		/// 执行者部门ID
		/// </summary>
		public const string ActorOfficeId = "actor_office_id";
		public const string BN_ActorOfficeId = "bs_schedule.actor_office_id";

		/// <summary>
		/// 执行者部门
		/// </summary>
		public const string ActorOfficeCode = "actor_office_code";
		public const string BN_ActorOfficeCode = "bs_schedule.actor_office_code";

		/// <summary>
		/// 是否需要提醒
		/// </summary>
		public const string NeedAlarm = "need_alarm";
		/// <summary>
		/// need_alarm is a string flag, while alarm_minute is an Int32 lead time in minutes.
		/// </summary>
		public const string BN_NeedAlarm = "bs_schedule.need_alarm";

		/// <summary>
		/// 提前提醒时间
		/// </summary>
		public const string AlarmTime = "alarm_time";
		public const string BN_AlarmTime = "bs_schedule.alarm_time";

		/// <summary>
		/// 任务是否完成
		/// </summary>
		public const string IsClose = "is_close";
		public const string BN_IsClose = "bs_schedule.is_close";

		/// <summary>
		/// 业务ID
		/// </summary>
		public const string BizId = "biz_id";
		/// <summary>
		/// biz_id and biz_type tie a schedule to the business record it was created for.
		/// </summary>
		public const string BN_BizId = "bs_schedule.biz_id";

		/// <summary>
		/// 业务类型
		/// </summary>
		public const string BizType = "biz_type";
		public const string BN_BizType = "bs_schedule.biz_type";

		/// <summary>
		/// 提前提醒分钟
		/// </summary>
		public const string AlarmMinute = "alarm_minute";
		public const string BN_AlarmMinute = "bs_schedule.alarm_minute";

		/// <summary>
		/// 状态
		/// </summary>
		public const string State = "state";
		/// <summary>
		/// The bare name is lower case "state", but the qualified name uses "State". The column
		/// built in CDsBsSchedule is "state".
		/// </summary>
		public const string BN_State = "bs_schedule.State";

		/// <summary>
		/// 状态
		/// </summary>
		public const string StateExecute = "tast_execute";
		/// <summary>
		/// The constant is named StateExecute, but the column it names is "tast_execute", an Int32.
		/// </summary>
		public const string BN_StateExecute = "bs_schedule.tast_execute";

		/// <summary>
		/// 执行结果
		/// </summary>
		public const string DealResult = "deal_result";
		/// <summary>
		/// deal_result holds the outcome text.
		/// </summary>
		public const string BN_DealResult = "bs_schedule.deal_result";

		#region default table name
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "bs_schedule";
		#endregion
	}
}
