/*
 * Carries the IBizBase data operations for this record type through the inherited Run. Every
 * method uses the same sequence: ClearParameters, one AddParameter per argument under a fixed
 * name, then Run with a "CBizSoItem::" label, TYPE_NAME and a numbered key. The returned hashtable
 * supplies the DataSet through "!ReturnValue", and for the paged overloads a record count through
 * "totalRecords".
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using PrivoVik.Common;

namespace PrivoVik.SCM.Server
{
	public class CBizSoItem:PrivoVik.WebService.Proxy.CSoapClientProxy,IBizBase
	{
		public CBizSoItem()
		{
		}
		/// <summary>
		/// This const is used by all eight Run calls. A change to it reaches referencing assemblies
		/// only after they are recompiled.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SCM.Socket.CBizSoItem";

    public System.Data.DataSet Select(System.String criteriaString) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      // All three Select overloads pass the same label, so the keys _1 to _3 are what tell them
      // apart.
      System.Collections.Hashtable ht = base.Run("CBizSoItem::Select",CBizSoItem.TYPE_NAME,"Select_1");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet Select(System.String criteriaString,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("criteriaString",criteriaString);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::Select",CBizSoItem.TYPE_NAME,"Select_2");
      // The unbox needs a boxed int under "totalRecords". A missing entry throws
      // NullReferenceException here.
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// The string array is added as one parameter value under "cols".
    /// </summary>
    public System.Data.DataSet Select(System.String[]cols,System.String criterias,out int totalRecords) 
    {
      base.ClearParameters();
      base.AddParameter("cols",cols);
      base.AddParameter("criterias",criterias);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::Select",CBizSoItem.TYPE_NAME,"Select_3");
      totalRecords = (int)ht["totalRecords"];
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Any boxed value type or reference can serve as keyValue, because the parameter is typed
    /// object.
    /// </summary>
    public System.Data.DataSet SelectById(System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::SelectById",CBizSoItem.TYPE_NAME,"SelectById_4");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectById(System.String[]fields,System.Object keyValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("keyValue",keyValue);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::SelectById",CBizSoItem.TYPE_NAME,"SelectById_5");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    public System.Data.DataSet SelectByField(System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::SelectByField",CBizSoItem.TYPE_NAME,"SelectByField_6");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Three named values go in the order fields, fieldName, fieldValue before Run is called.
    /// </summary>
    public System.Data.DataSet SelectByField(System.String[]fields,System.String fieldName,System.Object fieldValue) 
    {
      base.ClearParameters();
      base.AddParameter("fields",fields);
      base.AddParameter("fieldName",fieldName);
      base.AddParameter("fieldValue",fieldValue);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::SelectByField",CBizSoItem.TYPE_NAME,"SelectByField_7");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

    /// <summary>
    /// Key Update_8 is the last suffix in the class. The DataSet that comes back is taken from
    /// "!ReturnValue" like every other result.
    /// </summary>
    public System.Data.DataSet Update(System.Data.DataSet ds) 
    {
      base.ClearParameters();
      base.AddParameter("ds",ds);
      System.Collections.Hashtable ht = base.Run("CBizSoItem::Update",CBizSoItem.TYPE_NAME,"Update_8");
      return (System.Data.DataSet)ht["!ReturnValue"];
    }

		}
}
