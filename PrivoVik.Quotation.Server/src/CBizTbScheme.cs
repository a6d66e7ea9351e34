/*
 * Sends one business entity's queries and updates through the inherited Run method and hands back
 * the DataSet from its result. Each method clears the parameter list, adds its arguments by name,
 * and calls Run with a label, TYPE_NAME and an overload key numbered 1 to 8. It then casts the
 * result entries it needs.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

 namespace PrivoVik.Quotation.Server
{
	//业务实体代理类
	public class CBizTbScheme : CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Type name; all eight Run calls in this class send it unchanged.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Quotation.Socket.CBizTbScheme";
       #region 底层基本操作
		public DataSet Select(string criteriaString)
		{
			ClearParameters();//清除输入参数列表
			AddParameter("criteriaString",criteriaString);//为命令串参数赋值
			Hashtable outPut = Run("CBizTbScheme::Select",TYPE_NAME,"Select_1");

			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet Select(string criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			Hashtable outPut = Run("CBizTbScheme::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}	
		/// <summary>
		/// Adds cols and criterias, then reads both the count and the DataSet from one Run result,
		/// so the two outputs always belong to the same call.
		/// </summary>
		public DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			Hashtable outPut = Run("CBizTbScheme::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizTbScheme::SelectById",TYPE_NAME,"SelectById_4");
			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizTbScheme::SelectById",TYPE_NAME,"SelectById_5");
			return (DataSet)outPut["!ReturnValue"];
		}
			
		/// <summary>
		/// Sends one field name and value pair. The fields overload below adds a column list and
		/// uses the key SelectByField_7.
		/// </summary>
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizTbScheme::SelectByField",TYPE_NAME,"SelectByField_6");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizTbScheme::SelectByField",TYPE_NAME,"SelectByField_7");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			// Sends the whole DataSet as one parameter and returns the DataSet from the result
			// table rather than ds.
			Hashtable outPut = Run("CBizTbScheme::Update",TYPE_NAME,"Update_8");
			return (DataSet)outPut["!ReturnValue"];
		}
		#endregion
		
	}
}
