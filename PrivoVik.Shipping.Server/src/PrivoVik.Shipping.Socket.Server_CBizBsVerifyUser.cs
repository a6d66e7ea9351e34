/*
 * Sends record queries and dataset updates to a remote business type. Each method empties the
 * inherited parameter list, adds its arguments under their own names, calls Run with a label, the
 * remote type name and an overload tag, and casts entries of the returned Hashtable. Run takes no
 * parameters itself, so they live on the instance and one instance cannot build two calls at once.
 */
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Shipping.Server
{
	public class CBizBsVerifyUser : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// Passed as Run's second argument by every method; it names a type in a Socket namespace,
		/// not this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizBsVerifyUser";
	
		public System.Data.DataSet Select(System.String criteriaString)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			// All Select overloads share this label; only the tag Select_1, Select_2 or Select_3
			// tells them apart.
			Hashtable result  = Run( "CBizBsVerifyUser::Select", TYPE_NAME, "Select_1" );
			
			// A missing !ReturnValue entry reads as null and casts to a null DataSet instead of
			// throwing.
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String criteriaString, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("criteriaString", criteriaString);

			Hashtable result  = Run( "CBizBsVerifyUser::Select", TYPE_NAME, "Select_2" );
			
			// Unboxing throws if the response has no totalRecords entry, so the DataSet on the
			// next line is never read in that case.
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Select(System.String[] cols, System.String criterias, out System.Int32 totalRecords)
		{
			ClearParameters();

			AddParameter("cols", cols);
			AddParameter("criterias", criterias);

			Hashtable result  = Run( "CBizBsVerifyUser::Select", TYPE_NAME, "Select_3" );
			
			totalRecords = (System.Int32)result["totalRecords"] ;
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.Object keyValue)
		{
			ClearParameters();

			// keyValue is an object, so the key is passed on as given, with no type check here.
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizBsVerifyUser::SelectById", TYPE_NAME, "SelectById_4" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectById(System.String[] fields, System.Object keyValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);

			Hashtable result  = Run( "CBizBsVerifyUser::SelectById", TYPE_NAME, "SelectById_5" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizBsVerifyUser::SelectByField", TYPE_NAME, "SelectByField_6" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet SelectByField(System.String[] fields, System.String fieldName, System.Object fieldValue)
		{
			ClearParameters();

			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);

			Hashtable result  = Run( "CBizBsVerifyUser::SelectByField", TYPE_NAME, "SelectByField_7" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}

		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			ClearParameters();

			AddParameter("ds", ds);

			Hashtable result  = Run( "CBizBsVerifyUser::Update", TYPE_NAME, "Update_8" );
			
			return (System.Data.DataSet)result["!ReturnValue"];
		}
	
	}
}
