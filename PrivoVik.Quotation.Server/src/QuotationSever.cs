/*
 * Client-side stubs that turn each method call into one call to Run, inherited from
 * CSoapClientProxy. Each method first calls ClearParameters, then adds each argument under its own
 * parameter name with AddParameter, then calls Run with three values: a "Class::Method" label, the
 * TYPE_NAME of its class, and an operation key made of the method name plus a sequence number. Run
 * takes no argument list, so the added parameters can only reach it through the instance. That
 * makes the clear, add, run order required, and it means one instance should carry one call at a
 * time. Results come back as a Hashtable: return values are read under "!ReturnValue" and out
 * values under their own names. Seven classes repeat the same eight-member IBizBase shape, while
 * two operator classes expose named quotation and table-scheme operations.
 */
using System.Data;
using System.Collections;
using PrivoVik.Quotation.Common;

using PrivoVik.WebService.Proxy;

namespace PrivoVik.Quotation.Server
{
	/// <summary>
	/// Implements IBizQuotationOperator. The operation keys are numbered 1 to 12 in declaration
	/// order, and for overloads the number is the only thing that tells two calls apart, as with
	/// SearchQtReport_11 and SearchQtReport_12.
	/// </summary>
	public class CBizQuotationOperator : CSoapClientProxy, IBizQuotationOperator
	{
		/// <summary>
		/// Passes the filter string through unchanged, with no parsing or validation on this side.
		/// Casting a missing "!ReturnValue" entry to DataSet yields null rather than throwing,
		/// because a null reference casts to any reference type.
		/// </summary>
		public  DataSet  SearchQuotation(
			string 	filters)
		{
			// Comes before any AddParameter, since the parameters live on the instance and are
			// shared by every method of this class.
			ClearParameters();
			
			AddParameter("filters", filters);
			
			// The label, TYPE_NAME and key are passed together. Changing the key to another number
			// changes which operation Run is asked for, even if the label stays the same.
			Hashtable lclsRetVal = Run("CBizQuotationOperator::SearchQuotation", TYPE_NAME, "SearchQuotation_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Returns a DataSet rather than a single row. No emptiness check is made here, so a caller
		/// looking for one quotation has to inspect the returned tables itself.
		/// </summary>
		public  DataSet  GetQuotationById(
			string 	qtId)
		{
			ClearParameters();
			
			AddParameter("qtId", qtId);
			
			Hashtable lclsRetVal = Run("CBizQuotationOperator::GetQuotationById", TYPE_NAME, "GetQuotationById_2");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Both values are sent as they are: qtIds as one string and confirm as a boxed bool. The
		/// Hashtable returned by Run is discarded, so this method gives the caller no result to
		/// inspect.
		/// </summary>
		public  void  ConfirmQuotation(
			string 	qtIds, 
			bool 	confirm)
		{
			ClearParameters();
			
			AddParameter("qtIds", qtIds);
			AddParameter("confirm", confirm);
			
			Run("CBizQuotationOperator::ConfirmQuotation", TYPE_NAME, "ConfirmQuotation_3");
		}
		/// <summary>
		/// Adds five strings, each keyed by its parameter name, with no null or empty checks. A
		/// null officeid, for example, is added just like any other value.
		/// </summary>
		public  void  ChangeQuoter(
			string 	qtIds, 
			string 	userid, 
			string 	usercode, 
			string 	officeid, 
			string 	officecode) 
		{
			ClearParameters();
			AddParameter("qtIds", qtIds);
			AddParameter("userid", userid);
			AddParameter("usercode", usercode);
			AddParameter("officeid", officeid);
			AddParameter("officecode", officecode);
			Run("CBizQuotationOperator::ChangeQuoter", TYPE_NAME, "ChangeQuoter_4");
		}
		/// <summary>
		/// Has the same parameter shape as ConfirmQuotation, down to the bool named confirm, but
		/// uses its own label and the key LockQuotation_5. When copying one of these methods into
		/// the other, both strings passed to Run must be edited.
		/// </summary>
		public  void  LockQuotation(
			string 	qtIds, 
			bool 	confirm)
		{
			ClearParameters();
			
			AddParameter("qtIds", qtIds);
			AddParameter("confirm", confirm);
			
			Run("CBizQuotationOperator::LockQuotation", TYPE_NAME, "LockQuotation_5");
		}
		/// <summary>
		/// Sends only qtIds and ignores Run's result, so any failure reaches the caller only as an
		/// exception thrown from Run.
		/// </summary>
		public  void  DeleteQuotation(
			string 	qtIds)
		{
			ClearParameters();
			
			AddParameter("qtIds", qtIds);
			
			Run("CBizQuotationOperator::DeleteQuotation", TYPE_NAME, "DeleteQuotation_6");
		}
		/// <summary>
		/// Sends the whole DataSet as a single parameter. The method returns whatever DataSet the
		/// result holds under "!ReturnValue" and never returns dsQuotation itself.
		/// </summary>
		public  DataSet  SaveData(
			DataSet 	dsQuotation)
		{
			ClearParameters();
			
			AddParameter("dsQuotation", dsQuotation);
			
			Hashtable lclsRetVal = Run("CBizQuotationOperator::SaveData", TYPE_NAME, "SaveData_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Same shape as SearchQuotation; only the label and the key SearchQuotationHistory_8
		/// differ, so the accepted filter format is whatever that operation takes.
		/// </summary>
		public  DataSet  SearchQuotationHistory(
			string 	filters)
		{
			ClearParameters();
			
			AddParameter("filters", filters);
			
			Hashtable lclsRetVal = Run("CBizQuotationOperator::SearchQuotationHistory", TYPE_NAME, "SearchQuotationHistory_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Uses the same single qtId parameter as GetQuotationById, but a separate key,
		/// GetQuotationPrintData_9, so the two results need not share a table layout.
		/// </summary>
		public  DataSet  GetQuotationPrintData(
			string 	qtId)
		{
			ClearParameters();
			
			AddParameter("qtId", qtId);
			
			Hashtable lclsRetVal = Run("CBizQuotationOperator::GetQuotationPrintData", TYPE_NAME, "GetQuotationPrintData_9");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// A second history search with the same filters parameter. It differs from
		/// SearchQuotationHistory only in its label and the key SearchQuotationHistory2_10.
		/// </summary>
		public  DataSet  SearchQuotationHistory2(
			string 	filters)
		{
			ClearParameters();
			
			AddParameter("filters", filters);
			
			Hashtable lclsRetVal = Run("CBizQuotationOperator::SearchQuotationHistory2", TYPE_NAME, "SearchQuotationHistory2_10");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}

		/// <summary>
		/// Overload with no arguments: the parameter list is reset and Run is called with nothing
		/// added, under the key SearchQtReport_11.
		/// </summary>
		public  DataSet  SearchQtReport()
		{
			ClearParameters();

			Hashtable lclsRetVal = Run("CBizQuotationOperator::SearchQtReport", TYPE_NAME, "SearchQtReport_11");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}

		/// <summary>
		/// Shares the label CBizQuotationOperator::SearchQtReport with the overload above. Only the
		/// key SearchQtReport_12 and the added filters parameter distinguish the two calls.
		/// </summary>
		public  DataSet  SearchQtReport(
			string 	filters)
		{
			ClearParameters();
			
			AddParameter("filters", filters);
			
			Hashtable lclsRetVal = Run("CBizQuotationOperator::SearchQtReport", TYPE_NAME, "SearchQtReport_12");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		/// <summary>
		/// Passed to every Run call in this class. It names a type in the PrivoVik.Quotation.Socket
		/// namespace rather than this class, so renaming this class leaves the value untouched.
		/// </summary>
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizQuotationOperator";
	}

	/// <summary>
	/// The first of seven classes implementing PrivoVik.Common.IBizBase. All seven have the same
	/// eight members and use the keys Select_1 through Update_8; they differ only in the class name
	/// inside each label and in TYPE_NAME.
	/// </summary>
	public class CBizQtSku : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		/// <summary>
		/// The simplest query: one criteria string and no record count.
		/// </summary>
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtSku::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// totalRecords is never added as a parameter. It is read back from the result under the
		/// key "totalRecords" and unboxed with (int), so a missing entry throws
		/// NullReferenceException, and a value boxed as another numeric type, such as long, throws
		/// InvalidCastException.
		/// </summary>
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtSku::Select", TYPE_NAME, "Select_2");
			// Runs before the return value is read, so if the unboxing fails, no DataSet reaches
			// the caller.
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// cols goes over as a string array. The criteria parameter here is named criterias, not
		/// criteriaString, and that exact spelling is the name AddParameter sends.
		/// </summary>
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable lclsRetVal = Run("CBizQtSku::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// keyValue is typed object, so a key of any type is accepted. A value-type key is boxed,
		/// so an int id of 42 is added as a boxed Int32.
		/// </summary>
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtSku::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// fields is added before keyValue. The result is read under "!ReturnValue" exactly as in
		/// the single-argument SelectById.
		/// </summary>
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtSku::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Sends a field name and a value of any type as a pair. Both are added without checks, so
		/// a null fieldValue is sent as null.
		/// </summary>
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtSku::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Adds three values in the order fields, fieldName, fieldValue under the key
		/// SelectByField_7, which keeps this call apart from the two-argument SelectByField_6.
		/// </summary>
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtSku::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Sends ds and returns the DataSet found under "!ReturnValue". A null entry comes back as
		/// null without error.
		/// </summary>
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			Hashtable lclsRetVal = Run("CBizQtSku::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		/// <summary>
		/// Every label in this class begins with CBizQtSku, and this value must be edited together
		/// with those labels if the class is repointed.
		/// </summary>
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizQtSku";
	}

	/// <summary>
	/// Same eight IBizBase members and keys as CBizQtSku; only the label prefix CBizQtExpres and
	/// TYPE_NAME differ.
	/// </summary>
	public class CBizQtExpres : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtExpres::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtExpres::Select", TYPE_NAME, "Select_2");
			// As in every counted Select, the count is unboxed from the result and will throw if
			// the entry is absent or not an Int32.
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable lclsRetVal = Run("CBizQtExpres::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			// Uses the key SelectById_4 for the object-key overload, matching its position in the
			// other IBizBase classes.
			Hashtable lclsRetVal = Run("CBizQtExpres::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtExpres::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtExpres::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtExpres::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			// Update_8 returns the DataSet read from the result rather than the ds argument.
			Hashtable lclsRetVal = Run("CBizQtExpres::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizQtExpres";
	}

	/// <summary>
	/// IBizBase stub for CBizQtForecast, with the same call sequence and keys as the classes above.
	/// </summary>
	public class CBizQtForecast : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::Select", TYPE_NAME, "Select_2");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::Select", TYPE_NAME, "Select_3");
			// An entry of 7 under "totalRecords", for example, sets the out value to 7 before the
			// DataSet is returned.
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			Hashtable lclsRetVal = Run("CBizQtForecast::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizQtForecast";
	}

	/// <summary>
	/// IBizBase stub for CBizQtHeader. Its labels use the CBizQtHeader prefix, which must stay in
	/// step with TYPE_NAME below.
	/// </summary>
	public class CBizQtHeader : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::Select", TYPE_NAME, "Select_2");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			// The count and the DataSet come from the same Hashtable returned by this one Run
			// call.
			Hashtable lclsRetVal = Run("CBizQtHeader::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			Hashtable lclsRetVal = Run("CBizQtHeader::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizQtHeader";
	}

	/// <summary>
	/// IBizBase stub for CBizQtSkuCost, with the same eight members, parameter names and numbered
	/// keys.
	/// </summary>
	public class CBizQtSkuCost : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::Select", TYPE_NAME, "Select_2");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			// The fields array precedes keyValue, as in every SelectById_5 here.
			Hashtable lclsRetVal = Run("CBizQtSkuCost::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			Hashtable lclsRetVal = Run("CBizQtSkuCost::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizQtSkuCost";
	}

	/// <summary>
	/// Implements IBizTbSchemerOperator with two filter-string searches under the keys
	/// SearchTable_1 and SearchSchemeList_2. Unlike the IBizBase classes, it has no update or
	/// record-count members.
	/// </summary>
	public class CBizTbSchemerOperator : CSoapClientProxy, IBizTbSchemerOperator
	{
		public  DataSet  SearchTable(
			string 	filters)
		{
			ClearParameters();
			
			AddParameter("filters", filters);
			
			Hashtable lclsRetVal = Run("CBizTbSchemerOperator::SearchTable", TYPE_NAME, "SearchTable_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		/// <summary>
		/// Has the same single filters parameter as SearchTable; only the label and key choose the
		/// operation.
		/// </summary>
		public  DataSet  SearchSchemeList(
			string 	filters)
		{
			ClearParameters();
			
			AddParameter("filters", filters);
			
			Hashtable lclsRetVal = Run("CBizTbSchemerOperator::SearchSchemeList", TYPE_NAME, "SearchSchemeList_2");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		/// <summary>
		/// Shared by both methods of this class and passed unchanged to Run.
		/// </summary>
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizTbSchemerOperator";
	}

	/// <summary>
	/// IBizBase stub for CBizTbSchemeDetail, with the same shape and keys as CBizQtSku.
	/// </summary>
	public class CBizTbSchemeDetail : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			// The counted overload uses the key Select_2; Select_1 in this class returns no count.
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::Select", TYPE_NAME, "Select_2");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			Hashtable lclsRetVal = Run("CBizTbSchemeDetail::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizTbSchemeDetail";
	}
	
	/// <summary>
	/// The last IBizBase stub, for CBizTbColumn, following the same clear, add, run sequence as all
	/// the classes above.
	/// </summary>
	public class CBizTbColumn : CSoapClientProxy, PrivoVik.Common.IBizBase
	{
		public  DataSet  Select(
			string 	criteriaString)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizTbColumn::Select", TYPE_NAME, "Select_1");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string 	criteriaString, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("criteriaString", criteriaString);
			
			Hashtable lclsRetVal = Run("CBizTbColumn::Select", TYPE_NAME, "Select_2");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Select(
			string[] 	cols, 
			string 	criterias, 
			out int totalRecords)
		{
			ClearParameters();
			
			AddParameter("cols", cols);
			AddParameter("criterias", criterias);
			
			// Select_3 sends cols and criterias and then reads both the count and the DataSet from
			// the result.
			Hashtable lclsRetVal = Run("CBizTbColumn::Select", TYPE_NAME, "Select_3");
			totalRecords = (int) lclsRetVal["totalRecords"];
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizTbColumn::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectById(
			string[] 	fields, 
			object 	keyValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("keyValue", keyValue);
			
			Hashtable lclsRetVal = Run("CBizTbColumn::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			Hashtable lclsRetVal = Run("CBizTbColumn::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  SelectByField(
			string[] 	fields, 
			string 	fieldName, 
			object 	fieldValue)
		{
			ClearParameters();
			
			AddParameter("fields", fields);
			AddParameter("fieldName", fieldName);
			AddParameter("fieldValue", fieldValue);
			
			// fieldName and fieldValue follow fields, matching the order used by every
			// SelectByField_7 in this namespace.
			Hashtable lclsRetVal = Run("CBizTbColumn::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		public  DataSet  Update(
			DataSet 	ds)
		{
			ClearParameters();
			
			AddParameter("ds", ds);
			
			Hashtable lclsRetVal = Run("CBizTbColumn::Update", TYPE_NAME, "Update_8");
			return (DataSet) lclsRetVal["!ReturnValue"];
		}
		
		/// <summary>
		/// Must match the CBizTbColumn prefix used in every label of this class when either one is
		/// changed.
		/// </summary>
		public const string TYPE_NAME	= "PrivoVik.Quotation.Socket.CBizTbColumn";
	}
}
