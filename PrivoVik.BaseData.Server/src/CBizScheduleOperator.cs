/*
 * Schedule operations are forwarded to a remote service through the CSoapClientProxy base. Each
 * method clears the proxy's stored parameters, adds its arguments by name, and calls Run with a
 * "CBizScheduleOperator::" label, TYPE_NAME and a key numbered 1 to 5. Methods that return a
 * DataSet read it from the reply Hashtable under "!ReturnValue", and the void ones discard the
 * reply.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizScheduleOperator :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizScheduleOperator 
    { 
		/// <summary>
		/// Given to Run by all five methods below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizScheduleOperator";

		// Methods 
		public System.Data.DataSet SearchSchedule(string filter)
		{		
			this.ClearParameters();
			this.AddParameter("filter", filter);
			System.Collections.Hashtable ht = this.Run("CBizScheduleOperator::SearchSchedule", TYPE_NAME, "SearchSchedule_1");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public void DeleteSchedule(string scheduleId)
		{		
			this.ClearParameters();
			this.AddParameter("scheduleId", scheduleId);
			this.Run("CBizScheduleOperator::DeleteSchedule", TYPE_NAME, "DeleteSchedule_2");
		}

		public System.Data.DataSet GetPopSchedule()
		{		
			// No parameters are added, but the clear still matters: without it, values left by an
			// earlier call on this proxy would reach Run.
			this.ClearParameters();
			System.Collections.Hashtable ht = this.Run("CBizScheduleOperator::GetPopSchedule", TYPE_NAME, "GetPopSchedule_3");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public void DespiteSchedule(string scheduleId, int minute)
		{		
			this.ClearParameters();
			this.AddParameter("scheduleId", scheduleId);
			// The int minute is added as a boxed value under "minute", next to "scheduleId".
			this.AddParameter("minute", minute);
			this.Run("CBizScheduleOperator::DespiteSchedule", TYPE_NAME, "DespiteSchedule_4");
		}

		public System.Data.DataSet BatchCopySchedule(string scheduleId, string userId)
		{		
			this.ClearParameters();
			this.AddParameter("scheduleId", scheduleId);
			this.AddParameter("userId", userId);
			System.Collections.Hashtable ht = this.Run("CBizScheduleOperator::BatchCopySchedule", TYPE_NAME, "BatchCopySchedule_5");

			// If "!ReturnValue" is missing, this returns null instead of throwing.
			return (System.Data.DataSet)ht["!ReturnValue"];
		}

	}
}
