/*
 * Forwards record queries and dataset updates for one remote business type to the server over the
 * inherited SOAP proxy. A call clears the parameter list, adds its arguments under literal names,
 * and invokes Run with a "CBizSoDocSkuRemittance::" label, TYPE_NAME and a key. It then casts the
 * reply's "!ReturnValue" entry to DataSet and, for the counting Select overloads, unboxes
 * "totalRecords". Keys start at Update_1 and continue through Select_2 to SelectByField_8 in
 * declaration order. Arguments are passed on unchanged.
 */
using System.Collections;
using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizSoDocSkuRemittance 的摘要说明。
	/// </summary>
	public class CBizSoDocSkuRemittance : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Every Run call here passes this string as its type argument; it names a Socket-namespace
		/// type.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoDocSkuRemittance";
		#region Proxy class
		#region CBizSoDocSkuRemittance
		/// <summary>Constructor</summary>
		public CBizSoDocSkuRemittance() {}
		#endregion

		#region IBizBase methods
		#region Update
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			// Returns the reply's DataSet rather than ds; with no "!ReturnValue" entry the result
			// is null, and a value of another type throws InvalidCastException.
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::Update", TYPE_NAME, "Update_1");
			
			return (DataSet)ht["!ReturnValue"];
		}		
		#endregion

		#region Select
		/// <summary>
		/// Select data
		/// </summary>
		/// <param name="criterias">criterias</param>
		/// <returns>dataset</returns>
		public DataSet Select(string criterias)
		{
			this.ClearParameters();
			this.AddParameter("criterias", criterias);
			// The criterias string is sent verbatim under "criterias"; nothing here checks or
			// escapes it.
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::Select", TYPE_NAME, "Select_2");
			
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// Select data
		/// </summary>
		/// <param name="criterias">criterias</param>
		/// <param name="totalRecords">totalRecords</param>
		/// <returns>dataset</returns>
		public DataSet Select(string criterias, out int totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::Select", TYPE_NAME, "Select_3");
				// If the reply lacks "totalRecords", unboxing null throws NullReferenceException
				// before the DataSet is returned.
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
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			// Shares the "CBizSoDocSkuRemittance::Select" label with the other overloads; Select_4
			// is the key that differs.
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::Select", TYPE_NAME, "Select_4");
				totalRecords = (int)ht["totalRecords"];
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region SelectById
		/// <summary>
		/// Select data
		/// </summary>
		/// <param name="keyValue">keyValue</param>
		/// <returns>dataset</returns>
		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::SelectById", TYPE_NAME, "SelectById_5");
			
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// Select data
		/// </summary>
		/// <param name="cols">cols</param>
		/// <param name="keyValue">keyValue</param>
		/// <returns>dataset</returns>
		public DataSet SelectById(string[] cols, object keyValue)
		{
			this.ClearParameters();
			// The column array goes under "cols"; the SelectByField overload below names its array
			// "fields" instead.
			this.AddParameter("cols", cols);
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::SelectById", TYPE_NAME, "SelectById_6");
			
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region SelectByField
		/// <summary>
		/// Sends fieldName and fieldValue unchanged under key SelectByField_7.
		/// </summary>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::SelectByField", TYPE_NAME, "SelectByField_7");
			
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// Adds the "fields" array and uses key SelectByField_8; otherwise the same as the overload
		/// above.
		/// </summary>
		public DataSet SelectByField(string[] fields,string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoDocSkuRemittance::SelectByField", TYPE_NAME, "SelectByField_8");
			
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#endregion IBizBase methods
		#endregion
	}
}
