// Added for this project: the table name and column names that callers of CDsRpReport use.
namespace PrivoVik.Report.Common
{
	public partial class CDsRpReport
	{
		public const string RP_REPORT = CRpReportTags.DefaultTableName;

		/// <summary>
		/// Columns of rp_report; a member's ToString() is the column name.
		/// </summary>
		public enum Field
		{
			report_id,
			report_code,
			report_name,
			type_cd,
			content,
			user_name,
			office_id,
			office_name
		}
	}
}
