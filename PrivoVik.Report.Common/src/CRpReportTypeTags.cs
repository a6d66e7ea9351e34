namespace PrivoVik.Report.Common
{
	/// <summary>
	/// rp_report_type的标记类
	/// </summary>
	public sealed class CRpReportTypeTags
	{
		
		/// <summary>
		/// 字段名: 编码
		/// </summary>
		public const string TypeId = "type_id";
		/// <summary>
		///项目绑定名:编码
		/// </summary>
		public const string BN_TypeId = "rp_report_type.type_id";


		/// <summary>
		/// 字段名: 名称
		/// </summary>
		public const string TypeName = "type_name";
		/// <summary>
		///项目绑定名:名称
		/// </summary>
		public const string BN_TypeName = "rp_report_type.type_name";


		/// <summary>
		/// 字段名: 英文名称
		/// </summary>
		public const string TypeNameEn = "type_name_en";
		/// <summary>
		///项目绑定名:英文名称
		/// </summary>
		public const string BN_TypeNameEn = "rp_report_type.type_name_en";


		/// <summary>
		/// 默认的表名
		/// </summary>
		public const string DefaultTableName = "rp_report_type";
	}
}
