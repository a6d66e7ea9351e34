/*
 * Exposes lookups and an update for one business entity by loading arguments into the inherited
 * parameter list and invoking Run with TYPE_NAME. Results come back in a Hashtable: every method
 * reads the DataSet under "!ReturnValue", and two of the Select overloads also read a record count
 * under "totalRecords".
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

 namespace PrivoVik.Quotation.Server
{
	//业务实体代理类
	public class CBizTbFunctionType : CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Identifies the target type in all eight Run calls. It is a plain string and is not
		/// checked here against any class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Quotation.Socket.CBizTbFunctionType";
       #region 底层基本操作
		public DataSet Select(string criteriaString)
		{
			ClearParameters();//清除输入参数列表
			AddParameter("criteriaString",criteriaString);//为命令串参数赋值
			Hashtable outPut = Run("CBizTbFunctionType::Select",TYPE_NAME,"Select_1");

			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet Select(string criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			Hashtable outPut = Run("CBizTbFunctionType::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)outPut["totalRecords"];
			// The count is assigned before the return, so a failed unboxing of it throws before
			// the DataSet is read.
			return (DataSet)outPut["!ReturnValue"];
		}	
		public DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			Hashtable outPut = Run("CBizTbFunctionType::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizTbFunctionType::SelectById",TYPE_NAME,"SelectById_4");
			return (DataSet)outPut["!ReturnValue"];
		}
		/// <summary>
		/// The key SelectById_5 marks the variant that also sends fields, keeping it apart from
		/// SelectById_4 under the shared label.
		/// </summary>
		public DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizTbFunctionType::SelectById",TYPE_NAME,"SelectById_5");
			return (DataSet)outPut["!ReturnValue"];
		}
			
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizTbFunctionType::SelectByField",TYPE_NAME,"SelectByField_6");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizTbFunctionType::SelectByField",TYPE_NAME,"SelectByField_7");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			Hashtable outPut = Run("CBizTbFunctionType::Update",TYPE_NAME,"Update_8");
			// A "!ReturnValue" that is not a DataSet throws InvalidCastException here; a missing
			// one makes this return null.
			return (DataSet)outPut["!ReturnValue"];
		}
		#endregion
		
	}
}
