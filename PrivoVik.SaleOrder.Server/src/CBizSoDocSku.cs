/*
 * Lets callers query and update records of a remote business type as DataSets without building
 * SOAP requests by hand. Each method resets the inherited proxy's parameters, adds its own
 * arguments under fixed names, calls Run with a "CBizSoDocSku::" label, TYPE_NAME and a numbered
 * key, and casts the reply Hashtable's "!ReturnValue" entry to DataSet. The numbering begins at
 * Update_1, so Select uses keys 2 to 4, SelectById 5 and 6, and SelectByField 7 and 8. Counting
 * overloads also unbox "totalRecords".
 */
using System.Collections;
using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizSoDocSku 的摘要说明。
	/// </summary>
	public class CBizSoDocSku : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// The type string handed to Run on every call; it points into the Socket namespace, not at
		/// this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoDocSku";
		#region Proxy class
		#region CBizSoDocSku
		/// <summary>Constructor</summary>
		public CBizSoDocSku() {}
		#endregion

		#region IBizBase methods
		#region Update
		public DataSet Update(DataSet ds)
		{
			// Parameters are cleared before adding, so that the request holds only ds.
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizSoDocSku::Update", TYPE_NAME, "Update_1");
			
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
			Hashtable ht = this.Run("CBizSoDocSku::Select", TYPE_NAME, "Select_2");
			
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
			Hashtable ht = this.Run("CBizSoDocSku::Select", TYPE_NAME, "Select_3");
				// The count is unboxed from the reply before the DataSet is read; a missing or
				// non-int entry throws and nothing is returned.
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
			// Columns go under "cols" and the condition under "criterias", the same condition name
			// the shorter overloads use.
			this.AddParameter("cols", cols);
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizSoDocSku::Select", TYPE_NAME, "Select_4");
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
			Hashtable ht = this.Run("CBizSoDocSku::SelectById", TYPE_NAME, "SelectById_5");
			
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
			// Named "cols" in this class, while SelectByField's column list is sent as "fields".
			this.AddParameter("cols", cols);
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizSoDocSku::SelectById", TYPE_NAME, "SelectById_6");
			
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region SelectByField
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoDocSku::SelectByField", TYPE_NAME, "SelectByField_7");
			
			return (DataSet)ht["!ReturnValue"];
		}
		/// <summary>
		/// Identical to the two-argument SelectByField except for the "fields" array and key
		/// SelectByField_8.
		/// </summary>
		public DataSet SelectByField(string[] fields,string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoDocSku::SelectByField", TYPE_NAME, "SelectByField_8");
			
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#endregion IBizBase methods
		#endregion
	}
}
