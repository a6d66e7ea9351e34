/*
 * Sends delete requests by group id through the inherited Run, using the same order as the other
 * proxies: ClearParameters, AddParameter, Run. Neither method returns anything to its caller.
 */
using System.Collections;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Product.Common;
namespace PrivoVik.Product.Server
{
	/// <summary>
	///类名:CBizGroupOp
	///类 Id:新品查询目录树的业务类
	///创建时间：2007年11月6日
	/// </summary>
	public class CBizGroupOp:CSoapClientProxy,IBizGroupOp
	{
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizGroupOp";
       		#region _product_skuGroup_deleteskukind
		/// <summary>
		/// Both deletes send the id under the same "groupId" key; only the label and the method key
		/// differ between them.
		/// </summary>
		public void DeleteSkuKindGroup(string groupId)
		{
			this.ClearParameters();
			this.AddParameter("groupId", groupId);
			Hashtable outParameter=this.Run("CBizGroupOp::DeleteSkuKindGroup", TYPE_NAME, "DeleteSkuKindGroup_1");
		}
		#endregion
		#region _product_skuGroup_deletehsdata
		/// <summary>
		///删除分类组
		/// </summary>
		/// <param name="groupId"></param>
		public void DeleteHsDataGroup(string groupId)
		{
			this.ClearParameters();
			this.AddParameter("groupId", groupId);
			Hashtable outParameter=this.Run("CBizGroupOp::DeleteHsDataGroup", TYPE_NAME, "DeleteHsDataGroup_2");
		}
        #endregion
	}
} 
