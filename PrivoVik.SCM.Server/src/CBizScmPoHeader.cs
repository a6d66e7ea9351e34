/*
 * Maps the generic IBizBase select and update operations onto calls to the inherited Run for one
 * record type. Every overload clears the parameter list on the base object, adds its arguments by
 * name, runs with a "CBizScmPoHeader::" label and a numbered key, then reads the returned
 * hashtable. DataSets come from "!ReturnValue", and the paged overloads also unbox an int from
 * "totalRecords".
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizScmPoHeader:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		public CBizScmPoHeader()
		{
		}
		/// <summary>
		/// This value is passed to Run by every method in the class and is fixed at compile time in
		/// any code that references it.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizScmPoHeader";

    public System.Data.DataSet Select(System.String criteriaString) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      // The three Select overloads share one label. Only the keys Select_1, Select_2 and Select_3
      // tell them apart.
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::Select",CBizScmPoHeader.TYPE_NAME,"Select_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// totalRecords is only output: no count is sent, and the value is read back from the hashtable
    /// after Run returns.
    /// </summary>
    public System.Data.DataSet Select(System.String criteriaString,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::Select",CBizScmPoHeader.TYPE_NAME,"Select_2");
      // Unboxing requires a boxed int. A missing key gives null, which throws
      // NullReferenceException, and a boxed long or other type throws InvalidCastException.
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The column names go in as one string array under "cols", and the criteria string goes under
    /// "criterias".
    /// </summary>
    public System.Data.DataSet Select(System.String[]cols,System.String criterias,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("cols",cols);
      base.AddParameter("criterias",criterias);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::Select",CBizScmPoHeader.TYPE_NAME,"Select_3");
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// keyValue is typed object, so whatever boxed key the caller passes is added without
    /// conversion.
    /// </summary>
    public System.Data.DataSet SelectById(System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::SelectById",CBizScmPoHeader.TYPE_NAME,"SelectById_4");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectById(System.String[]fields,System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::SelectById",CBizScmPoHeader.TYPE_NAME,"SelectById_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The field name and its value are sent as two separate named parameters.
    /// </summary>
    public System.Data.DataSet SelectByField(System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::SelectByField",CBizScmPoHeader.TYPE_NAME,"SelectByField_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectByField(System.String[]fields,System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::SelectByField",CBizScmPoHeader.TYPE_NAME,"SelectByField_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Run receives the DataSet object itself, and the method returns whatever DataSet comes back
    /// in "!ReturnValue".
    /// </summary>
    public System.Data.DataSet Update(System.Data.DataSet ds) 
    {
      base.ClearParameters();
      base.AddParameter("ds",ds);
      System.Collections.Hashtable ht = base.Run("CBizScmPoHeader::Update",CBizScmPoHeader.TYPE_NAME,"Update_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
