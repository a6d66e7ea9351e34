/*
 * Proxies template records through the inherited SOAP client base. Each public method runs the
 * same cycle: reset parameters, add arguments under literal names, call Run with the label
 * "CBizBsTemplate::" plus the method name, TYPE_NAME and a numbered key, then cast the entries it
 * needs from the returned Hashtable. Methods returning a DataSet give null when "!ReturnValue" is
 * absent. The totalRecords overloads throw in that case.
 */
namespace PrivoVik.BaseData.Server
{
	using System.Data;

	using PrivoVik.WebService.Proxy;
	using PrivoVik.Common;

	public class CBizBsTemplate : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Supplied as the second Run argument throughout this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsTemplate" ; 
		
		public System.Data.DataSet Select( string criteriaString )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::Select", TYPE_NAME ,"Select_1" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// totalRecords is filled from an unboxed int. A result lacking that entry throws before
		/// the DataSet is read, so the caller never sees a partial result.
		/// </summary>
		public System.Data.DataSet Select( string criteriaString, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "criteriaString" , criteriaString );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::Select", TYPE_NAME ,"Select_2" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// The keys run "Select_1" to "Update_8" in declaration order. Overloads share the label
		/// "CBizBsTemplate::Select", so the key is the only distinguishing argument to Run.
		/// </summary>
		public System.Data.DataSet Select( string[] cols, string criterias, out int totalRecords )
		{
			ClearParameters();
			AddParameter( "cols" , cols );
			AddParameter( "criterias" , criterias );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::Select", TYPE_NAME ,"Select_3" );
			totalRecords = (int)returnValue[ "totalRecords" ];
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( object keyValue )
		{
			ClearParameters();
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::SelectById", TYPE_NAME ,"SelectById_4" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectById( string[] fields, object keyValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "keyValue" , keyValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::SelectById", TYPE_NAME ,"SelectById_5" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Sends the field name and value under "fieldName" and "fieldValue". This overload leaves
		/// out the "fields" parameter that the key "SelectByField_7" variant adds.
		/// </summary>
		public System.Data.DataSet SelectByField( string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::SelectByField", TYPE_NAME ,"SelectByField_6" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		public System.Data.DataSet SelectByField( string[] fields, string fieldName, object fieldValue )
		{
			ClearParameters();
			AddParameter( "fields" , fields );
			AddParameter( "fieldName" , fieldName );
			AddParameter( "fieldValue" , fieldValue );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::SelectByField", TYPE_NAME ,"SelectByField_7" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
		/// <summary>
		/// Returns the "!ReturnValue" entry cast to DataSet. Null comes back if the entry is
		/// missing, while an entry of another type throws InvalidCastException.
		/// </summary>
		public System.Data.DataSet Update( System.Data.DataSet ds )
		{
			ClearParameters();
			AddParameter( "ds" , ds );
			System.Collections.Hashtable returnValue = Run( "CBizBsTemplate::Update", TYPE_NAME ,"Update_8" );
			System.Data.DataSet outData = (System.Data.DataSet)returnValue[ "!ReturnValue" ];
			return outData;
		}
		
	}
}
