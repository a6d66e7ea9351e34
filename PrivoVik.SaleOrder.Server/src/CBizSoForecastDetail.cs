/*
 * Wraps eight DataSet operations as calls through the inherited Run. Every method follows the same
 * three steps: ClearParameters, one AddParameter per argument under that argument's own name, then
 * Run. Run gets three values: a label shared by the overloads of one method, TYPE_NAME, and a key
 * that is unique to each overload. The DataSet result is read from the returned Hashtable under
 * "!ReturnValue". The two counting Select overloads also read an int under "totalRecords".
 */
using System.Data;
using System.Collections;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.SaleOrder.Server
{
	public class CBizSoForecastDetail : CSoapClientProxy, IBizBase
	{
		/// <summary>
		/// Every method passes this as the second argument to Run, so all eight calls target this
		/// one name, and editing it changes them all.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoForecastDetail";
	
		public DataSet Select(string criteriaString)
		{
			// Clearing comes before any AddParameter so that the set Run receives holds only this
			// call's arguments.
			this.ClearParameters();
			
				this.AddParameter("criteriaString", criteriaString);
		
			// All three Select overloads share the first argument. Only the third argument
			// (Select_1, Select_2 or Select_3) tells them apart, so an added overload needs a new
			// unique suffix.
			Hashtable ht = this.Run("CBizSoForecastDetail::Select", TYPE_NAME, "Select_1");
			// If the entry is null, this cast returns null; if the entry holds some other type, it
			// throws InvalidCastException.
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Select(string criteriaString, out int totalRecords)
		{
			this.ClearParameters();
			
				this.AddParameter("criteriaString", criteriaString);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::Select", TYPE_NAME, "Select_2");
			// This unboxes the entry: a missing key gives null and throws NullReferenceException,
			// and a boxed long or string throws InvalidCastException.
			totalRecords = (int)(ht["totalRecords"]);
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Select(string[] cols, string criterias, out int totalRecords)
		{
			this.ClearParameters();
			
				this.AddParameter("cols", cols);
	
				this.AddParameter("criterias", criterias);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::Select", TYPE_NAME, "Select_3");
			totalRecords = (int)(ht["totalRecords"]);
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectById(object keyValue)
		{
			this.ClearParameters();
			
				this.AddParameter("keyValue", keyValue);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectById(string[] fields, object keyValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fields", fields);
	
				this.AddParameter("keyValue", keyValue);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectByField(string fieldName, object fieldValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fieldName", fieldName);
	
				this.AddParameter("fieldValue", fieldValue);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
		{
			this.ClearParameters();
			
				this.AddParameter("fields", fields);
	
				this.AddParameter("fieldName", fieldName);
	
				this.AddParameter("fieldValue", fieldValue);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			
				this.AddParameter("ds", ds);
		
			Hashtable ht = this.Run("CBizSoForecastDetail::Update", TYPE_NAME, "Update_8");
			return (DataSet)(ht["!ReturnValue"]);
		}
		
		
	}
}
