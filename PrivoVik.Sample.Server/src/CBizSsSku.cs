/*
 * Exposes the CBizSsSku type's IBizBase operations as remote calls through CSoapClientProxy. Every
 * method resets the parameter list, adds each argument under its parameter name, and calls Run
 * with "CBizSsSku::" plus the method name, TYPE_NAME, and a numbered id from Update_1 to
 * SelectByField_8. It then casts "!ReturnValue" to DataSet.
 */
using System.Data;
using System.Runtime.Remoting.Messaging; 
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
namespace PrivoVik.Sample.Server
{
public class CBizSsSku : CSoapClientProxy,IBizBase
{
        public const string TYPE_NAME = "PrivoVik.Sample.Socket.CBizSsSku";
        
        public DataSet Update(DataSet ds) {
            // ClearParameters runs before any AddParameter so this call starts from an empty list,
            // whatever an earlier call on the same instance added.
            ClearParameters(); 
            AddParameter("ds", ds);
            Hashtable result=Run("CBizSsSku::Update",TYPE_NAME,"Update_1");
            // If Run's result lacks "!ReturnValue", the Hashtable indexer returns null and so does
            // this method. A value that is not a DataSet throws InvalidCastException.
            return (DataSet)result["!ReturnValue"];
         }

        
        public DataSet Select( string criterias) {
            ClearParameters(); 
            AddParameter("criterias", criterias);
            Hashtable result=Run("CBizSsSku::Select",TYPE_NAME,"Select_2");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet Select( string criterias,out int totalRecords) {
            ClearParameters(); 
            AddParameter("criterias", criterias);
            Hashtable result=Run("CBizSsSku::Select",TYPE_NAME,"Select_3");
            // totalRecords is assigned before the DataSet is cast, so a bad count entry throws
            // even when a valid DataSet came back.
            totalRecords = (int)result["totalRecords"];
            return (DataSet)result["!ReturnValue"];
        }
    

        
        
        public DataSet Select( string[] cols,string criterias,out int totalRecords) {
            ClearParameters(); 
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable result=Run("CBizSsSku::Select",TYPE_NAME,"Select_4");
            totalRecords = (int)result["totalRecords"];
            return (DataSet)result["!ReturnValue"];
        }

        
        public DataSet SelectById(object keyValue) {
            ClearParameters(); 
            AddParameter("keyValue", keyValue);
            Hashtable result=Run("CBizSsSku::SelectById",TYPE_NAME,"SelectById_5");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet SelectById( string[] cols,object keyValue) {
            ClearParameters(); 
            AddParameter("cols", cols);
            AddParameter("keyValue", keyValue);
            Hashtable result=Run("CBizSsSku::SelectById",TYPE_NAME,"SelectById_6");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet SelectByField( string fieldName, object fieldValue) {
            ClearParameters(); 
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable result=Run("CBizSsSku::SelectByField",TYPE_NAME,"SelectByField_7");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters(); 
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            // fields, fieldName and fieldValue are forwarded as three separate parameters under id
            // SelectByField_8, the last number in this class's sequence.
            Hashtable result=Run("CBizSsSku::SelectByField",TYPE_NAME,"SelectByField_8");
            return (DataSet)result["!ReturnValue"];
        }
}
}
