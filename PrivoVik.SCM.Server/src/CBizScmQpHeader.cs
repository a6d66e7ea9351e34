/*
 * Implements the IBizBase set of selects and one update for this record type by forwarding to the
 * inherited Run. Every method runs ClearParameters, AddParameter for each argument, then Run with
 * a "CBizScmQpHeader::" label, TYPE_NAME and a key that differs between overloads. Results are
 * read from the returned hashtable: a DataSet from "!ReturnValue" and, for the paged forms, an int
 * from "totalRecords".
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizScmQpHeader:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		public CBizScmQpHeader()
		{
		}
		/// <summary>
		/// This const is passed to Run by each method here. Changing it affects other assemblies
		/// only after they are recompiled.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizScmQpHeader";

    /// <summary>
    /// Clearing first matters, because the list on the base object would otherwise still hold the
    /// arguments of the previous call.
    /// </summary>
    public System.Data.DataSet Select(System.String criteriaString) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::Select",CBizScmQpHeader.TYPE_NAME,"Select_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet Select(System.String criteriaString,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::Select",CBizScmQpHeader.TYPE_NAME,"Select_2");
      // The cast is an unbox and not a conversion, so a count stored as any numeric type other
      // than int throws InvalidCastException.
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Sends a column array and a criteria string. The count comes back through the same
    /// "totalRecords" entry as in Select_2.
    /// </summary>
    public System.Data.DataSet Select(System.String[]cols,System.String criterias,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("cols",cols);
      base.AddParameter("criterias",criterias);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::Select",CBizScmQpHeader.TYPE_NAME,"Select_3");
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The key travels as object under "keyValue", whatever its runtime type.
    /// </summary>
    public System.Data.DataSet SelectById(System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::SelectById",CBizScmQpHeader.TYPE_NAME,"SelectById_4");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectById(System.String[]fields,System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::SelectById",CBizScmQpHeader.TYPE_NAME,"SelectById_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// SelectByField_6 sends just the field name and value, while SelectByField_7 adds a fields
    /// array before them.
    /// </summary>
    public System.Data.DataSet SelectByField(System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::SelectByField",CBizScmQpHeader.TYPE_NAME,"SelectByField_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectByField(System.String[]fields,System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::SelectByField",CBizScmQpHeader.TYPE_NAME,"SelectByField_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The changed DataSet is added under "ds". The DataSet returned is whatever Run leaves under
    /// "!ReturnValue", or null if that entry is missing.
    /// </summary>
    public System.Data.DataSet Update(System.Data.DataSet ds) 
    {
      base.ClearParameters();
      base.AddParameter("ds",ds);
      System.Collections.Hashtable ht = base.Run("CBizScmQpHeader::Update",CBizScmQpHeader.TYPE_NAME,"Update_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
