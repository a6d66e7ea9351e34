/*
 * Proxy that provides the IBizBase operations for one remote object. Update sends a DataSet. The
 * Select, SelectById and SelectByField overloads send criteria, a key or a field match, each with
 * an optional column list. Overloads share one label, for example "CBizSoDocHeader::Select", and
 * are told apart only by the key suffix passed to Run. The overloads with totalRecords read a
 * second output from the same Hashtable before returning the DataSet.
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSoDocHeader : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// Holds the same string that every method passes literally as the second Run argument.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSoDocHeader";

        /// <summary>
        /// Returns the DataSet read from the Run result; the argument is not changed by this
        /// method.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            Hashtable outParameters = base.Run("CBizSoDocHeader::Update", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "Update_1");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the key Select_2; the overloads below use the same label with different keys.
        /// </summary>
        public DataSet Select(string criterias)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoDocHeader::Select", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "Select_2");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Uses the same label as the one-argument Select; the key Select_3 is what selects the
        /// overload that also returns a count.
        /// </summary>
        public DataSet Select(string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoDocHeader::Select", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "Select_3");
            // Unboxing to int throws NullReferenceException if "totalRecords" is missing or null.
            // It throws InvalidCastException if the value is boxed as another type, such as long.
            // Either way the DataSet is never read.
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Adds the column array as "cols" before "criterias", then reads both outputs, as Select_3
        /// does.
        /// </summary>
        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("criterias", criterias);
            Hashtable outParameters = base.Run("CBizSoDocHeader::Select", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "Select_4");
            totalRecords = (int) outParameters["totalRecords"];
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// keyValue is typed object, so a key of any type is added with no conversion.
        /// </summary>
        public DataSet SelectById(object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoDocHeader::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "SelectById_5");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Adds "cols" ahead of "keyValue"; the key SelectById_6 separates it from the
        /// single-argument overload.
        /// </summary>
        public DataSet SelectById(string[] cols, object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("cols", cols);
            base.AddParameter("keyValue", keyValue);
            Hashtable outParameters = base.Run("CBizSoDocHeader::SelectById", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "SelectById_6");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Sends the field name and the value to match as two parameters.
        /// </summary>
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoDocHeader::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "SelectByField_7");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// The column list is sent as "fields" here but as "cols" in Select and SelectById.
        /// </summary>
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fields", fields);
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            Hashtable outParameters = base.Run("CBizSoDocHeader::SelectByField", "PrivoVik.SaleOrder.Socket.CBizSoDocHeader", "SelectByField_8");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
