/*
 * Holds only the column-name constants for the em_email_rslog table, each in a bare form and in a
 * BN_ form qualified by the table name.
 */
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// This structure is used to store all tags needed for all EmEmailRslog Busineess Objects.
	/// </summary>
	public class CEmEmailRslogTags
	{
		public const string DefaultTableName = "em_email_rslog";
		public const string LogId="log_id";
		public const string BN_LogId="em_email_rslog.log_id";
		/// <summary>
		/// Several names keep mixed case, such as EndTime, emailState and RSOver, and the BN_
		/// values repeat that casing. The strings are used exactly as written.
		/// </summary>
		public const string Endtime="EndTime";
		public const string BN_Endtime="em_email_rslog.EndTime";
		public const string Emailstate="emailState";
		public const string BN_Emailstate="em_email_rslog.emailState";
		public const string Logcontent="logcontent";
		public const string BN_Logcontent="em_email_rslog.logcontent";
		public const string Emailaddr="emailAddr";
		public const string BN_Emailaddr="em_email_rslog.emailAddr";
		public const string Rsover="RSOver";
		public const string BN_Rsover="em_email_rslog.RSOver";
        public const string AlertState = "alertstate";
        public const string BN_AlertState = "em_email_rslog.alertstate";
	}
}
