/*
 * Acts as a client-side proxy for business-system records. Each public method clears the parameter
 * list, adds its arguments under fixed string names, and calls Run with a label, TYPE_NAME and a
 * per-method key. It then reads the method result from the "!ReturnValue" entry of the returned
 * Hashtable. Out values come from entries named after the out parameter. The only state the
 * methods touch between calls is the inherited parameter list, which every method resets first.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.Common;

	public class CBizBsBusinessSystem : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Passed as the second argument of every Run call in this class. Its last segment matches
		/// the class name, but it sits under the Socket namespace rather than Server.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsBusinessSystem" ; 
		
		public System.Data.DataSet Select( string criteriaString )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::Select", TYPE_NAME ,"Select_1" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// This overload uses the same label as the first one, so only the key "Select_2" tells the
		/// calls apart. totalRecords is unboxed before the DataSet is read. If the result has no
		/// int under "totalRecords", the cast throws and no DataSet reaches the caller.
		/// </summary>
		public System.Data.DataSet Select( string criteriaString, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::Select", TYPE_NAME ,"Select_2" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// The strings "cols" and "criterias" are the names the values travel under. Renaming the
		/// C# parameters changes nothing that is sent, but editing these strings does.
		/// </summary>
		public System.Data.DataSet Select( string[] cols, string criterias, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "cols" , cols );
			AddParameter( "criterias" , criterias );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::Select", TYPE_NAME ,"Select_3" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( object keyValue )
		{
			ClearParameters();
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::SelectById", TYPE_NAME ,"SelectById_4" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( string[] fields, object keyValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::SelectById", TYPE_NAME ,"SelectById_5" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::SelectByField", TYPE_NAME ,"SelectByField_6" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string[] fields, string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::SelectByField", TYPE_NAME ,"SelectByField_7" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// A missing "!ReturnValue" entry yields null rather than an exception, because Hashtable
		/// returns null for an absent key and a reference cast of null succeeds.
		/// </summary>
		public System.Data.DataSet Update( System.Data.DataSet ds )
		{
			ClearParameters();
			AddParameter( "ds" , ds );
			System.Collections.Hashtable returnValue = Run( "CBizBsBusinessSystem::Update", TYPE_NAME ,"Update_8" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
	}
}
