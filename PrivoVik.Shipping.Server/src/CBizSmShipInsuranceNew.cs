/*
 * Gives callers the IBizBase query and update operations for insurance records by forwarding each
 * call to a remote service through the CSoapClientProxy base. Each method empties the parameter
 * set, adds its arguments by name, and calls Run with a label, the TYPE_NAME constant and a key
 * such as "Select_2". The DataSet result, and for two Select overloads a record count, are then
 * read from the Hashtable that Run returns.
 */
using System;
using PrivoVik.Common;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;
using System.Data;
namespace PrivoVik.Shipping.Server{
public class CBizSmShipInsuranceNew :	CSoapClientProxy ,IBizBase
{
		public const  string	TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipInsuranceNew";
		#region IBizBase 成员

		// 查询  1
		public DataSet Select(String criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString",	criteriaString);
			// The key "Select_1" marks the one-argument overload, which asks for no count, so
			// "totalRecords" is not read here.
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  2
		public DataSet Select(String criteriaString, out Int32 totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString",	criteriaString);
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::Select", TYPE_NAME, "Select_2");
			// Unboxing to Int32 needs an exact boxed Int32: a null or missing entry throws
			// NullReferenceException, and a boxed long or string throws InvalidCastException.
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  3
		public DataSet Select(String[] cols, String criterias, out Int32 totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols",	cols);
			this.AddParameter("criterias",	criterias);
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::Select", TYPE_NAME, "Select_3");
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   4
		public DataSet SelectById(Object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue",	keyValue);
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   5
		public DataSet SelectById(String[] fields, Object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields",	fields);
			this.AddParameter("keyValue",	keyValue);
			// fields is passed as given, with no null or empty check on this side.
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   6
		public DataSet SelectByField(String fieldName, Object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName",	fieldName);
			this.AddParameter("fieldValue",	fieldValue);
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   7
		public DataSet SelectByField(String[] fields, String fieldName, Object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields",	fields);
			this.AddParameter("fieldName",	fieldName);
			this.AddParameter("fieldValue",	fieldValue);
			// Three parameters are staged for this call; each method begins with ClearParameters
			// before staging its own.
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 修改  8
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds",	ds);
			Hashtable returnValue = this.Run("CBizSmShipInsuranceNew::Update", TYPE_NAME, "Update_8");
			// A value under "!ReturnValue" that is not a DataSet makes this cast throw
			// InvalidCastException.
			return (DataSet) returnValue["!ReturnValue"];
		}

		#endregion
}
}
