/*
 * Gives remote access to header records through the generic IBizBase contract: update, filtered
 * select, select by key and select by field. Each method clears the inherited parameter list, adds
 * its arguments by name, calls Run, and reads the DataSet from "!ReturnValue". The overloads that
 * take an out count also read "totalRecords" from the same Hashtable.
 */
using System.Data;
using System.Runtime.Remoting.Messaging; 
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
namespace PrivoVik.Sample.Server
{
public class CBizSsHeader : CSoapClientProxy,IBizBase
{
        public const string TYPE_NAME = "PrivoVik.Sample.Socket.CBizSsHeader";
        
        public DataSet Update(DataSet ds) {
            ClearParameters(); 
            AddParameter("ds", ds);
            Hashtable result=Run("CBizSsHeader::Update",TYPE_NAME,"Update_1");
            return (DataSet)result["!ReturnValue"];
         }

        
        public DataSet Select( string criterias) {
            ClearParameters(); 
            AddParameter("criterias", criterias);
            // All three Select overloads share the key "CBizSsHeader::Select". Only the numbered
            // id (Select_2, Select_3, Select_4) and the parameters added differ between them.
            Hashtable result=Run("CBizSsHeader::Select",TYPE_NAME,"Select_2");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet Select( string criterias,out int totalRecords) {
            ClearParameters(); 
            AddParameter("criterias", criterias);
            Hashtable result=Run("CBizSsHeader::Select",TYPE_NAME,"Select_3");
            // Unboxing to int throws NullReferenceException if the result has no "totalRecords"
            // entry, and InvalidCastException if the entry holds anything but a boxed int. Either
            // way the call fails before the DataSet is read.
            totalRecords = (int)result["totalRecords"];
            return (DataSet)result["!ReturnValue"];
        }
    

        
        
        public DataSet Select( string[] cols,string criterias,out int totalRecords) {
            ClearParameters(); 
            AddParameter("cols", cols);
            AddParameter("criterias", criterias);
            Hashtable result=Run("CBizSsHeader::Select",TYPE_NAME,"Select_4");
            totalRecords = (int)result["totalRecords"];
            return (DataSet)result["!ReturnValue"];
        }

        
        public DataSet SelectById(object keyValue) {
            ClearParameters(); 
            // keyValue is typed object, so the key is handed to AddParameter as is, whatever its
            // type.
            AddParameter("keyValue", keyValue);
            Hashtable result=Run("CBizSsHeader::SelectById",TYPE_NAME,"SelectById_5");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet SelectById( string[] cols,object keyValue) {
            ClearParameters(); 
            // Both SelectById overloads send keyValue; this one adds the cols array first and uses
            // id SelectById_6.
            AddParameter("cols", cols);
            AddParameter("keyValue", keyValue);
            Hashtable result=Run("CBizSsHeader::SelectById",TYPE_NAME,"SelectById_6");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet SelectByField( string fieldName, object fieldValue) {
            ClearParameters(); 
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable result=Run("CBizSsHeader::SelectByField",TYPE_NAME,"SelectByField_7");
            return (DataSet)result["!ReturnValue"];
        }
            
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            ClearParameters(); 
            AddParameter("fields", fields);
            AddParameter("fieldName", fieldName);
            AddParameter("fieldValue", fieldValue);
            Hashtable result=Run("CBizSsHeader::SelectByField",TYPE_NAME,"SelectByField_8");
            return (DataSet)result["!ReturnValue"];
        }
}
}
