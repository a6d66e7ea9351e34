/*
 * Provides query and update access to schedule configuration through the inherited proxy. All
 * state between calls lives in the inherited parameter list. Each method empties that list first,
 * adds its own named arguments, calls Run, and reads results out of the Hashtable by key.
 * "!ReturnValue" holds the result and "totalRecords" holds the count, so those key strings must
 * stay as they are.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.Common;

	public class CBizBsScheduleConfig : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Used as the type argument of every Run call here. The label strings repeat the class
		/// name separately, so a rename has to touch both.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsScheduleConfig" ; 
		
		public System.Data.DataSet Select( string criteriaString )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::Select", TYPE_NAME ,"Select_1" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// The count is taken by unboxing "totalRecords". If that entry is missing, the cast of
		/// null throws NullReferenceException, and the exception leaves the method before the
		/// DataSet is read.
		/// </summary>
		public System.Data.DataSet Select( string criteriaString, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::Select", TYPE_NAME ,"Select_2" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet Select( string[] cols, string criterias, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "cols" , cols );
			AddParameter( "criterias" , criterias );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::Select", TYPE_NAME ,"Select_3" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( object keyValue )
		{
			ClearParameters();
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::SelectById", TYPE_NAME ,"SelectById_4" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// "fields" is sent before "keyValue". This overload differs from the single-argument
		/// SelectById only by that extra parameter and its key "SelectById_5".
		/// </summary>
		public System.Data.DataSet SelectById( string[] fields, object keyValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::SelectById", TYPE_NAME ,"SelectById_5" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// fieldValue is typed object and is sent as given. Null is passed on rather than rejected
		/// here.
		/// </summary>
		public System.Data.DataSet SelectByField( string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::SelectByField", TYPE_NAME ,"SelectByField_6" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string[] fields, string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::SelectByField", TYPE_NAME ,"SelectByField_7" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// The input DataSet goes out under the name "ds". The caller receives the DataSet under
		/// "!ReturnValue", which may be a different object or null.
		/// </summary>
		public System.Data.DataSet Update( System.Data.DataSet ds )
		{
			ClearParameters();
			AddParameter( "ds" , ds );
			System.Collections.Hashtable returnValue = Run( "CBizBsScheduleConfig::Update", TYPE_NAME ,"Update_8" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
	}
}
