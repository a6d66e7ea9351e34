/*
 * Proxies the eight IBizBase operations for ship load records to a remote service. Each method
 * clears the inherited parameter set and adds its arguments under their parameter names. It then
 * calls Run with "CBizSmShipLoadNew::" plus the method name, TYPE_NAME and a numbered key from _1
 * to _8. The answer arrives as a Hashtable, and each method casts the entries it needs out of it.
 */
using System;
using PrivoVik.Common;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;
using System.Data;
namespace PrivoVik.Shipping.Server{
public class CBizSmShipLoadNew :	CSoapClientProxy ,IBizBase
{
		/// <summary>
		/// Names the type sent with every request in this class; its namespace part differs from
		/// the namespace this class is declared in.
		/// </summary>
		public const  string	TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipLoadNew";
		#region IBizBase 成员

		// 查询  1
		public DataSet Select(String criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString",	criteriaString);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  2
		public DataSet Select(String criteriaString, out Int32 totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString",	criteriaString);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::Select", TYPE_NAME, "Select_2");
			totalRecords = (Int32) returnValue["totalRecords"];
			// With two results to hand back, this overload returns the count through the out
			// parameter and the rows as the return value.
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  3
		public DataSet Select(String[] cols, String criterias, out Int32 totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("cols",	cols);
			// criterias is sent as a single string, even though cols is an array.
			this.AddParameter("criterias",	criterias);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::Select", TYPE_NAME, "Select_3");
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   4
		public DataSet SelectById(Object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue",	keyValue);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   5
		public DataSet SelectById(String[] fields, Object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields",	fields);
			this.AddParameter("keyValue",	keyValue);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   6
		public DataSet SelectByField(String fieldName, Object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName",	fieldName);
			this.AddParameter("fieldValue",	fieldValue);
			// For example, SelectByField("someField", 5) sends fieldName "someField" and a boxed 5
			// as fieldValue under the key SelectByField_6.
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   7
		public DataSet SelectByField(String[] fields, String fieldName, Object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields",	fields);
			this.AddParameter("fieldName",	fieldName);
			this.AddParameter("fieldValue",	fieldValue);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 修改  8
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds",	ds);
			Hashtable returnValue = this.Run("CBizSmShipLoadNew::Update", TYPE_NAME, "Update_8");
			// Update_8 is the highest key in this class, so a new overload needs a new key that is
			// not already in use.
			return (DataSet) returnValue["!ReturnValue"];
		}

		#endregion
}
}
