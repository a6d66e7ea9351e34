/*
 * Wraps schedule records in calls through the inherited proxy. A method packs its arguments by
 * name, runs the call identified by a label, TYPE_NAME and a numbered key, and casts the needed
 * entries out of the returned Hashtable. The Select overloads share one label and differ only by
 * key and by which parameters they add.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.Common;

	public class CBizBsSchedule : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Second argument of each Run call in this class. Changing it redirects all eight methods
		/// at once.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsSchedule" ; 
		
		public System.Data.DataSet Select( string criteriaString )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::Select", TYPE_NAME ,"Select_1" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Example: if Run returns 25 under "totalRecords" and a DataSet under "!ReturnValue", the
		/// caller gets 25 and that DataSet. A boxed long stored under "totalRecords" would throw
		/// InvalidCastException on the int unbox instead of converting.
		/// </summary>
		public System.Data.DataSet Select( string criteriaString, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::Select", TYPE_NAME ,"Select_2" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Unlike the first two overloads, the criteria string is sent under the name "criterias"
		/// alongside "cols". The receiving side sees different parameter names for this key.
		/// </summary>
		public System.Data.DataSet Select( string[] cols, string criterias, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "cols" , cols );
			AddParameter( "criterias" , criterias );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::Select", TYPE_NAME ,"Select_3" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( object keyValue )
		{
			ClearParameters();
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::SelectById", TYPE_NAME ,"SelectById_4" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( string[] fields, object keyValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::SelectById", TYPE_NAME ,"SelectById_5" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::SelectByField", TYPE_NAME ,"SelectByField_6" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Three parameters are added in the order fields, fieldName, fieldValue. None is checked
		/// here, so null arrays or values are passed through to Run unchanged.
		/// </summary>
		public System.Data.DataSet SelectByField( string[] fields, string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::SelectByField", TYPE_NAME ,"SelectByField_7" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Sends the whole DataSet as one parameter named "ds" and returns the DataSet found under
		/// "!ReturnValue", or null if the entry is absent.
		/// </summary>
		public System.Data.DataSet Update( System.Data.DataSet ds )
		{
			ClearParameters();
			AddParameter( "ds" , ds );
			System.Collections.Hashtable returnValue = Run( "CBizBsSchedule::Update", TYPE_NAME ,"Update_8" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
	}
}
