/*
 * Requests sequence strings from the remote type in TYPE_NAME through the inherited
 * CSoapClientProxy members. No DataSet is involved, so System.Data is not imported.
 */
using System;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Server
{
	/// <summary>
	/// Summary description for GetBillSequence.
	/// </summary>

	public class CBizGetBillSequence: CSoapClientProxy, PrivoVik.BaseData.Common.IBizGetBillSequence
	{
		public const String TYPE_NAME = "PrivoVik.BaseData.Socket.CBizGetBillSequence";
	
		/// <summary>
		/// Sends systemNo, officeId and replace, then reads two strings back: msg from its own
		/// entry and the result from "!ReturnValue". Either one is null if its entry is absent.
		/// </summary>
		public System.String GetBillSequence( System.String systemNo, System.String officeId,System.String replace,out System.String msg)
		{
			ClearParameters();
			AddParameter( "systemNo", systemNo);
			AddParameter( "officeId", officeId);
			AddParameter( "replace", replace);
			Hashtable __retValues__ = Run( "CBizGetBillSequence::GetBillSequence", TYPE_NAME, "GetBillSequence_1");
			msg = (System.String)__retValues__["msg"];
			return (System.String)__retValues__["!ReturnValue"];
		}

		/// <summary>
		/// Takes the same inputs as GetBillSequence except replace, has no msg output, and uses its
		/// own label and key.
		/// </summary>
		public System.String GetBillSequenceid( System.String systemNo, System.String officeId)
		{
			ClearParameters();
			AddParameter( "systemNo", systemNo);
			AddParameter( "officeId", officeId);
			Hashtable __retValues__ = Run( "CBizGetBillSequence::GetBillSequenceid", TYPE_NAME, "GetBillSequenceid_2");
			return (System.String)__retValues__["!ReturnValue"];
		}
	}
}
