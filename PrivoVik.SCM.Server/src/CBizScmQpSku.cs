/*
 * Forwards IBizBase select and update requests for this record type to the inherited Run. Each
 * method clears the parameter list on the base object, appends its arguments by literal name, and
 * calls Run with a "CBizScmQpSku::" label, TYPE_NAME and a numbered key. It then reads
 * "!ReturnValue" as a DataSet and, where an out parameter exists, "totalRecords" as an int.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizScmQpSku:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		public CBizScmQpSku()
		{
		}
		/// <summary>
		/// This constant is the second argument of every Run call, and its value is fixed into
		/// callers at build time.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizScmQpSku";

    /// <summary>
    /// Key Select_1 is the form that returns rows without a count.
    /// </summary>
    public System.Data.DataSet Select(System.String criteriaString) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::Select",CBizScmQpSku.TYPE_NAME,"Select_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet Select(System.String criteriaString,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::Select",CBizScmQpSku.TYPE_NAME,"Select_2");
      // The count is read before the DataSet is cast. If unboxing fails, the method throws before
      // the DataSet is touched.
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The array goes under "cols" and the criteria string under "criterias", in that order.
    /// </summary>
    public System.Data.DataSet Select(System.String[]cols,System.String criterias,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("cols",cols);
      base.AddParameter("criterias",criterias);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::Select",CBizScmQpSku.TYPE_NAME,"Select_3");
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectById(System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::SelectById",CBizScmQpSku.TYPE_NAME,"SelectById_4");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Sends fields and then keyValue under the shared "SelectById" label, with key SelectById_5
    /// marking this form.
    /// </summary>
    public System.Data.DataSet SelectById(System.String[]fields,System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::SelectById",CBizScmQpSku.TYPE_NAME,"SelectById_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectByField(System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::SelectByField",CBizScmQpSku.TYPE_NAME,"SelectByField_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The array is sent ahead of the field name and value, and key SelectByField_7 separates this
    /// form from the two-argument one.
    /// </summary>
    public System.Data.DataSet SelectByField(System.String[]fields,System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::SelectByField",CBizScmQpSku.TYPE_NAME,"SelectByField_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The DataSet is passed through as it is. A non-DataSet value under "!ReturnValue" makes the
    /// cast throw.
    /// </summary>
    public System.Data.DataSet Update(System.Data.DataSet ds) 
    {
      base.ClearParameters();
      base.AddParameter("ds",ds);
      System.Collections.Hashtable ht = base.Run("CBizScmQpSku::Update",CBizScmQpSku.TYPE_NAME,"Update_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
