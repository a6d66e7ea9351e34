/*
 * Forwards select and update calls for one business entity through the Run method inherited from
 * CSoapClientProxy, and hands back the DataSet found in Run's result. Each of the eight methods
 * follows the same three steps: ClearParameters, one AddParameter per argument, then Run with a
 * label, TYPE_NAME and an overload key. Results are then read from the Hashtable that Run returns.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

 namespace PrivoVik.Quotation.Server
{
	//业务实体代理类
	public class CBizBsSpecmodel : CSoapClientProxy ,IBizBase
	{
		/// <summary>
		/// Type name sent as the second Run argument by all eight methods below, so editing it
		/// changes the target of every call at once.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Quotation.Socket.CBizBsSpecmodel";
       #region 底层基本操作
		public DataSet Select(string criteriaString)
		{
			ClearParameters();//清除输入参数列表
			AddParameter("criteriaString",criteriaString);//为命令串参数赋值
			// Run receives no argument values itself, so they reach it only through the
			// AddParameter calls above. The key Select_1 is what separates this call from
			// Select_2, which sends the same parameter under the same label.
			Hashtable outPut = Run("CBizBsSpecmodel::Select",TYPE_NAME,"Select_1");

			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet Select(string criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",criteriaString);
			Hashtable outPut = Run("CBizBsSpecmodel::Select",TYPE_NAME,"Select_2");
			// If "totalRecords" is absent, the Hashtable indexer yields null and the unboxing cast
			// throws, as it also does for any value that is not a boxed int.
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}	
		public DataSet Select(string[] cols,string criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter("cols",cols);
			AddParameter("criterias",criterias);
			Hashtable outPut = Run("CBizBsSpecmodel::Select",TYPE_NAME,"Select_3");
			totalRecords = (int)outPut["totalRecords"];
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectById(object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizBsSpecmodel::SelectById",TYPE_NAME,"SelectById_4");
			return (DataSet)outPut["!ReturnValue"];
		}
		public DataSet SelectById(string[] fields, object keyValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("keyValue",keyValue);
			Hashtable outPut = Run("CBizBsSpecmodel::SelectById",TYPE_NAME,"SelectById_5");
			return (DataSet)outPut["!ReturnValue"];
		}
			
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizBsSpecmodel::SelectByField",TYPE_NAME,"SelectByField_6");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",fields);
			AddParameter("fieldName",fieldName);
			AddParameter("fieldValue",fieldValue);
			Hashtable outPut = Run("CBizBsSpecmodel::SelectByField",TYPE_NAME,"SelectByField_7");
			return (DataSet)outPut["!ReturnValue"];
		}
		
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",ds);
			Hashtable outPut = Run("CBizBsSpecmodel::Update",TYPE_NAME,"Update_8");
			return (DataSet)outPut["!ReturnValue"];
		}
		#endregion
		
	}
}
