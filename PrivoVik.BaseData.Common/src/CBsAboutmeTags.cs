using System;

namespace PrivoVik.BaseData.Common
{
	/// <summary>
	///CBsAboutmeTags 类
	/// </summary>
	public sealed class CBsAboutmeTags
	{
		/// <summary>
		/// 关于我ID
		/// </summary>
		public const string AboutmeId = "aboutme_id";
		public const string BN_AboutmeId = "bs_aboutme.aboutme_id";

		/// <summary>
		/// 授权键
		/// </summary>
		public const string LicenseKey = "license_key";
		/// <summary>
		/// license_key is a byte-array column in CDsBsAboutme, not text.
		/// </summary>
		public const string BN_LicenseKey = "bs_aboutme.license_key";
		/// <summary>
		/// 版本
		/// </summary>
		public const string Version = "version";
		public const string BN_Version = "bs_aboutme.version";
		#region default table name
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "bs_aboutme";
		#endregion
	}
}
