/*
 * Sends queries and updates for one business entity through the inherited Run call and returns the
 * resulting DataSet. Every method clears the inherited parameter list, adds its arguments under
 * fixed names, and calls Run with a label, TYPE_NAME and a numbered key from Select_1 to Update_8.
 * It then casts the entries it needs from the returned Hashtable.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

 namespace PrivoVik.Quotation.Server
{
	//业务实体代理类
	public class CBizBsSpecmodelDetail : CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Sent as the type argument of every Run call here; the label strings and overload keys
		/// are separate literals and are not derived from it.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Quotation.Socket.CBizBsSpecmodelDetail";
       #region 底层基本操作
		public DataSet Select(string criteriaString)
		{
			ClearParameters();//清除输入参数列表
			AddParameter("criteriaString",criteriaString);//为命令串参数赋值
			Hashtable outPut = Run("CBizBsSpecmodelDetail::Select",TYPE_NAME,"Select_1");

			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet Select(string criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::Select",TYPE_NAME,"Select_2");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}	
		/// <summary>
		/// Like Select_2 but also sends cols. The out count and the DataSet are both read from the
		/// same result table, so both outputs come from one Run call.
		/// </summary>
		public DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::SelectById",TYPE_NAME,"SelectById_4");
			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::SelectById",TYPE_NAME,"SelectById_5");
			return (DataSet)outPut["!ReturnValue"];
		}
			
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::SelectByField",TYPE_NAME,"SelectByField_6");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::SelectByField",TYPE_NAME,"SelectByField_7");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			// The returned DataSet is taken from Run's result under "!ReturnValue", not from ds,
			// and is null when that entry is missing.
			AddParameter("ds",ds);
			Hashtable outPut = Run("CBizBsSpecmodelDetail::Update",TYPE_NAME,"Update_8");
			return (DataSet)outPut["!ReturnValue"];
		}
		#endregion
		
	}
}
