/*
 * Forwards two calls to a remote operator type through the inherited SOAP proxy. Each call clears
 * the parameters, adds its one argument by name, calls Run with TYPE_NAME and a numbered key, and
 * returns the reply's "!ReturnValue" entry as a DataSet.
 */
using System.Collections;
using System.Data; 
using PrivoVik.WebService.Proxy;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizRpAllocationEventOperator 的摘要说明。
	/// </summary>

	public class CBizRpAllocationEventOperator : CSoapClientProxy, IBizRpAllocationEventOperator
	{
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizRpAllocationEventOperator";
		#region Proxy class
		#region SearchWONo
		/// <summary>
		/// 检索工单号
		/// </summary>
		/// <param name="filter">过滤条件</param>
		/// <returns>工单号集合</returns>
		public DataSet SearchWONo(string filter)
		{
			this.ClearParameters();
			// The filter string is sent unchanged; no parsing or escaping happens here.
			this.AddParameter("filter", filter);
			Hashtable ht = this.Run("CBizRpAllocationEventOperator::SearchWONo", TYPE_NAME, "SearchWONo_1"	);
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region Update
		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="ds">更新的数据</param>
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Keyed Update_2 here, unlike the Update_8 used by the table proxies in this
			// namespace.
			Hashtable ht = this.Run("CBizRpAllocationEventOperator::Update", TYPE_NAME, "Update_2"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public CBizRpAllocationEventOperator()
		{
		}
		#endregion Constructor
		#endregion
	}
}
