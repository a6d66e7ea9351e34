using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	/// <summary>
	/// came: fi_chg_rate
	///Ãèشػڣ
	///(fi_chg_rate)
	/// </summary>
	public sealed class CFiChgRateTags
	{
		/// <summary>
		/// came: chgrate_id
		///ڣ
		///()
		/// </summary>
		public const string ChgrateId = "chgrate_id";
		/// <summary>
		/// chgrate_id is the primary key of fi_chg_rate.
		/// </summary>
		public const string BN_ChgrateId = "fi_chg_rate.chgrate_id";
		/// <summary>
		/// came: curr_source
		///־ڣ
		///()
		/// </summary>
		public const string CurrSource = "curr_source";
		/// <summary>
		/// A rate converts from curr_source to curr_target; swapping the two needs the inverse
		/// rate, for example 6.8 becomes about 0.147.
		/// </summary>
		public const string BN_CurrSource = "fi_chg_rate.curr_source";
		/// <summary>
		/// came: curr_target
		///־ڣ
		///()
		/// </summary>
		public const string CurrTarget = "curr_target";
		public const string BN_CurrTarget = "fi_chg_rate.curr_target";
		/// <summary>
		/// came: rate
		///ڣ
		///()
		/// </summary>
		public const string Rate = "rate";
		/// <summary>
		/// rate is decimal in the dataset.
		/// </summary>
		public const string BN_Rate = "fi_chg_rate.rate";
		/// <summary>
		/// came: effect_time
		///Чڣ
		///()
		/// </summary>
		public const string EffectTime = "effect_time";
		/// <summary>
		/// effect_time is when a rate takes effect, so several rows can exist for one currency pair
		/// over time.
		/// </summary>
		public const string BN_EffectTime = "fi_chg_rate.effect_time";
		/// <summary>
		/// came: input_user_id
		///˹ڣ
		///()
		/// </summary>
		public const string InputUserId = "input_user_id";
		public const string BN_InputUserId = "fi_chg_rate.input_user_id";
		/// <summary>
		/// came: input_user_name
		///˹ʱڣǰͺ̨ԱɡCHKSUM(ΪλϿʱ)
		///()
		/// </summary>
		public const string InputUserName = "input_user_name";
		public const string BN_InputUserName = "fi_chg_rate.input_user_name";
		/// <summary>
		/// came: input_date
		///˹ڣ
		///()
		/// </summary>
		public const string InputDate = "input_date";
		public const string BN_InputDate = "fi_chg_rate.input_date";
		/// <summary>
		/// The table name must match the name CDsFiChgRate passes to its DataTable.
		/// </summary>
		public const string DefaultTableName = "fi_chg_rate";	}
}
