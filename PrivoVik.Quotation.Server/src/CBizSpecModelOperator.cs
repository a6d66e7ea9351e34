/*
 * Passes a filter string to two searches through the inherited Run call and returns each result as
 * a DataSet. It uses the same clear, add, Run sequence as the entity proxies but implements
 * IBizSpecModelOperator instead of IBizBase.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;
using PrivoVik.Quotation.Common;
 namespace  PrivoVik.Quotation.Server
{
	//业务实体代理类
	public class CBizSpecModelOperator : CSoapClientProxy , IBizSpecModelOperator
	{
		public const string TYPE_NAME = "PrivoVik.Quotation.Socket.CBizSpecModelOperator";
		 
		 /// <summary>
		/// 获取型谱部件，用来在型谱图中显示
		/// </summary>
		public DataSet SearchSpecModelList(string filters)
		{
			ClearParameters();
			AddParameter("filters",filters);
			Hashtable outPut = Run("CBizSpecModelOperator::SearchSpecModelList",TYPE_NAME,"SearchSpecModelList_1");

			return (DataSet)outPut["!ReturnValue"];

		}
		
		/// <summary>
		///  获取型谱部件，用来在型谱图中显示
		/// </summary>
		public DataSet SearchSpecModel(string filters)
		{
			ClearParameters();
			AddParameter("filters",filters);
			// Differs from SearchSpecModelList only in its label and key; filters is sent
			// unchanged.
			Hashtable outPut = Run("CBizSpecModelOperator::SearchSpecModel",TYPE_NAME,"SearchSpecModel_2");

			return (DataSet)outPut["!ReturnValue"];

		}
		
	}
}
