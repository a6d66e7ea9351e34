/*
 * Proxies work-desk queries and contact updates. Each method clears parameters, adds its named
 * arguments, calls Run with a label, TYPE_NAME and a numbered key, and casts the "!ReturnValue"
 * entry. The DataSet methods give null when that entry is absent. The int methods throw instead,
 * because unboxing null fails.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.BaseData.Common;

	public class CBizWorkDesk : CSoapClientProxy, IBizWorkDesk
	{
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizWorkDesk" ; 
		
		/// <summary>
		/// Sends no arguments. ClearParameters still runs so the call carries no parameters left
		/// over from an earlier method on this instance.
		/// </summary>
		public System.Data.DataSet GetWorkDeskData()
		{
			ClearParameters();
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::GetWorkDeskData", TYPE_NAME ,"GetWorkDeskData_1" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet GetWorkDeskData2()
		{
			ClearParameters();
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::GetWorkDeskData2", TYPE_NAME ,"GetWorkDeskData2_2" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet GetUserPerformance( string userId, string officeid )
		{
			ClearParameters();
			AddParameter( "userId" , userId );
			AddParameter( "officeid" , officeid );
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::GetUserPerformance", TYPE_NAME ,"GetUserPerformance_3" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Sends seven strings under their C# parameter names, casing included, such as "OPENTIME"
		/// and "IsCustGrade". The result is unboxed to int, which throws if the entry is missing or
		/// of another numeric type.
		/// </summary>
		public int UpdateContact( string OPENTIME, string user_id, string username, string officeid, string officename, string custgrade, string IsCustGrade )
		{
			ClearParameters();
			AddParameter( "OPENTIME" , OPENTIME );
			AddParameter( "user_id" , user_id );
			AddParameter( "username" , username );
			AddParameter( "officeid" , officeid );
			AddParameter( "officename" , officename );
			AddParameter( "custgrade" , custgrade );
			AddParameter( "IsCustGrade" , IsCustGrade );
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::UpdateContact", TYPE_NAME ,"UpdateContact_4" );
			int outData = (int)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Takes the same seven parameters in the same order as UpdateContact. Only the label and
		/// the key "CustUpdateContact_5" differ.
		/// </summary>
		public int CustUpdateContact( string OPENTIME, string user_id, string username, string officeid, string officename, string custgrade, string IsCustGrade )
		{
			ClearParameters();
			AddParameter( "OPENTIME" , OPENTIME );
			AddParameter( "user_id" , user_id );
			AddParameter( "username" , username );
			AddParameter( "officeid" , officeid );
			AddParameter( "officename" , officename );
			AddParameter( "custgrade" , custgrade );
			AddParameter( "IsCustGrade" , IsCustGrade );
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::CustUpdateContact", TYPE_NAME ,"CustUpdateContact_5" );
			int outData = (int)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet GetWorkDeskDataSets()
		{
			ClearParameters();
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::GetWorkDeskDataSets", TYPE_NAME ,"GetWorkDeskDataSets_6" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// The label and key keep the method's own lower-case spelling, so renaming the method
		/// alone leaves the call unchanged.
		/// </summary>
		public System.Data.DataSet get_desk_checkcount()
		{
			ClearParameters();
			System.Collections.Hashtable returnValue = Run( "CBizWorkDesk::get_desk_checkcount", TYPE_NAME ,"get_desk_checkcount_7" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
	}
}
