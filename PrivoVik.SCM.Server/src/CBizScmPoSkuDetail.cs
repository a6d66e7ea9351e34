/*
 * Turns the generic IBizBase data operations for this record type into calls to the inherited Run.
 * Each method first resets the parameter list the base object holds, adds its arguments under
 * fixed names, and runs with a "CBizScmPoSkuDetail::" label, TYPE_NAME and a per-overload key. The
 * DataSet results come from the "!ReturnValue" entry of the returned hashtable, and the paged
 * forms also unbox "totalRecords".
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizScmPoSkuDetail:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		public CBizScmPoSkuDetail()
		{
		}
		/// <summary>
		/// This constant goes into every Run call below. Like all C# consts, it is embedded in
		/// referencing code when that code is compiled.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizScmPoSkuDetail";

    /// <summary>
    /// Only criteriaString is added. Any row limit or paging that applies comes from beyond what
    /// this method sends.
    /// </summary>
    public System.Data.DataSet Select(System.String criteriaString) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::Select",CBizScmPoSkuDetail.TYPE_NAME,"Select_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// This overload sends the same single parameter as the one above but uses key Select_2. That
    /// difference is what tells Run to produce "totalRecords".
    /// </summary>
    public System.Data.DataSet Select(System.String criteriaString,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::Select",CBizScmPoSkuDetail.TYPE_NAME,"Select_2");
      // For example, if Run stores a boxed 25 under "totalRecords", the caller's variable becomes
      // 25. If Run stores nothing, the null unboxes into a NullReferenceException.
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Keyed Select_3, so the three overloads under the one "Select" label stay distinct.
    /// </summary>
    public System.Data.DataSet Select(System.String[]cols,System.String criterias,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("cols",cols);
      base.AddParameter("criterias",criterias);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::Select",CBizScmPoSkuDetail.TYPE_NAME,"Select_3");
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectById(System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::SelectById",CBizScmPoSkuDetail.TYPE_NAME,"SelectById_4");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// When fields is null, the null is added like any other value, because nothing here checks it.
    /// </summary>
    public System.Data.DataSet SelectById(System.String[]fields,System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::SelectById",CBizScmPoSkuDetail.TYPE_NAME,"SelectById_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectByField(System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::SelectByField",CBizScmPoSkuDetail.TYPE_NAME,"SelectByField_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Each of the three values keeps its own literal name. Reordering these AddParameter lines
    /// changes only the order in which they are appended.
    /// </summary>
    public System.Data.DataSet SelectByField(System.String[]fields,System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::SelectByField",CBizScmPoSkuDetail.TYPE_NAME,"SelectByField_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The DataSet passed in is added by reference under "ds", and the return value is a separate
    /// read of "!ReturnValue".
    /// </summary>
    public System.Data.DataSet Update(System.Data.DataSet ds) 
    {
      base.ClearParameters();
      base.AddParameter("ds",ds);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSkuDetail::Update",CBizScmPoSkuDetail.TYPE_NAME,"Update_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
