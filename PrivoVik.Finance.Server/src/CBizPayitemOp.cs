/*
 * Forwards Payitem actions to the remote side: searching, confirming and cancelling confirmation,
 * paying and cancelling payment, deleting, loading one record, saving, and fetching purchase print
 * data. Each method clears the instance's parameters and adds its arguments by name. It then calls
 * Run with a "CBizPayitemOp::" label, TYPE_NAME and a key numbered 1 to 9, and reads
 * "!ReturnValue" in every method except SaveData.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Server
{
	public class CBizPayitemOp:CSoapClientProxy ,IBizPayitemOp
	{
		/// <summary>
		/// Second argument of every Run call in this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizPayitemOp";
		#region IBizPayitemOp 成员

		public DataSet SearchPayList(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable returnHash = base.Run("CBizPayitemOp::SearchPayList", TYPE_NAME, "SearchPayList_1");
			return (DataSet) returnHash["!ReturnValue"];
		}

		public bool Confirm(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable returnHash = base.Run("CBizPayitemOp::Confirm", TYPE_NAME, "Confirm_2");
			// The five bool methods unbox "!ReturnValue" with (bool), so a null or missing result
			// throws instead of meaning false.
			return (bool) returnHash["!ReturnValue"];
		}

		public bool CancelConfirm(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable returnHash = base.Run("CBizPayitemOp::CancelConfirm", TYPE_NAME, "CancelConfirm_3");
			return (bool) returnHash["!ReturnValue"];
		}

		public bool Payment(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable returnHash = base.Run("CBizPayitemOp::Payment", TYPE_NAME, "Payment_4");
			return (bool) returnHash["!ReturnValue"];
		}

		public bool CancelPayment(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable returnHash = base.Run("CBizPayitemOp::CancelPayment", TYPE_NAME, "CancelPayment_5");
			return (bool) returnHash["!ReturnValue"];
		}

		public bool DeletePayitem(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable returnHash = base.Run("CBizPayitemOp::DeletePayitem", TYPE_NAME, "DeletePayitem_6");
			return (bool) returnHash["!ReturnValue"];
		}

		public DataSet SelectPayById(string payId)
		{
			this.ClearParameters();
			this.AddParameter("payId", payId);
			Hashtable returnHash = base.Run("CBizPayitemOp::SelectPayById", TYPE_NAME, "SelectPayById_7");
			// The id is sent as the single parameter "payId", and the DataSet cast lets a null
			// result through as null.
			return (DataSet) returnHash["!ReturnValue"];
		}

		public void SaveData(DataSet dsPayitem, DataSet dsPayitemDetail)
		{
			this.ClearParameters();
			this.AddParameter("dsPayitem", dsPayitem);
		this.AddParameter("dsPayitemDetail", dsPayitemDetail);
			// Both DataSets go in one call, under "dsPayitem" and "dsPayitemDetail"; nothing is
			// read from the returned table, so only an exception raised by Run reaches the caller.
			Hashtable returnHash = base.Run("CBizPayitemOp::SaveData", TYPE_NAME, "SaveData_8");
			return;
		}

		public DataSet GetPurchasePrintData(string poId)
		{
			this.ClearParameters();
			this.AddParameter("poId", poId);
			Hashtable returnHash = base.Run("CBizPayitemOp::GetPurchasePrintData", TYPE_NAME, "GetPurchasePrintData_9");
			// Key "GetPurchasePrintData_9" ends the numbering that starts at "SearchPayList_1".
			return (DataSet) returnHash["!ReturnValue"];
		}

		#endregion

	}
}
