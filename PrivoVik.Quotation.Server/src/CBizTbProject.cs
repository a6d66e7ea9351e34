/*
 * Turns each select or update call for one business entity into a Run invocation and returns the
 * DataSet it reports. Arguments travel only through the inherited parameter list, which each
 * method clears and refills in its own parameter order before calling Run. The three steps must
 * therefore stay in that sequence.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

 namespace PrivoVik.Quotation.Server
{
	//业务实体代理类
	public class CBizTbProject : CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Passed to Run by every method here. The first Run argument is a separate literal label
		/// that names this class and the method.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Quotation.Socket.CBizTbProject";
       #region 底层基本操作
		public DataSet Select(string criteriaString)
		{
			ClearParameters();//清除输入参数列表
			AddParameter("criteriaString",criteriaString);//为命令串参数赋值
			// Select_1 and Select_2 send the same single parameter under the same label, so only
			// this key tells them apart.
			Hashtable outPut = Run("CBizTbProject::Select",TYPE_NAME,"Select_1");

			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet Select(string criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			Hashtable outPut = Run("CBizTbProject::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}	
		public DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			Hashtable outPut = Run("CBizTbProject::Select",TYPE_NAME,"Select_3");
			// Throws if the count entry is missing or is not a boxed int.
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizTbProject::SelectById",TYPE_NAME,"SelectById_4");
			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizTbProject::SelectById",TYPE_NAME,"SelectById_5");
			return (DataSet)outPut["!ReturnValue"];
		}
			
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizTbProject::SelectByField",TYPE_NAME,"SelectByField_6");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		/// <summary>
		/// Sends fields, fieldName and fieldValue in that order. fieldValue is typed object, so a
		/// value-type argument is boxed.
		/// </summary>
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizTbProject::SelectByField",TYPE_NAME,"SelectByField_7");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			Hashtable outPut = Run("CBizTbProject::Update",TYPE_NAME,"Update_8");
			return (DataSet)outPut["!ReturnValue"];
		}
		#endregion
		
	}
}
