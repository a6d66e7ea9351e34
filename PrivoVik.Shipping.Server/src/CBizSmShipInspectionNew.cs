/*
 * Relays inspection record queries and updates to a remote service through the CSoapClientProxy
 * base, implementing the eight IBizBase operations. Each method runs the same three steps in
 * order: ClearParameters, AddParameter for each argument under its own name, then Run with a
 * "Class::Method" label, TYPE_NAME and an overload key. Results come back in a Hashtable and are
 * read by key: "!ReturnValue" for the result and "totalRecords" for the count.
 */
using System;
using PrivoVik.Common;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;
using System.Data;
namespace PrivoVik.Shipping.Server{
public class CBizSmShipInspectionNew :	CSoapClientProxy ,IBizBase
{
		/// <summary>
		/// Passed as the second argument of every Run call below. Because it is a const, any
		/// assembly that references it gets the value baked in at its own build.
		/// </summary>
		public const  string	TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipInspectionNew";
		#region IBizBase 成员

		// 查询  1
		public DataSet Select(String criteriaString)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString",	criteriaString);
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  2
		public DataSet Select(String criteriaString, out Int32 totalRecords)
		{
			this.ClearParameters();
			this.AddParameter("criteriaString",	criteriaString);
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::Select", TYPE_NAME, "Select_2");
			// If the entry is null or missing, this unboxing throws NullReferenceException before
			// the DataSet is ever read.
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  3
		public DataSet Select(String[] cols, String criterias, out Int32 totalRecords)
		{
			this.ClearParameters();
			// The field list and the criteria travel as separate parameters, so cols is sent as a
			// string array rather than joined into one string.
			this.AddParameter("cols",	cols);
			this.AddParameter("criterias",	criterias);
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::Select", TYPE_NAME, "Select_3");
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   4
		public DataSet SelectById(Object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("keyValue",	keyValue);
			// SelectById_4 and SelectById_5 share the label "CBizSmShipInspectionNew::SelectById";
			// the overload key alone separates the key-only lookup from the one that also names
			// fields.
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   5
		public DataSet SelectById(String[] fields, Object keyValue)
		{
			this.ClearParameters();
			this.AddParameter("fields",	fields);
			this.AddParameter("keyValue",	keyValue);
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   6
		public DataSet SelectByField(String fieldName, Object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fieldName",	fieldName);
			this.AddParameter("fieldValue",	fieldValue);
			// fieldValue is typed Object, so any boxed value can be sent; nothing here checks it
			// against fieldName.
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   7
		public DataSet SelectByField(String[] fields, String fieldName, Object fieldValue)
		{
			this.ClearParameters();
			this.AddParameter("fields",	fields);
			this.AddParameter("fieldName",	fieldName);
			this.AddParameter("fieldValue",	fieldValue);
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 修改  8
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds",	ds);
			// The cast gives null when "!ReturnValue" is absent, so callers of Update must handle
			// a null DataSet.
			Hashtable returnValue = this.Run("CBizSmShipInspectionNew::Update", TYPE_NAME, "Update_8");
			return (DataSet) returnValue["!ReturnValue"];
		}

		#endregion
}
}
