namespace PrivoVik.Shipping.Common
{
	/// <summary>
	/// 信用证明细表的常用标签属性
	/// </summary>
	public class CSmLcDetailTags 
	{	
		/// <summary>
		/// 属性组关联表名
		/// </summary>
		public const string DefaultTableName = "sm_lc_detail";
		
		/// <summary>
		/// 信用证明细Id
		/// </summary>
		public const string LcDetailId = "lc_detail_Id";
		/// <summary>
		/// BN_ constants qualify the column with the table name for SQL that joins tables; the
		/// plain constants name the DataTable columns.
		/// </summary>
		public const string BN_LcDetailId = "sm_lc_detail.lc_detail_Id";

		/// <summary>
		/// 信用证Id
		/// </summary>
		public const string LcId = "lc_id";
		public const string BN_LcId = "sm_lc_detail.lc_id";

		/// <summary>
		/// 信用证编号
		/// </summary>
		public const string LcNo = "lc_no";
		public const string BN_LcNo = "sm_lc_detail.lc_no";

		/// <summary>
		/// 销售单ID
		/// </summary>
		public const string SoId = "so_id";
		public const string BN_SoId = "sm_lc_detail.so_id";

		/// <summary>
		/// 订舱号
		/// </summary>
		public const string SoNo = "so_no";
		public const string BN_SoNo = "sm_lc_detail.so_no";

		/// <summary>
		/// 客户ID
		/// </summary>
		public const string CustId = "cust_id";
		public const string BN_CustId = "sm_lc_detail.cust_id";

		/// <summary>
		/// 客户名称
		/// </summary>
		public const string CustName = "cust_name";
		public const string BN_CustName = "sm_lc_detail.cust_name";

		/// <summary>
		/// 金额
		/// </summary>
		public const string Amount = "amount";
		public const string BN_Amount = "sm_lc_detail.amount";

		/// <summary>
		/// 备注
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "sm_lc_detail.remark";

		/// <summary>
		/// Has no summary. It is built as a string column in CDsSmLcDetail.
		/// </summary>
		public const string SoStatus = "so_status";
		public const string BN_SoStatus = "sm_lc_detail.so_status";

		/// <summary>
		/// 币种
		/// </summary>
		public const string Currency = "currency";
		public const string BN_Currency = "sm_lc_detail.currency";
	}
}
