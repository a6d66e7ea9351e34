/*
 * Wraps select and update operations as calls through the CSoapClientProxy base, with all argument
 * passing going through a parameter list kept on the instance. Each method clears that list, adds
 * its values under string names, and runs with "CBizSmShipCustomsSkuNew::Method", TYPE_NAME and an
 * overload tag. It then casts "!ReturnValue", and for two Select overloads also "totalRecords",
 * out of the reply.
 */
using System.Data;
using System.Collections;
using PrivoVik.Common;
using PrivoVik.WebService.Proxy;		// for CSoapClientProxy

namespace PrivoVik.Shipping.Server
{
    public class CBizSmShipCustomsSkuNew : CSoapClientProxy, IBizBase
    {
        /// <summary>
        /// A string literal passed with every Run call; it points into PrivoVik.Shipping.Socket and
        /// does not follow this class's own name or namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipCustomsSkuNew";

        public DataSet Select(string criteriaString)
        {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString );
            // This label is reused by Select_2 and Select_3, so the tag alone selects the
            // single-criteria overload without a count.
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::Select", TYPE_NAME, "Select_1");
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet Select(string criteriaString, out  int totalRecords)
        {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString );
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::Select", TYPE_NAME, "Select_2");
            // Unboxing demands an int. A boxed int 40 yields 40, a boxed long 40 throws
            // InvalidCastException, and a missing key throws NullReferenceException.
            totalRecords = (int)iTable["totalRecords"];
            // Once totalRecords is set, a reply lacking "!ReturnValue" still returns normally,
            // with a null DataSet.
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet Select(string[] cols, string criterias, out  int totalRecords)
        {
            base.ClearParameters();
            // This overload sends "cols" and "criterias", while the other two send
            // "criteriaString"; the string names are literals and must stay as written.
            base.AddParameter("cols",cols );
            base.AddParameter("criterias", criterias );
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)iTable["totalRecords"];
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet SelectById(object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue );
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet SelectById(string[] fields, object keyValue)
        {
            base.ClearParameters();
            base.AddParameter("fields",fields );
            base.AddParameter("keyValue", keyValue );
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName );
            base.AddParameter("fieldValue", fieldValue );
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            base.ClearParameters();
            base.AddParameter("fields",fields );
            base.AddParameter("fieldName", fieldName );
            base.AddParameter("fieldValue", fieldValue );
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)iTable["!ReturnValue"];
        }
        public DataSet Update(DataSet ds)
        {
            base.ClearParameters();
            base.AddParameter("ds", ds );
            // Update follows the same clear, add, run sequence as the selects; the DataSet
            // returned is read from the reply, not taken from ds.
            Hashtable iTable = base.Run("CBizSmShipCustomsSkuNew::Update", TYPE_NAME, "Update_8");
            return (DataSet)iTable["!ReturnValue"];
        }
    }
}
