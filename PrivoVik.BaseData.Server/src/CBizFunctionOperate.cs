/*
 * Offers one method that forwards config_id through the inherited Run call to the remote type
 * named by TYPE_NAME. It returns the DataSet found under "!ReturnValue".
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
	/// Summary description for CBizProxyFunctionOperate.
	/// </summary>
	public class CBizFunctionOperate: CSoapClientProxy, PrivoVik.BaseData.Common.IBizFunctionOP
	{
		public const String TYPE_NAME = "PrivoVik.BaseData.Socket.CBizFunctionOperate";

		public System.Data.DataSet GetFunctionByID(System.String config_id  )
		{
			ClearParameters();
			// config_id is sent under exactly that name, underscore included.
			AddParameter( "config_id", config_id);
			Hashtable __retValues__ = Run( "CBizFunctionOperate::GetFunctionByID", TYPE_NAME, "GetFunctionByID_1");
			return (System.Data.DataSet)__retValues__["!ReturnValue"];
		}
	}
	
}
