/*
 * Proxies two server utility calls. GetServerTime unboxes the "!ReturnValue" entry to DateTime,
 * and ChangeDB sends DBConfigName and ignores Run's result.
 */
namespace PrivoVik.BaseData.Server
{
	using System;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.BaseData.Common;

	public class CBizServerUtil : CSoapClientProxy, IBizServerUtil
	{
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizServerUtil" ; 
		
		public System.DateTime GetServerTime()
		{
			ClearParameters();
			System.Collections.Hashtable returnValue = Run( "CBizServerUtil::GetServerTime", TYPE_NAME ,"GetServerTime_1" );
			// The unbox throws if the entry is missing or is not a DateTime, rather than yielding
			// a default time.
			System.DateTime outData = (System.DateTime)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public void ChangeDB( string DBConfigName )
		{
			ClearParameters();
			AddParameter( "DBConfigName" , DBConfigName );
			Run( "CBizServerUtil::ChangeDB", TYPE_NAME ,"ChangeDB_2" );
		}
		
	}
}
