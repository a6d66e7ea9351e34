/*
 * Proxy with two remote operations, a filtered search and an update, both using the
 * ClearParameters, AddParameter, Run sequence and both returning the "!ReturnValue" entry cast to
 * DataSet.
 */
namespace PrivoVik.SaleOrder.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.SaleOrder.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizWONoOperator : CSoapClientProxy, IBizWONoOperator
    {
        public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizWONoOperator";

        /// <summary>
        /// Sends one string under the name "filter" with the key SearchWONo_1.
        /// </summary>
        public DataSet SearchWONo(string filter)
        {
            base.ClearParameters();
            base.AddParameter("filter", filter);
            Hashtable outParameters = base.Run("CBizWONoOperator::SearchWONo", "PrivoVik.SaleOrder.Socket.CBizWONoOperator", "SearchWONo_1");
            return (DataSet) outParameters["!ReturnValue"];
        }

        /// <summary>
        /// Implements the interface's Update rather than IBizBase, and uses the key Update_2. Like
        /// the other Update methods, it returns the remote result instead of changing ds.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            Hashtable outParameters = base.Run("CBizWONoOperator::Update", "PrivoVik.SaleOrder.Socket.CBizWONoOperator", "Update_2");
            return (DataSet) outParameters["!ReturnValue"];
        }
    }
}
