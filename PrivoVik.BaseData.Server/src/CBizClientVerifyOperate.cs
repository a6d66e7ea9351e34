/*
 * Exposes the client-record operations of IClientVerifyOperate as remote calls on the type named
 * by TYPE_NAME. Each call is built from the inherited ClearParameters, AddParameter and Run, in
 * that order. Methods that return a DataSet read it from "!ReturnValue"; the void ones discard
 * Run's Hashtable.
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
	/// Implements IClientVerifyOperate from BaseData.Common rather than IBizBase, so its set of
	/// methods differs from the CBizBs classes.
	/// </summary>
	public class CBizClientVerifyOperate: CSoapClientProxy, PrivoVik.BaseData.Common.IClientVerifyOperate
	{
		public const String TYPE_NAME = "PrivoVik.BaseData.Socket.CBizClientVerifyOperate";

		public System.Data.DataSet GetClientById( System.String clientId)
		{
			ClearParameters();
			AddParameter( "clientId", clientId);
			Hashtable __retValues__ = Run( "CBizClientVerifyOperate::GetClientById", TYPE_NAME, "GetClientById_1");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// Takes a single string named clientIds and sends it as one parameter, with no splitting
		/// or checking here. Because Run's result is dropped, the caller gets no count or status
		/// back.
		/// </summary>
		public void DeleteClientById( System.String clientIds)
		{
			ClearParameters();
			AddParameter( "clientIds", clientIds);
			Run( "CBizClientVerifyOperate::DeleteClientById", TYPE_NAME, "DeleteClientById_2");
		}

		public System.Data.DataSet SaveData( System.Data.DataSet dsClient)
		{
			ClearParameters();
			AddParameter( "dsClient", dsClient);
			Hashtable __retValues__ = Run( "CBizClientVerifyOperate::SaveData", TYPE_NAME, "SaveData_3");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public void LockClientById( System.String clientIds)
		{
			ClearParameters();
			AddParameter( "clientIds", clientIds);
			Run( "CBizClientVerifyOperate::LockClientById", TYPE_NAME, "LockClientById_4");
		}

		public System.Data.DataSet SearchClient( System.String filters)
		{
			ClearParameters();
			AddParameter( "filters", filters);
			Hashtable __retValues__ = Run( "CBizClientVerifyOperate::SearchClient", TYPE_NAME, "SearchClient_5");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// The parameter names here are lower-case, "fieldname" and "fieldvalue", unlike the
		/// "fieldName" used by the SelectByField methods elsewhere.
		/// </summary>
		public System.Data.DataSet GetClientByField( System.String fieldname,System.Object fieldvalue)
		{
			ClearParameters();
			AddParameter( "fieldname", fieldname);
			AddParameter( "fieldvalue", fieldvalue);
			Hashtable __retValues__ = Run( "CBizClientVerifyOperate::GetClientByField", TYPE_NAME, "GetClientByField_6");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}
	}
}
