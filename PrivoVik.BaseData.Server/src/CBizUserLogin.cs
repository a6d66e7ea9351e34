/*
 * Proxies sign-in operations. Login sends code, pass and language, then returns a DataSet plus a
 * "Message" string. Logout returns a bool. ChangePassword returns only the message.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.BaseData.Common;

	public class CBizUserLogin : CSoapClientProxy, IBizUserLogin
	{
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizUserLogin" ; 
		
		public System.Data.DataSet Login( string code, string pass, string language, out string Message )
		{
			ClearParameters();
			AddParameter( "code" , code );
			AddParameter( "pass" , pass );
			AddParameter( "language" , language );
			System.Collections.Hashtable returnValue = Run( "CBizUserLogin::Login", TYPE_NAME ,"Login_1" );
			// Message is read before the DataSet. A missing entry gives null rather than an
			// exception.
			Message = (string)returnValue[ "Message" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public bool Logout()
		{
			ClearParameters();
			System.Collections.Hashtable returnValue = Run( "CBizUserLogin::Logout", TYPE_NAME ,"Logout_2" );
			// The bool unbox throws when "!ReturnValue" is absent, so Logout never silently
			// returns false for a missing result.
			bool outData = (bool)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public void ChangePassword( string oldPwd, string newPwd, out string Message )
		{
			ClearParameters();
			AddParameter( "oldPwd" , oldPwd );
			AddParameter( "newPwd" , newPwd );
			System.Collections.Hashtable returnValue = Run( "CBizUserLogin::ChangePassword", TYPE_NAME ,"ChangePassword_3" );
			Message = (string)returnValue[ "Message" ];
		}
		
	}
}
