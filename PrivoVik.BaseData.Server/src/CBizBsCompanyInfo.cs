/*
 * Forwards company-information queries and updates through the inherited proxy. Every method
 * follows the same steps in order: ClearParameters, AddParameter for each argument, then Run with
 * a label, TYPE_NAME and a numbered key. Each method then casts entries out of the result
 * Hashtable. Reordering these steps would mix arguments from an earlier call into a new one, or
 * send a call before its arguments are added.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.Common;

	public class CBizBsCompanyInfo : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Sent with every Run call below as the type argument. It is the one constant that ties
		/// this proxy's calls to a target.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsCompanyInfo" ; 
		
		public System.Data.DataSet Select( string criteriaString )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::Select", TYPE_NAME ,"Select_1" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet Select( string criteriaString, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::Select", TYPE_NAME ,"Select_2" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// The keys are numbered 1 to 8 in declaration order across the class, from "Select_1" to
		/// "Update_8". A new method needs a key of its own so its Run call differs from the others
		/// that share a label.
		/// </summary>
		public System.Data.DataSet Select( string[] cols, string criterias, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "cols" , cols );
			AddParameter( "criterias" , criterias );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::Select", TYPE_NAME ,"Select_3" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// keyValue is typed object and is handed to AddParameter unchecked, so null or any boxed
		/// value is sent as given.
		/// </summary>
		public System.Data.DataSet SelectById( object keyValue )
		{
			ClearParameters();
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::SelectById", TYPE_NAME ,"SelectById_4" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( string[] fields, object keyValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::SelectById", TYPE_NAME ,"SelectById_5" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::SelectByField", TYPE_NAME ,"SelectByField_6" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string[] fields, string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::SelectByField", TYPE_NAME ,"SelectByField_7" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Whatever DataSet sits under "!ReturnValue" is returned. Nothing here copies it back into
		/// ds, so callers use the return value to see the result.
		/// </summary>
		public System.Data.DataSet Update( System.Data.DataSet ds )
		{
			ClearParameters();
			AddParameter( "ds" , ds );
			System.Collections.Hashtable returnValue = Run( "CBizBsCompanyInfo::Update", TYPE_NAME ,"Update_8" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
	}
}
