/*
 * Routes record queries and a DataSet update to the remote type named by TYPE_NAME through calls
 * inherited from CSoapClientProxy, so each public method is a thin remote call with no logic of
 * its own. Every method keeps one order: ClearParameters, then one AddParameter per argument under
 * that argument's own name, then Run with a "Class::Method" label, TYPE_NAME and a call key. The
 * result comes back in a Hashtable and is read under "!ReturnValue"; any out value is read under
 * its parameter name.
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
	/// CBizBsClientverify 的客户端代理代理类。
	/// </summary>
	public class CBizBsClientverify: CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Sent as the second argument of every Run call here; it names a type in the Socket
		/// namespace rather than this class.
		/// </summary>
		public const String TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsClientverify";

	
			
		/// <summary>
		/// ClearParameters comes first so that arguments added by an earlier call on this instance
		/// do not go out with this one. If "!ReturnValue" is absent, the Hashtable indexer returns
		/// null and the cast gives a null DataSet instead of throwing.
		/// </summary>
		public System.Data.DataSet Select( System.String criteriaString)
		{
			ClearParameters();
			AddParameter( "criteriaString", criteriaString);
			Hashtable __retValues__ = Run( "CBizBsClientverify::Select", TYPE_NAME, "Select_1");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// All three Select overloads pass the same label to Run; only the key, here "Select_2",
		/// differs between them.
		/// </summary>
		public System.Data.DataSet Select( System.String criteriaString,out int totalRecords)
		{
			ClearParameters();
			AddParameter( "criteriaString", criteriaString);
			Hashtable __retValues__ = Run( "CBizBsClientverify::Select", TYPE_NAME, "Select_2");
			// The (int) cast unboxes the entry. A missing entry throws NullReferenceException, and
			// a value boxed as another type, such as long, throws InvalidCastException.
			totalRecords = (int)__retValues__["totalRecords"];
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet Select( System.String[] cols,System.String criterias,out int totalRecords)
		{
			ClearParameters();
			AddParameter( "cols", cols);
			AddParameter( "criterias", criterias);
			Hashtable __retValues__ = Run( "CBizBsClientverify::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)__retValues__["totalRecords"];
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet SelectById( System.Object keyValue)
		{
			ClearParameters();
			AddParameter( "keyValue", keyValue);
			Hashtable __retValues__ = Run( "CBizBsClientverify::SelectById", TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet SelectById( System.String[] fields,System.Object keyValue)
		{
			ClearParameters();
			AddParameter( "fields", fields);
			AddParameter( "keyValue", keyValue);
			Hashtable __retValues__ = Run( "CBizBsClientverify::SelectById", TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField( System.String fieldName,System.Object fieldValue)
		{
			ClearParameters();
			AddParameter( "fieldName", fieldName);
			AddParameter( "fieldValue", fieldValue);
			Hashtable __retValues__ = Run( "CBizBsClientverify::SelectByField", TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField( System.String[] fields,System.String fieldName,System.Object fieldValue)
		{
			ClearParameters();
			AddParameter( "fields", fields);
			AddParameter( "fieldName", fieldName);
			AddParameter( "fieldValue", fieldValue);
			Hashtable __retValues__ = Run( "CBizBsClientverify::SelectByField", TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public System.Data.DataSet Update( System.Data.DataSet ds)
		{
			ClearParameters();
			AddParameter( "ds", ds);
			Hashtable __retValues__ = Run( "CBizBsClientverify::Update", TYPE_NAME, "Update_8");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}
	}
}
