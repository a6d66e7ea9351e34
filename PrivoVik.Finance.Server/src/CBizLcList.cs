/*
 * Client proxy for the remote CBizLcList object, implementing IBizLcOp. Three void operations call
 * Run and ignore its Hashtable result, and one search returns the DataSet stored under
 * '!ReturnValue'.
 */
namespace PrivoVik.Finance.Server
{
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.Finance.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizLcList : CSoapClientProxy, IBizLcOp
    {
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizLcList";

        /// <summary>
        /// Sends the same two parameters as ConfirmLcList; only the Run label and the id
        /// CancelConfirmLcList_3 differ.
        /// </summary>
        public void CancelConfirmLcList(string Lcids, bool confirm)
        {
            this.ClearParameters();
            this.AddParameter("Lcids", Lcids);
            this.AddParameter("confirm", confirm);
            this.Run("CBizLcList::CancelConfirmLcList", "PrivoVik.Finance.Socket.CBizLcList", "CancelConfirmLcList_3");
        }

        public void ConfirmLcList(string Lcids, bool confirm)
        {
            this.ClearParameters();
            this.AddParameter("Lcids", Lcids);
            this.AddParameter("confirm", confirm);
            this.Run("CBizLcList::ConfirmLcList", "PrivoVik.Finance.Socket.CBizLcList", "ConfirmLcList_2");
        }

        /// <summary>
        /// The parameter name here is lowercase 'lcids', unlike 'Lcids' in the two confirm methods.
        /// </summary>
        public void DeleteLclist(string lcids)
        {
            this.ClearParameters();
            this.AddParameter("lcids", lcids);
            this.Run("CBizLcList::DeleteLclist", "PrivoVik.Finance.Socket.CBizLcList", "DeleteLclist_4");
        }

        public DataSet SearchLcList(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            return (DataSet)this.Run("CBizLcList::SearchLcList", "PrivoVik.Finance.Socket.CBizLcList", "SearchLcList_1")["!ReturnValue"];
        }
    }
}
