/*
 * Proxies a remote business type, TYPE_NAME, for record queries and dataset updates through the
 * inherited SOAP client, and returns whatever DataSet the reply holds. Every method clears the
 * proxy parameters, adds its arguments by literal name, and calls Run with a "CBizSoDocOther::"
 * label, TYPE_NAME and a numbered key. Here the numbering starts with Update_1 and runs through
 * Select_2 to Select_4, SelectById_5 and _6, and SelectByField_7 and _8, unlike the proxies that
 * end with Update_8.
 */
using System.Collections;
using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizSoDocOther 的摘要说明。
	/// </summary>
	public class CBizSoDocOther : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Passed as the type argument of each Run call; its text names a Socket-namespace type.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoDocOther";
		#region Proxy class
		#region CBizSoDocOther
		/// <summary>Constructor</summary>
		public CBizSoDocOther() {}
		#endregion

		#region IBizBase methods
		#region Update
		/// <summary>
		/// The reply's "!ReturnValue" is returned, not ds; a missing entry casts to null.
		/// </summary>
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizSoDocOther::Update", TYPE_NAME, "Update_1");
			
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
			// Every Select overload in this class sends the condition under "criterias", not
			// "criteriaString".
			this.ClearParameters();
			this.AddParameter("criterias", criterias);
			Hashtable ht = this.Run("CBizSoDocOther::Select", TYPE_NAME, "Select_2");
			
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
			Hashtable ht = this.Run("CBizSoDocOther::Select", TYPE_NAME, "Select_3");
				// Unboxing a missing "totalRecords" entry throws NullReferenceException, so no
				// DataSet is returned in that case.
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
			// Select_4 is the only Run argument that sets this overload apart from the other two
			// Select calls.
			Hashtable ht = this.Run("CBizSoDocOther::Select", TYPE_NAME, "Select_4");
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
			Hashtable ht = this.Run("CBizSoDocOther::SelectById", TYPE_NAME, "SelectById_5");
			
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
			// The column list is sent as "cols" here, where SelectByField uses the name "fields".
			this.AddParameter("cols", cols);
			this.AddParameter("keyValue", keyValue);
			Hashtable ht = this.Run("CBizSoDocOther::SelectById", TYPE_NAME, "SelectById_6");
			
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region SelectByField
		/// <summary>
		/// Sends fieldName and fieldValue as given under key SelectByField_7; neither is checked.
		/// </summary>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoDocOther::SelectByField", TYPE_NAME, "SelectByField_7");
			
			return (DataSet)ht["!ReturnValue"];
		}
		public DataSet SelectByField(string[] fields,string fieldName, object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields", fields);
			this.AddParameter("fieldName", fieldName);
			this.AddParameter("fieldValue", fieldValue);
			Hashtable ht = this.Run("CBizSoDocOther::SelectByField", TYPE_NAME, "SelectByField_8");
			
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#endregion IBizBase methods
		#endregion
	}
}
