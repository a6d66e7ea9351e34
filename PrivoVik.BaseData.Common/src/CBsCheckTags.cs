/*
 * Holds the column names of the bs_check table as constants; each plain name is the bare column,
 * and each BN_ twin prefixes it with the table name for places that need a qualified name.
 */
namespace PrivoVik.BaseData.Common
{
    public  class CBsCheckTags
    {
        public const string DefaultTableName ="bs_check";

        public const string CheckId = "check_id";
        public const string BN_CheckId = "bs_check.check_id";
        public const string OpUserId = "op_user_id";
        public const string BN_OpUserId = "bs_check.op_user_id";
        public const string OpUserName = "op_user_name";
        public const string BN_OpUserName = "bs_check.op_user_name";
        public const string CheckerId = "checker_id";
        public const string BN_CheckerId = "bs_check.checker_id";
        public const string CheckerName = "checker_name";
        public const string BN_CheckerName = "bs_check.checker_name";
    }
}
