/*
 * Wraps a remote IBizBase object, named by TYPE_NAME, in local methods whose bodies only marshal
 * arguments and results through the inherited CSoapClientProxy API. Arguments are staged by name
 * between ClearParameters and Run, so those three steps must stay in that order within each
 * method. Results are taken out of the Hashtable that Run returns and cast to the types in the
 * signature.
 */
using System;
using System.Collections;
using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Server
{
	/// <summary>
	/// CBizBsFunctionConfigItem 的客户端代理代理类。
	/// </summary>
	public class CBizBsFunctionConfigItem: CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Names the type in the Socket namespace, not this class; every Run call here passes it.
		/// </summary>
		public const String TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsFunctionConfigItem";

	
			
		public System.Data.DataSet Select( System.String criteriaString)
		{
			ClearParameters();
			AddParameter( "criteriaString", criteriaString);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::Select", TYPE_NAME, "Select_1");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// Run is not given a totalRecords parameter. The count is only read back from the result
		/// table after the call, under the out parameter's name.
		/// </summary>
		public System.Data.DataSet Select( System.String criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter( "criteriaString", criteriaString);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::Select", TYPE_NAME, "Select_2");
			totalRecords = (int)__retValues__["totalRecords"];
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet Select( System.String[] cols,System.String criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter( "cols", cols);
			AddParameter( "criterias", criterias);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)__retValues__["totalRecords"];
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// keyValue is typed object, so a key of any type, or null, goes to AddParameter without
		/// conversion.
		/// </summary>
		public System.Data.DataSet SelectById( System.Object keyValue)
		{
			ClearParameters();
			AddParameter( "keyValue", keyValue);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::SelectById", TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet SelectById( System.String[] fields,System.Object keyValue)
		{
			ClearParameters();
			AddParameter( "fields", fields);
			AddParameter( "keyValue", keyValue);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::SelectById", TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField( System.String fieldName,System.Object fieldValue)
		{
			ClearParameters();
			AddParameter( "fieldName", fieldName);
			AddParameter( "fieldValue", fieldValue);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::SelectByField", TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// The numeric suffixes on the keys run from 1 to 8 in declaration order across the class.
		/// This overload is therefore "SelectByField_7" and its two-argument sibling is
		/// "SelectByField_6".
		/// </summary>
		public System.Data.DataSet SelectByField( System.String[] fields,System.String fieldName,System.Object fieldValue)
		{
			ClearParameters();
			AddParameter( "fields", fields);
			AddParameter( "fieldName", fieldName);
			AddParameter( "fieldValue", fieldValue);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::SelectByField", TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// The cast is the only type check on the result. An entry of another type throws
		/// InvalidCastException, while a missing entry gives null.
		/// </summary>
		public System.Data.DataSet Update( System.Data.DataSet ds)
		{
			ClearParameters();
			AddParameter( "ds", ds);
			Hashtable __retValues__ = Run( "CBizBsFunctionConfigItem::Update", TYPE_NAME, "Update_8");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}
	}
}
