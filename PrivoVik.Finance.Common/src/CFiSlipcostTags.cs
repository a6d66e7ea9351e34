/**************************************
 * 类名称：CFiSlipcostTags
 * 建立时间：2005/8/24
 * 版    本：1.0
 * 功能描述：表fi_slipcost的列名、参照名、表名标签常量定义。
 * ************************************/
using PrivoVik.Common;
namespace PrivoVik.Finance.Common
{
	#region CFiSlipcostTags
	//====================================================
	// 供财务作业使用的标签常量的类
	//====================================================


	/// <summary>
	/// 表fi_slipcost的列名、参照和表名标签常量定义类
	/// </summary>    
	public sealed class CFiSlipcostTags
	{

		/// <summary>
		/// 列名：费用明细代号
		/// </summary>
		public const string CostId = "cost_id"; 
		/// <summary>
		/// 带表名的列名：费用明细代号
		/// </summary>
		public const  string BN_CostId = "fi_slipcost.cost_id"; 

		/// <summary>
		/// 列名：解入单序号
		/// </summary>
		public const string SlipId = "slip_id"; 
		/// <summary>
		/// 带表名的列名：解入单序号
		/// </summary>
		public const  string BN_SlipId = "fi_slipcost.slip_id"; 

		/// <summary>
		/// 列名：费用代号
		/// </summary>
		public const string CostnameId = "costname_id"; 
		/// <summary>
		/// 带表名的列名：费用代号
		/// </summary>
		public const  string BN_CostnameId = "fi_slipcost.costname_id"; 

		/// <summary>
		/// 列名：币别
		/// </summary>
		public const string Currency = "currency"; 
		/// <summary>
		/// 带表名的列名：币别
		/// </summary>
		public const  string BN_Currency = "fi_slipcost.currency"; 

		/// <summary>
		/// 列名：金额
		/// </summary>
		public const string Amount = "amount"; 
		/// <summary>
		/// 带表名的列名：金额
		/// </summary>
		public const  string BN_Amount = "fi_slipcost.amount"; 

		/// <summary>
		/// 列名：汇率
		/// </summary>
		public const string Chgrate = "chgrate"; 
		/// <summary>
		/// 带表名的列名：汇率
		/// </summary>
		public const  string BN_Chgrate = "fi_slipcost.chgrate"; 

		/// <summary>
		/// 列名：本位币币种
		/// </summary>
		public const string LocalCurrency = "local_currency"; 
		/// <summary>
		/// 带表名的列名：本位币币种
		/// </summary>
		public const  string BN_LocalCurrency = "fi_slipcost.local_currency"; 

		/// <summary>
		/// 列名：本位币金额
		/// </summary>
		public const string LocalAmount = "local_amount"; 
		/// <summary>
		/// 带表名的列名：本位币金额
		/// </summary>
		public const  string BN_LocalAmount = "fi_slipcost.local_amount"; 

		/// <summary>
		/// 列名：附注说明
		/// </summary>
		public const string Remark = "remark"; 
		/// <summary>
		/// 带表名的列名：附注说明
		/// </summary>
		public const  string BN_Remark = "fi_slipcost.remark"; 

		/// <summary>
		/// 表名定义：fi_slipcost
		/// </summary>
		public const string DefaultTableName = "fi_slipcost";
		/// <summary>
		/// 构造函数 
		/// </summary>
		 
		public CFiSlipcostTags()
		{
		}
	}// end of CFiSlipcostTags
	#endregion  // end of CFiSlipcostTags
}
