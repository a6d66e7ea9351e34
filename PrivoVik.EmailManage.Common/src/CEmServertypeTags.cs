/*
 * Lists the column names of the em_servertype table, whose names fall into incoming (in_) and
 * outgoing (out_) server settings, each with a port and an SSL column. Each name comes as a plain
 * constant and as a BN_ constant qualified with the table name. No DataTable is built from these
 * names in this file.
 */
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// 
	////// CEmServertypeTags Data Set Tags Class    
	///</summary>
    public sealed class CEmServertypeTags
    {
        /// <summary>
        /// 常量ServertypeId(servertype_id)
        /// </summary>
        public const string ServertypeId = "servertype_id";

        /// <summary>
        /// Qualified as em_servertype.servertype_id; CEmEmailsettingTags.ServertypeId has the same
        /// plain value, so only the BN_ forms tell the two tables' columns apart.
        /// </summary>
        public const string BN_ServertypeId = DefaultTableName + ".servertype_id";

        /// <summary>
        /// 常量SerCode(ser_code)
        /// </summary>
        public const string SerCode = "ser_code";

        public const string BN_SerCode = DefaultTableName + ".ser_code";

        /// <summary>
        /// 常量SerName(ser_name)
        /// </summary>
        public const string SerName = "ser_name";

        public const string BN_SerName = DefaultTableName + ".ser_name";

        /// <summary>
        /// 常量InServerTypeCd(in_server_type_cd)
        /// </summary>
        public const string InServerTypeCd = "in_server_type_cd";

        public const string BN_InServerTypeCd = DefaultTableName + ".in_server_type_cd";

        /// <summary>
        /// 常量InServer(in_server)
        /// </summary>
        public const string InServer = "in_server";

        public const string BN_InServer = DefaultTableName + ".in_server";

        /// <summary>
        /// 常量InServerPort(in_server_port)
        /// </summary>
        public const string InServerPort = "in_server_port";

        public const string BN_InServerPort = DefaultTableName + ".in_server_port";

        /// <summary>
        /// 常量IsInSsl(is_in_ssl)
        /// </summary>
        public const string IsInSsl = "is_in_ssl";

        public const string BN_IsInSsl = DefaultTableName + ".is_in_ssl";

        /// <summary>
        /// 常量OutServer(out_server)
        /// </summary>
        public const string OutServer = "out_server";

        public const string BN_OutServer = DefaultTableName + ".out_server";

        /// <summary>
        /// 常量OutServerPort(out_server_port)
        /// </summary>
        public const string OutServerPort = "out_server_port";

        public const string BN_OutServerPort = DefaultTableName + ".out_server_port";

        /// <summary>
        /// 常量IsOutSsl(is_out_ssl)
        /// </summary>
        public const string IsOutSsl = "is_out_ssl";

        public const string BN_IsOutSsl = DefaultTableName + ".is_out_ssl";

        /// <summary>
        /// 常量IsOutPassword(is_out_password)
        /// </summary>
        public const string IsOutPassword = "is_out_password";

        /// <summary>
        /// Like every BN_ constant here, this is the plain value prefixed with "em_servertype.".
        /// </summary>
        public const string BN_IsOutPassword = DefaultTableName + ".is_out_password";

        /// <summary>
        /// 默认表名称
        /// </summary>
        public const string DefaultTableName = "em_servertype";
    }
}
