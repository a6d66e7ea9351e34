using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Server
{
	/// <summary>
	/// Proxy for finance reporting queries. Each one returns the service's DataSet directly.
	/// </summary>
	public class CBizFiQuery:CSoapClientProxy ,IBizFiQuery
	{
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiQuery";
		#region IBizFiQuery 成员

		public DataSet SaleOrderSKQK(string fitler)
		{
			this.ClearParameters();
			// The parameter name must be spelled exactly as the service expects, since arguments
			// are matched by name.
			this.AddParameter("fitler",fitler);
			Hashtable returnHash=base.Run("CBizFiQuery::SaleOrderSKQK",TYPE_NAME,"SaleOrderSKQK_1");
			return (DataSet)returnHash["!ReturnValue"];
		}

		public DataSet SaleOrderFYQK(string saleOrderNo)
		{
			this.ClearParameters();
			this.AddParameter("saleOrderNo",saleOrderNo);
			Hashtable returnHash=base.Run("CBizFiQuery::SaleOrderFYQK",TYPE_NAME,"SaleOrderFYQK_2");
			return (DataSet)returnHash["!ReturnValue"];
		}

		public DataSet FiQueryByType(string filter,string type)
		{
			this.ClearParameters();
			this.AddParameter("filter",filter);
			this.AddParameter("type",type);
			// Both filter and type go to one remote method. The service interprets type.
			Hashtable returnHash=base.Run("CBizFiQuery::FiQueryByType",TYPE_NAME,"FiQueryByType_3");
			return (DataSet)returnHash["!ReturnValue"];
		}

		#endregion
	}
}
