/*
 * Client proxy for the remote CBizSlipOp object, implementing IBizSlipOp but not IBizBase. Four
 * methods (Affirm, Cancelaffirm, Claim, CancelClaim) take a 'filter' string and unbox a bool
 * result. Seven void methods send one string or DataSet and discard Run's result. Four queries
 * return the '!ReturnValue' DataSet. All follow the same ClearParameters, AddParameter, Run order.
 */
namespace PrivoVik.Finance.Server
{
    using System.Data;
    using PrivoVik.Finance.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizSlipOp : CSoapClientProxy, IBizSlipOp
    {
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizSlipOp";

        /// <summary>
        /// The (bool) unbox throws when '!ReturnValue' is missing or not a bool, so in that case
        /// the caller gets an exception rather than false.
        /// </summary>
        public bool Affirm(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (bool)this.Run("CBizSlipOp::Affirm", "PrivoVik.Finance.Socket.CBizSlipOp", "Affirm_2")["!ReturnValue"];
        }

        public bool Cancelaffirm(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (bool)this.Run("CBizSlipOp::Cancelaffirm", "PrivoVik.Finance.Socket.CBizSlipOp", "Cancelaffirm_4")["!ReturnValue"];
        }

        public bool CancelClaim(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (bool)this.Run("CBizSlipOp::CancelClaim", "PrivoVik.Finance.Socket.CBizSlipOp", "CancelClaim_5")["!ReturnValue"];
        }

        public bool Claim(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (bool)this.Run("CBizSlipOp::Claim", "PrivoVik.Finance.Socket.CBizSlipOp", "Claim_3")["!ReturnValue"];
        }

        /// <summary>
        /// Void methods ignore the Hashtable Run returns, so nothing from it reaches the caller;
        /// only an exception thrown by Run would.
        /// </summary>
        public void CanCelConfirm(string slipId)
        {
            this.ClearParameters();
            this.AddParameter("slipId", slipId);
            this.Run("CBizSlipOp::CanCelConfirm", "PrivoVik.Finance.Socket.CBizSlipOp", "CanCelConfirm_13");
        }

        public void CanCelPick(string slipId)
        {
            this.ClearParameters();
            this.AddParameter("slipId", slipId);
            this.Run("CBizSlipOp::CanCelPick", "PrivoVik.Finance.Socket.CBizSlipOp", "CanCelPick_11");
        }

        public void Confirm(string slipId)
        {
            this.ClearParameters();
            this.AddParameter("slipId", slipId);
            this.Run("CBizSlipOp::Confirm", "PrivoVik.Finance.Socket.CBizSlipOp", "Confirm_12");
        }

        /// <summary>
        /// The value is sent under the name 'Splid', spelled as in the signature, while the other
        /// single-slip methods use 'slipId'.
        /// </summary>
        public void DelectReceMoney(string Splid)
        {
            this.ClearParameters();
            this.AddParameter("Splid", Splid);
            this.Run("CBizSlipOp::DelectReceMoney", "PrivoVik.Finance.Socket.CBizSlipOp", "DelectReceMoney_14");
        }

        public void DeleteSlip(string slipId)
        {
            this.ClearParameters();
            this.AddParameter("slipId", slipId);
            this.Run("CBizSlipOp::DeleteSlip", "PrivoVik.Finance.Socket.CBizSlipOp", "DeleteSlip_10");
        }

        /// <summary>
        /// Sends 'filter' like the four bool methods, but returns nothing.
        /// </summary>
        public void MaintainAccountRec(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            this.Run("CBizSlipOp::MaintainAccountRec", "PrivoVik.Finance.Socket.CBizSlipOp", "MaintainAccountRec_15");
        }

        /// <summary>
        /// The whole DataSet is one parameter, 'dsSlip', and no DataSet is returned.
        /// </summary>
        public void SaveData(DataSet dsSlip)
        {
            this.ClearParameters();
            this.AddParameter("dsSlip", dsSlip);
            this.Run("CBizSlipOp::SaveData", "PrivoVik.Finance.Socket.CBizSlipOp", "SaveData_9");
        }

        public DataSet SearchSlip(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (DataSet)this.Run("CBizSlipOp::SearchSlip", "PrivoVik.Finance.Socket.CBizSlipOp", "SearchSlip_1")["!ReturnValue"];
        }

        public DataSet SearchSlipList(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (DataSet)this.Run("CBizSlipOp::SearchSlipList", "PrivoVik.Finance.Socket.CBizSlipOp", "SearchSlipList_6")["!ReturnValue"];
        }

        public DataSet SelectSlipById(string slipId)
        {
            this.ClearParameters();
            this.AddParameter("slipId", slipId);
            return (DataSet)this.Run("CBizSlipOp::SelectSlipById", "PrivoVik.Finance.Socket.CBizSlipOp", "SelectSlipById_7")["!ReturnValue"];
        }

        /// <summary>
        /// Takes the same 'slipId' parameter as SelectSlipById; only the label and the id
        /// SelectSlipCostById_8 differ.
        /// </summary>
        public DataSet SelectSlipCostById(string slipId)
        {
            this.ClearParameters();
            this.AddParameter("slipId", slipId);
            return (DataSet)this.Run("CBizSlipOp::SelectSlipCostById", "PrivoVik.Finance.Socket.CBizSlipOp", "SelectSlipCostById_8")["!ReturnValue"];
        }
    }
}
