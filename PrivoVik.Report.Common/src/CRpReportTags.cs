namespace PrivoVik.Report.Common
{
	/// <summary>
	/// rp_report的标记类
	/// </summary>
	public sealed class CRpReportTags
	{
		
		/// <summary>
		/// 字段名: 报表ID
		/// </summary>
		public const string ReportId = "report_id";
		/// <summary>
		///项目绑定名:报表ID
		/// </summary>
		public const string BN_ReportId = "rp_report.report_id";


		/// <summary>
		/// 字段名: 报表代码
		/// </summary>
		public const string ReportCode = "report_code";
		/// <summary>
		///项目绑定名:报表代码
		/// </summary>
		public const string BN_ReportCode = "rp_report.report_code";


		/// <summary>
		/// 字段名: 报表名称
		/// </summary>
		public const string ReportName = "report_name";
		/// <summary>
		///项目绑定名:报表名称
		/// </summary>
		public const string BN_ReportName = "rp_report.report_name";


		/// <summary>
		/// 字段名: 报表分类
		/// </summary>
		public const string TypeCd = "type_cd";
		/// <summary>
		///项目绑定名:报表分类
		/// </summary>
		public const string BN_TypeCd = "rp_report.type_cd";


		/// <summary>
		/// 字段名: 报表路径
		/// </summary>
		public const string LocationCd = "location_cd";
		/// <summary>
		///项目绑定名:报表路径
		/// </summary>
		public const string BN_LocationCd = "rp_report.location_cd";


		/// <summary>
		/// 字段名: 报表内容
		/// </summary>
		public const string Content = "content";
		/// <summary>
		///项目绑定名:报表内容
		/// </summary>
		public const string BN_Content = "rp_report.content";


		/// <summary>
		/// 字段名: 子系统代码
		/// </summary>
		public const string System = "system";
		/// <summary>
		///项目绑定名:子系统代码
		/// </summary>
		public const string BN_System = "rp_report.system";


		/// <summary>
		/// 字段名: 备注
		/// </summary>
		public const string Remark = "remark";
		/// <summary>
		///项目绑定名:备注
		/// </summary>
		public const string BN_Remark = "rp_report.remark";


		/// <summary>
		/// 字段名: SQL语句
		/// </summary>
		public const string Sql = "sql";
		/// <summary>
		///项目绑定名:SQL语句
		/// </summary>
		public const string BN_Sql = "rp_report.sql";


		/// <summary>
		/// 字段名: 结构
		/// </summary>
		public const string Xmlschema = "xmlschema";
		/// <summary>
		///项目绑定名:结构
		/// </summary>
		public const string BN_Xmlschema = "rp_report.xmlschema";


		/// <summary>
		/// 字段名: 子报表ID列表
		/// </summary>
		public const string SubreportId = "subreport_id";
		/// <summary>
		///项目绑定名:子报表ID列表
		/// </summary>
		public const string BN_SubreportId = "rp_report.subreport_id";


		/// <summary>
		/// 字段名: 显示顺序
		/// </summary>
		public const string Idx = "idx";
		/// <summary>
		///项目绑定名:显示顺序
		/// </summary>
		public const string BN_Idx = "rp_report.idx";


		/// <summary>
		/// 字段名: 用户编号
		/// </summary>
		public const string UserId = "user_id";
		/// <summary>
		///项目绑定名:用户编号
		/// </summary>
		public const string BN_UserId = "rp_report.user_id";


		/// <summary>
		/// 字段名: 部门编号
		/// </summary>
		public const string OfficeId = "office_id";
		/// <summary>
		///项目绑定名:部门编号
		/// </summary>
		public const string BN_OfficeId = "rp_report.office_id";


		/// <summary>
		/// 字段名: 业务公司
		/// </summary>
		public const string CustId = "cust_id";
		/// <summary>
		///项目绑定名:业务公司
		/// </summary>
		public const string BN_CustId = "rp_report.cust_id";


		/// <summary>
		/// 字段名: 业务公司名称
		/// </summary>
		public const string CustName = "cust_name";
		/// <summary>
		///项目绑定名:业务公司名称
		/// </summary>
		public const string BN_CustName = "rp_report.cust_name";


		/// <summary>
		/// 字段名: 用户名称
		/// </summary>
		public const string UserName = "user_name";
		/// <summary>
		///项目绑定名:用户名称
		/// </summary>
		public const string BN_UserName = "rp_report.user_name";


		/// <summary>
		/// 字段名: 部门名称
		/// </summary>
		public const string OfficeName = "office_name";
		/// <summary>
		///项目绑定名:部门名称
		/// </summary>
		public const string BN_OfficeName = "rp_report.office_name";


		/// <summary>
		/// 字段名: 全部用户
		/// </summary>
		public const string Iscommon = "iscommon";
		/// <summary>
		///项目绑定名:全部用户
		/// </summary>
		public const string BN_Iscommon = "rp_report.iscommon";


		/// <summary>
		/// 字段名: 矩阵报表
		/// </summary>
		public const string Ismatrix = "ismatrix";
		/// <summary>
		///项目绑定名:矩阵报表
		/// </summary>
		public const string BN_Ismatrix = "rp_report.ismatrix";


		/// <summary>
		/// 默认的表名
		/// </summary>
		public const string DefaultTableName = "rp_report";
	}
}
