/*
 * Forwards IBizFunctionOp calls through the inherited CSoapClientProxy members to the remote type
 * in TYPE_NAME. Depending on the method, it returns a DataSet, nothing, or a string.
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
	/// CBizFunctionOp 的客户端代理代理类。
	/// </summary>
	public class CBizFunctionOp: CSoapClientProxy, PrivoVik.Common.IBizFunctionOp
	{
		public const String TYPE_NAME = "PrivoVik.BaseData.Socket.CBizFunctionOp";

		public System.Data.DataSet GetAllFunction()
		{
			// ClearParameters still runs although no argument is added, so the call goes out with
			// an empty parameter set.
			ClearParameters();
			Hashtable __retValues__ = Run( "CBizFunctionOp::GetAllFunction", TYPE_NAME, "GetAllFunction_1");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}

		public void SaveFunction( System.Data.DataSet dsFunc)
		{
			ClearParameters();
			AddParameter( "dsFunc", dsFunc);
			Run( "CBizFunctionOp::SaveFunction", TYPE_NAME, "SaveFunction_2");
		}

		public System.String GetFunctionConfigValue( System.String configId, System.String officeId,out System.String configType)
		{
			ClearParameters();
			AddParameter( "configId", configId);
			AddParameter( "officeId", officeId);
			Hashtable __retValues__ = Run( "CBizFunctionOp::GetFunctionConfigValue", TYPE_NAME, "GetFunctionConfigValue_3");
			// A (string) cast on null gives null rather than throwing, so a missing "configType"
			// entry leaves the out value null. The return value behaves the same way.
			configType = (System.String)__retValues__["configType"];
			return (System.String)__retValues__["!ReturnValue"];
		}
	}
}
