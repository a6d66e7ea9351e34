/*
 * Gives callers a DataSet-based way to query and update records of the remote type named in
 * TYPE_NAME. Each method clears the inherited proxy's parameters, adds its arguments under literal
 * names, runs the call with a "CBizSoForecast::" label, TYPE_NAME and a key from Select_1 to
 * Update_8, and casts the reply's "!ReturnValue" entry to DataSet. Overloads with an out count
 * read "totalRecords" from the same reply Hashtable.
 */
using System.Collections;
using System.Data; 
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizSoForecast 的摘要说明。
	/// </summary>

	public class CBizSoForecast : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Used only as Run's type argument; the string names a type in the Socket namespace.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoForecast";
		#region Proxy class
		#region Select
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="criteriaString">查询数据条件。sql语句的查询条件字句（不含'where'词语）。</param>
		/// <returns>返回数据集</returns>
		public DataSet Select(string criteriaString)
		{
			// Clearing first keeps arguments added by an earlier call on this instance out of this
			// request.
			this.ClearParameters();
			this.AddParameter("criteriaString", criteriaString);
			Hashtable ht = this.Run("CBizSoForecast::Select", TYPE_NAME, "Select_1"	);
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
			Hashtable ht = this.Run("CBizSoForecast::Select", TYPE_NAME, "Select_2"	);
				// A missing "totalRecords" unboxes null and throws; a value that is not an int
				// throws InvalidCastException.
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
			// Unlike Select_1 and Select_2, this overload names its condition "criterias" and adds
			// the "cols" list.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizSoForecast::Select", TYPE_NAME, "Select_3"	);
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
			// keyValue is sent as an object of any type, with no type check made here.
			Hashtable ht = this.Run("CBizSoForecast::SelectById", TYPE_NAME, "SelectById_4"	);
				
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
			Hashtable ht = this.Run("CBizSoForecast::SelectById", TYPE_NAME, "SelectById_5"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region SelectByField
		/// <summary>
		/// Both arguments go out unchanged under "fieldName" and "fieldValue", keyed
		/// SelectByField_6.
		/// </summary>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoForecast::SelectByField", TYPE_NAME, "SelectByField_6"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// Same request as above plus the "fields" array, under key SelectByField_7.
		/// </summary>
		public DataSet SelectByField(string[] fields,string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoForecast::SelectByField", TYPE_NAME, "SelectByField_7"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region Update
		/// <summary>
		/// The DataSet returned comes from the reply, not ds; a reply without "!ReturnValue" yields
		/// null.
		/// </summary>
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizSoForecast::Update", TYPE_NAME, "Update_8"	);
				
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public CBizSoForecast()
		{
		}
		#endregion Constructor
		#endregion
	}
}
