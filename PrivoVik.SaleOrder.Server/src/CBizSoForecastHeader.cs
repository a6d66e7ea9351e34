/*
 * Gives the same eight-method call pattern for its own TYPE_NAME. Each method resets the
 * parameters and adds its arguments by name. It then calls Run with a label, TYPE_NAME and a
 * per-overload key such as "SelectById_4". Results come back in a Hashtable: "!ReturnValue" holds
 * the DataSet, and "totalRecords" holds the count for the two counting Select overloads.
 */
using System.Data;
using System.Collections;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.SaleOrder.Server
{
	public class CBizSoForecastHeader : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// This is the second Run argument in every method below.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoForecastHeader";
	
		public DataSet Select(string criteriaString)
		{
			this.ClearParameters();
			
				this.AddParameter("criteriaString", criteriaString);
		
			Hashtable ht = this.Run("CBizSoForecastHeader::Select", TYPE_NAME, "Select_1");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			// The reset must run before AddParameter, or arguments from an earlier call could go
			// out with this one.
			this.ClearParameters();
			
				this.AddParameter("criteriaString", criteriaString);
		
			Hashtable ht = this.Run("CBizSoForecastHeader::Select", TYPE_NAME, "Select_2");
			// The count is read before the DataSet, so a missing or non-int "totalRecords" throws
			// before any result is returned.
			totalRecords = (int)(ht["totalRecords"]);
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			
				this.AddParameter("cols", cols);
	
				this.AddParameter("criterias", criterias);
		
			// Select_3 sends cols and criterias in place of criteriaString. The key, not the
			// label, is what separates it from Select_2.
			Hashtable ht = this.Run("CBizSoForecastHeader::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)(ht["totalRecords"]);
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			
				this.AddParameter("keyValue", keyValue);
		
			// SelectById_4 and SelectById_5 share the label "CBizSoForecastHeader::SelectById";
			// only SelectById_5 also sends a fields array.
			Hashtable ht = this.Run("CBizSoForecastHeader::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fields", fields);
	
				this.AddParameter("keyValue", keyValue);
		
			Hashtable ht = this.Run("CBizSoForecastHeader::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fieldName", fieldName);
	
				this.AddParameter("fieldValue", fieldValue);
		
			Hashtable ht = this.Run("CBizSoForecastHeader::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fields", fields);
	
				this.AddParameter("fieldName", fieldName);
	
				this.AddParameter("fieldValue", fieldValue);
		
			Hashtable ht = this.Run("CBizSoForecastHeader::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			
				this.AddParameter("ds", ds);
		
			// The result is whatever Run stored under "!ReturnValue"; it is not the ds argument
			// itself.
			Hashtable ht = this.Run("CBizSoForecastHeader::Update", TYPE_NAME, "Update_8");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
	}
}
