/*
 * Task operations are sent to a remote service via the CSoapClientProxy base. Each method clears
 * the proxy's parameter list, adds its named arguments, calls Run with a "CBizTaskOperator::"
 * label, TYPE_NAME and a key numbered 1 to 4, and reads a DataSet result from "!ReturnValue" when
 * it returns one.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizTaskOperator :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizTaskOperator 
    { 
		/// <summary>
		/// Passed to Run as its second argument in each method.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizTaskOperator";

		// Methods 
		public System.Data.DataSet SearchTask(string filter)
		{		
			this.ClearParameters();
			this.AddParameter("filter", filter);
			System.Collections.Hashtable ht = this.Run("CBizTaskOperator::SearchTask", TYPE_NAME, "SearchTask_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public System.Data.DataSet GetTaskById(string taskId)
		{		
			this.ClearParameters();
			this.AddParameter("taskId", taskId);
			System.Collections.Hashtable ht = this.Run("CBizTaskOperator::GetTaskById", TYPE_NAME, "GetTaskById_2");

			// A reply without "!ReturnValue" yields null here.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public void SaveTask(System.Data.DataSet dsTask)
		{		
			this.ClearParameters();
			this.AddParameter("dsTask", dsTask);
			// The reply is ignored, so nothing the remote side returns reaches the caller.
			this.Run("CBizTaskOperator::SaveTask", TYPE_NAME, "SaveTask_3");
		}

		public void DeleteTask(string taskId)
		{		
			this.ClearParameters();
			this.AddParameter("taskId", taskId);
			this.Run("CBizTaskOperator::DeleteTask", TYPE_NAME, "DeleteTask_4");
		}

	}
}
