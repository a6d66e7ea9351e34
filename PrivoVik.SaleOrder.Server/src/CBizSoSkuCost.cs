/*
 * Maps each of its eight methods onto one Run call for TYPE_NAME. Each method first clears the
 * parameters and adds each argument under its parameter name. It then runs with a per-overload key
 * numbered 1 to 8. The method casts the "!ReturnValue" entry of the returned Hashtable to DataSet.
 * The Select_2 and Select_3 overloads also unbox "totalRecords" into their out argument.
 */
using System.Data;
using System.Collections;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.SaleOrder.Server
{
	public class CBizSoSkuCost : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// All calls in this class send this value as the target type.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoSkuCost";
	
		public DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			
				this.AddParameter("criteriaString", criteriaString);
		
			Hashtable ht = this.Run("CBizSoSkuCost::Select", TYPE_NAME, "Select_1");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
			
				this.AddParameter("criteriaString", criteriaString);
		
			// The same label as Select_1 is used here; the key "Select_2" is what makes Run treat
			// this as the counting overload.
			Hashtable ht = this.Run("CBizSoSkuCost::Select", TYPE_NAME, "Select_2");
			totalRecords = (int)(ht["totalRecords"]);
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			
				this.AddParameter("cols", cols);
	
				this.AddParameter("criterias", criterias);
		
			Hashtable ht = this.Run("CBizSoSkuCost::Select", TYPE_NAME, "Select_3");
			// The value must be a boxed int. A null entry throws NullReferenceException, and any
			// other type throws InvalidCastException.
			totalRecords = (int)(ht["totalRecords"]);
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			
				this.AddParameter("keyValue", keyValue);
		
			Hashtable ht = this.Run("CBizSoSkuCost::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fields", fields);
	
				this.AddParameter("keyValue", keyValue);
		
			// This call sends both fields and keyValue. SelectById_4 sends only keyValue.
			Hashtable ht = this.Run("CBizSoSkuCost::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fieldName", fieldName);
	
				this.AddParameter("fieldValue", fieldValue);
		
			// SelectByField_6 sends fieldName and fieldValue. SelectByField_7 also sends fields
			// first.
			Hashtable ht = this.Run("CBizSoSkuCost::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fields", fields);
	
				this.AddParameter("fieldName", fieldName);
	
				this.AddParameter("fieldValue", fieldValue);
		
			Hashtable ht = this.Run("CBizSoSkuCost::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			
				this.AddParameter("ds", ds);
		
			Hashtable ht = this.Run("CBizSoSkuCost::Update", TYPE_NAME, "Update_8");
			// If the entry is null, null is returned rather than an exception being thrown.
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
	}
}
