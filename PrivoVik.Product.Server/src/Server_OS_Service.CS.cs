/*
 * Three client proxy classes, one per remote business type, each with the same seven query and
 * update calls that return System.Data.DataSet results. Every method follows the same sequence on
 * its base proxy: clear the pending parameters, add each argument under its C# parameter name,
 * then call Run with a label, the class's TYPE_NAME and a numbered method key. Run hands back a
 * Hashtable, and the method reads the result from the "!ReturnValue" entry and any out value from
 * the entry named after that parameter. The parameter list lives on the proxy instance between the
 * clear and the Run.
 */
namespace PrivoVik.Product.Server
{
	/// <summary>
	/// Each overload passes a distinct numbered key to Run, such as "Select_1" or "Select_2", while
	/// its label only names the method. That key is the only thing that tells overloads sharing a
	/// name apart.
	/// </summary>
	public class CBizBsSkuGroup :PrivoVik.WebService.Proxy.CSoapClientProxy ,PrivoVik.Common.IBizBase 
	{
		/// <summary>
		/// Passed to every Run call as the remote type name. It is a literal under the Socket
		/// namespace rather than this class's own full name, so renaming or moving the class does
		/// not change what is sent.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsSkuGroup";
		
		public System.Data.DataSet Select(string criteriaString)
		{
			// Clearing first keeps arguments added by an earlier call on this instance from being
			// sent again with this one.
			base.ClearParameters();
			base.AddParameter("criteriaString", criteriaString);
			// The label and TYPE_NAME are the same for all three Select overloads. Only "Select_1"
			// here, against "Select_2" and "Select_3" below, selects the overload.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::Select", CBizBsSkuGroup.TYPE_NAME, "Select_1");
			// The Hashtable indexer gives null for a missing key, and casting null to DataSet
			// yields null. A reply without "!ReturnValue" therefore returns null rather than
			// throwing.
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			base.ClearParameters();
			base.AddParameter("criteriaString", criteriaString);
			// This sends exactly the same single parameter as Select_1. Only the "Select_2" key
			// asks for the variant that also reports a total count.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::Select", CBizBsSkuGroup.TYPE_NAME, "Select_2");
			// This unboxes the entry, so a missing "totalRecords" throws NullReferenceException,
			// and a value boxed as any type other than int, such as long, throws
			// InvalidCastException.
			totalRecords = (int)hs_returns["totalRecords"];
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			base.ClearParameters();
			// The column array is added as one parameter object, not one entry per column. An
			// empty or null array is passed through unchanged.
			base.AddParameter("cols", cols);
			base.AddParameter("criterias", criterias);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::Select", CBizBsSkuGroup.TYPE_NAME, "Select_3");
			totalRecords = (int)hs_returns["totalRecords"];
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectById(object keyValue)
		{
			base.ClearParameters();
			base.AddParameter("keyValue", keyValue);
			// keyValue is typed object, so any key type, for example an int or a string, is
			// forwarded as is without conversion here.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::SelectById", CBizBsSkuGroup.TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			base.ClearParameters();
			base.AddParameter("fields", fields);
			base.AddParameter("keyValue", keyValue);
			// Same label as SelectById_4, but the key "SelectById_5" marks the variant that also
			// carries the fields list.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::SelectById", CBizBsSkuGroup.TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			base.ClearParameters();
			base.AddParameter("fieldName", fieldName);
			base.AddParameter("fieldValue", fieldValue);
			// fieldName and fieldValue are added as two separate entries. The field name is a
			// plain string passed along for the remote side to match against.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::SelectByField", CBizBsSkuGroup.TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			base.ClearParameters();
			base.AddParameter("fields", fields);
			base.AddParameter("fieldName", fieldName);
			base.AddParameter("fieldValue", fieldValue);
			// The three parameters are added in the same order as the method signature. The
			// numbered key "SelectByField_7" distinguishes this from the two-argument variant.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::SelectByField", CBizBsSkuGroup.TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			base.ClearParameters();
			base.AddParameter("ds", ds);
			// The caller's DataSet goes out as the "ds" parameter, and the returned DataSet comes
			// from "!ReturnValue". Callers should use the returned object rather than assume the
			// one they passed has been changed.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsSkuGroup::Update", CBizBsSkuGroup.TYPE_NAME, "Update_8");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
	}
}
namespace PrivoVik.Product.Server
{
	/// <summary>
	/// Same shape and numbered keys as CBizBsSkuGroup. Only the labels and TYPE_NAME differ, so a
	/// change to one proxy's call pattern must be repeated in each class.
	/// </summary>
	public class CBizBsPicture :PrivoVik.WebService.Proxy.CSoapClientProxy ,PrivoVik.Common.IBizBase 
	{
		/// <summary>
		/// Sent with each CBizBsPicture call in place of the SkuGroup name; the numbered method
		/// keys stay the same.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsPicture";
		
		public System.Data.DataSet Select(string criteriaString)
		{
			base.ClearParameters();
			base.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::Select", CBizBsPicture.TYPE_NAME, "Select_1");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			base.ClearParameters();
			base.AddParameter("criteriaString", criteriaString);
			// Same as the other proxies: this returns the DataSet and the count from one Run
			// reply, so both come from the same remote call.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::Select", CBizBsPicture.TYPE_NAME, "Select_2");
			totalRecords = (int)hs_returns["totalRecords"];
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			base.ClearParameters();
			base.AddParameter("cols", cols);
			base.AddParameter("criterias", criterias);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::Select", CBizBsPicture.TYPE_NAME, "Select_3");
			// For example, a reply holding a boxed int 25 under "totalRecords" sets totalRecords
			// to 25 before the DataSet is returned.
			totalRecords = (int)hs_returns["totalRecords"];
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectById(object keyValue)
		{
			base.ClearParameters();
			base.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::SelectById", CBizBsPicture.TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			base.ClearParameters();
			base.AddParameter("fields", fields);
			base.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::SelectById", CBizBsPicture.TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			base.ClearParameters();
			base.AddParameter("fieldName", fieldName);
			base.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::SelectByField", CBizBsPicture.TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			base.ClearParameters();
			base.AddParameter("fields", fields);
			base.AddParameter("fieldName", fieldName);
			base.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::SelectByField", CBizBsPicture.TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			base.ClearParameters();
			base.AddParameter("ds", ds);
			// The label "CBizBsPicture::Update" is paired with the key "Update_8", matching the
			// numbering used by the other two proxies.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsPicture::Update", CBizBsPicture.TYPE_NAME, "Update_8");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
	}
}
namespace PrivoVik.Product.Server
{
	
	/// <summary>
	/// Third proxy with the identical method set. Only its labels and TYPE_NAME set it apart from
	/// the two classes above.
	/// </summary>
	public class CBizBsExpres :PrivoVik.WebService.Proxy.CSoapClientProxy ,PrivoVik.Common.IBizBase 
	{
		/// <summary>
		/// The spelling "CBizBsExpres" is sent exactly as written, both here and in every label
		/// below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Product.Socket.CBizBsExpres";
		
		public System.Data.DataSet Select(string criteriaString)
		{
			base.ClearParameters();
			base.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::Select", CBizBsExpres.TYPE_NAME, "Select_1");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Select(string criteriaString, out int totalRecords)
		{
			base.ClearParameters();
			base.AddParameter("criteriaString", criteriaString);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::Select", CBizBsExpres.TYPE_NAME, "Select_2");
			// Read after Run returns. If Run throws, the out value is never assigned and the
			// exception reaches the caller.
			totalRecords = (int)hs_returns["totalRecords"];
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			base.ClearParameters();
			base.AddParameter("cols", cols);
			base.AddParameter("criterias", criterias);
			// Both cols and criterias are sent, and the count is read from the same reply as the
			// DataSet.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::Select", CBizBsExpres.TYPE_NAME, "Select_3");
			totalRecords = (int)hs_returns["totalRecords"];
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectById(object keyValue)
		{
			base.ClearParameters();
			base.AddParameter("keyValue", keyValue);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::SelectById", CBizBsExpres.TYPE_NAME, "SelectById_4");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectById(string[] fields, object keyValue)
		{
			base.ClearParameters();
			base.AddParameter("fields", fields);
			base.AddParameter("keyValue", keyValue);
			// Fields are added before keyValue, matching the order in the signature.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::SelectById", CBizBsExpres.TYPE_NAME, "SelectById_5");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
		{
			base.ClearParameters();
			base.AddParameter("fieldName", fieldName);
			base.AddParameter("fieldValue", fieldValue);
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::SelectByField", CBizBsExpres.TYPE_NAME, "SelectByField_6");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			base.ClearParameters();
			base.AddParameter("fields", fields);
			base.AddParameter("fieldName", fieldName);
			base.AddParameter("fieldValue", fieldValue);
			// The reply is read through the same "!ReturnValue" key as every other call. Without
			// that entry the method returns null.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::SelectByField", CBizBsExpres.TYPE_NAME, "SelectByField_7");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
		public System.Data.DataSet Update(System.Data.DataSet ds)
		{
			base.ClearParameters();
			base.AddParameter("ds", ds);
			// Like each Update here, this sends one DataSet and returns whatever DataSet the reply
			// carries, which may be null.
			System.Collections.Hashtable hs_returns = base.Run("CBizBsExpres::Update", CBizBsExpres.TYPE_NAME, "Update_8");
			return (System.Data.DataSet)hs_returns["!ReturnValue"];
		}
	}
}
