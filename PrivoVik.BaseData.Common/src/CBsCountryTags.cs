namespace PrivoVik.BaseData.Common
{
	/// <summary>
	///CBsCountryTags 类
	/// </summary>
	public sealed class CBsCountryTags
	{
		/// <summary>
		/// 国家ID
		/// </summary>
		public const string CountryId = "country_id";
		/// <summary>
		/// BN_ names qualify the column with bs_country for queries that join tables.
		/// </summary>
		public const string BN_CountryId = "bs_country.country_id";

		/// <summary>
		/// 国家名称
		/// </summary>
		public const string CountryName = "country_name";
		public const string BN_CountryName = "bs_country.country_name";

		/// <summary>
		/// 国家名称（英文）
		/// </summary>
		public const string CountryNameEn = "country_name_en";
		public const string BN_CountryNameEn = "bs_country.country_name_en";

		/// <summary>
		/// 国家电话区号
		/// </summary>
		public const string TelCode = "tel_code";
		public const string BN_TelCode = "bs_country.tel_code";

		/// <summary>
		/// 国家二字码
		/// </summary>
		public const string Country2code = "country_2code";
		/// <summary>
		/// Two-letter and three-letter country codes are stored in separate columns, both as text.
		/// </summary>
		public const string BN_Country2code = "bs_country.country_2code";

		/// <summary>
		/// 国家三字码
		/// </summary>
		public const string Country3code = "country_3code";
		public const string BN_Country3code = "bs_country.country_3code";

		/// <summary>
		/// 所属地区
		/// </summary>
		public const string RegionCode = "region_code";
		public const string BN_RegionCode = "bs_country.region_code";

		/// <summary>
		/// 是否启用
		/// </summary>
		public const string Active = "active";
		/// <summary>
		/// active and deleted are separate flags, so a country can be inactive without being
		/// deleted.
		/// </summary>
		public const string BN_Active = "bs_country.active";
		/// <summary>
		/// 是否删除
		/// </summary>
		public const string Deleted = "deleted";
		public const string BN_Deleted = "bs_country.deleted";
		/// <summary>
		/// 是否进行品质检查
		/// </summary>
		public const string Quality = "Quality";
		/// <summary>
		/// This name keeps its capital letter in both the bare and the qualified form. It must
		/// match the column name that CDsBsCountry gives, "Quality", exactly.
		/// </summary>
		public const string BN_Quality = "bs_country.Quality";
		#region default table name
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "bs_country";
		#endregion
	}
}
