/*
 * Sends record queries and dataset updates for one remote business type to the server through the
 * inherited SOAP proxy, and hands back whatever DataSet the reply carries. Every method runs the
 * same three steps in order: clear the proxy's parameters, add its own arguments under fixed
 * names, then call Run with a label, TYPE_NAME and a numbered key. The reply is a Hashtable whose
 * "!ReturnValue" entry is cast to DataSet, and the counting Select overloads also unbox its
 * "totalRecords" entry. Nothing is validated or transformed locally.
 */
using System.Collections;
using System.Data; 
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizRpAllocationEvent 的摘要说明。
	/// </summary>

	public class CBizRpAllocationEvent : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Second argument of every Run call in this class; it names a type under the Socket
		/// namespace, not this Server class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizRpAllocationEvent";
		#region Proxy class
		#region Select
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="criteriaString">查询数据条件。sql语句的查询条件字句（不含'where'词语）。</param>
		/// <returns>返回数据集</returns>
		public DataSet Select(string criteriaString)
		{
			// Parameters are cleared before any are added, so the request built below carries only
			// this call's arguments.
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			// All three Select overloads share this label; the numbered key, Select_1 to Select_3,
			// is the only Run argument that tells them apart.
			Hashtable ht = this.Run("CBizRpAllocationEvent::Select", TYPE_NAME, "Select_1"	);
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="criteriaString">查询数据条件。sql语句的查询条件字句（不含'where'词语）。</param>
		///<param name="totalRecords">总记录数。</param>
		/// <returns>返回数据集</returns>
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable ht = this.Run("CBizRpAllocationEvent::Select", TYPE_NAME, "Select_2"	);
				// Unboxing throws if "totalRecords" is missing or is not an int, and then the
				// DataSet is never returned.
				totalRecords = (int)ht["totalRecords"];
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="cols">返回的列字段</param>
		/// <param name="criterias">查询数据条件。sql语句的查询条件字句（不含'where'词语）。</param>
		///<param name="totalRecords">总记录数</param>
		/// <returns>返回数据集</returns>
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			// This overload sends "criterias" rather than "criteriaString", so the parameter names
			// differ between overloads of the same method.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizRpAllocationEvent::Select", TYPE_NAME, "Select_3"	);
				totalRecords = (int)ht["totalRecords"];
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region SelectById
		/// <summary>
		/// 按照主键查询记录
		/// </summary>
		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizRpAllocationEvent::SelectById", TYPE_NAME, "SelectById_4"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// 按照主键查询记录
		/// </summary>
		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizRpAllocationEvent::SelectById", TYPE_NAME, "SelectById_5"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region SelectByField
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizRpAllocationEvent::SelectByField", TYPE_NAME, "SelectByField_6"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		public DataSet SelectByField(string[] fields,string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizRpAllocationEvent::SelectByField", TYPE_NAME, "SelectByField_7"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region Update
		/// <summary>
		/// A missing "!ReturnValue" entry casts to null, while a value of another type throws
		/// InvalidCastException; the caller gets the reply's DataSet, not ds.
		/// </summary>
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizRpAllocationEvent::Update", TYPE_NAME, "Update_8"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public CBizRpAllocationEvent()
		{
		}
		#endregion Constructor
		#endregion
	}
}
