/*
 * Forwards CBizReceMoneyOp calls to the remote side: each method clears the instance's parameters,
 * adds its arguments by name and calls Run with a label, TYPE_NAME and a key numbered 1 to 3.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Server
{
	public class CBizReceMoneyOp:CSoapClientProxy ,IBizReceMoneyOp
	{
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizReceMoneyOp";
		#region IBizReceMoneyOp 成员

		public DataSet SearchReceList(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters",filters);
			Hashtable returnHash = base.Run("CBizReceMoneyOp::SearchReceList",TYPE_NAME,"SearchReceList_1");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public DataSet SelectReceById(string ReceId)
		{
			this.ClearParameters();
			this.AddParameter("ReceId",ReceId);
			Hashtable returnHash = base.Run("CBizReceMoneyOp::SelectReceById",TYPE_NAME,"SelectReceById_2");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public void SaveData(DataSet dsRece, DataSet dsReceItem)
		{
			this.ClearParameters();
			this.AddParameter("dsRece",dsRece);
			this.AddParameter("dsReceItem",dsReceItem);
			// The two DataSets travel together in one call; nothing is read back, so the caller
			// learns of a failure only through an exception from Run.
			Hashtable returnHash = base.Run("CBizReceMoneyOp::SaveData",TYPE_NAME,"SaveData_3");
			return;
		}

		#endregion

	}
}
