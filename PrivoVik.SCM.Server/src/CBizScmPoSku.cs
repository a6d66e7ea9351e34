/*
 * Exposes IBizBase queries and updates for this record type by turning each argument list into a
 * call to the inherited Run. The steps are always ClearParameters, then AddParameter once per
 * argument, then Run with a label, TYPE_NAME and a key numbered _1 to _8. The DataSet result is
 * taken from "!ReturnValue", and a record count is also taken from "totalRecords" when an out
 * parameter asks for it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizScmPoSku:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		public CBizScmPoSku()
		{
		}
		/// <summary>
		/// The const is passed as the second Run argument throughout. Because it is compiled into
		/// callers, editing it needs a rebuild of every referencing assembly.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizScmPoSku";

    /// <summary>
    /// The plain form returns only the DataSet and ignores any count the hashtable may hold.
    /// </summary>
    public System.Data.DataSet Select(System.String criteriaString) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::Select",CBizScmPoSku.TYPE_NAME,"Select_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet Select(System.String criteriaString,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::Select",CBizScmPoSku.TYPE_NAME,"Select_2");
      // The out value is assigned before the return. A count that is absent or boxed as something
      // other than int makes this unboxing throw, and the DataSet is then lost as well.
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Unlike the other overloads, this one names its criteria parameter "criterias" and adds a
    /// "cols" array first.
    /// </summary>
    public System.Data.DataSet Select(System.String[]cols,System.String criterias,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("cols",cols);
      base.AddParameter("criterias",criterias);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::Select",CBizScmPoSku.TYPE_NAME,"Select_3");
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectById(System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::SelectById",CBizScmPoSku.TYPE_NAME,"SelectById_4");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The fields array is added before keyValue. Both SelectById overloads share one label and
    /// differ only by key.
    /// </summary>
    public System.Data.DataSet SelectById(System.String[]fields,System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::SelectById",CBizScmPoSku.TYPE_NAME,"SelectById_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectByField(System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::SelectByField",CBizScmPoSku.TYPE_NAME,"SelectByField_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Three parameters, in the order fields, fieldName, fieldValue. This is the only SelectByField
    /// form that sends a fields array.
    /// </summary>
    public System.Data.DataSet SelectByField(System.String[]fields,System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::SelectByField",CBizScmPoSku.TYPE_NAME,"SelectByField_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The updated DataSet is whatever Run supplies. The cast returns null if the entry is absent.
    /// </summary>
    public System.Data.DataSet Update(System.Data.DataSet ds) 
    {
      base.ClearParameters();
      base.AddParameter("ds",ds);
      System.Collections.Hashtable ht = base.Run("CBizScmPoSku::Update",CBizScmPoSku.TYPE_NAME,"Update_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
