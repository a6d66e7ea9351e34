/*
 * Client proxy for the remote CBizOrderCostOp object, implementing both IBizOrderCostOp and
 * IBizBase. It offers the IBizBase query and update methods plus confirm, cancel, delete, search
 * and print-data operations. Every method clears the inherited parameter list, adds its arguments,
 * and calls Run with a label, the remote type name and a numbered id. It then casts the
 * '!ReturnValue' entry to bool or DataSet.
 */
namespace PrivoVik.Finance.Server
{
    using System.Collections;
    using System.Data;
    using PrivoVik.Common;
    using PrivoVik.Finance.Common;
    using PrivoVik.WebService.Proxy;

    public class CBizOrderCostOp : CSoapClientProxy, IBizOrderCostOp, IBizBase
    {
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizOrderCostOp";

        /// <summary>
        /// The result is unboxed with (bool), so a missing or null '!ReturnValue' throws
        /// NullReferenceException and a non-bool value throws InvalidCastException. The DataSet
        /// methods differ: there a missing entry just returns null.
        /// </summary>
        public bool CancelConfirm(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            return (bool)this.Run("CBizOrderCostOp::CancelConfirm", "PrivoVik.Finance.Socket.CBizOrderCostOp", "CancelConfirm_3")["!ReturnValue"];
        }

        /// <summary>
        /// Takes the same single 'filters' parameter as CancelConfirm; only the label and the id
        /// Confirm_2 differ.
        /// </summary>
        public bool Confirm(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            return (bool)this.Run("CBizOrderCostOp::Confirm", "PrivoVik.Finance.Socket.CBizOrderCostOp", "Confirm_2")["!ReturnValue"];
        }

        /// <summary>
        /// Operation ids repeat across labels: Select_1 and SearchOrderList_1 both end in 1, as do
        /// Select_2 and Confirm_2. An id is only distinct together with its label.
        /// </summary>
        public DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            return (DataSet)this.Run("CBizOrderCostOp::Select", "PrivoVik.Finance.Socket.CBizOrderCostOp", "Select_1")["!ReturnValue"];
        }

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable hashtable = this.Run("CBizOrderCostOp::Select", "PrivoVik.Finance.Socket.CBizOrderCostOp", "Select_2");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable hashtable = this.Run("CBizOrderCostOp::Select", "PrivoVik.Finance.Socket.CBizOrderCostOp", "Select_3");
            totalRecords = (int)hashtable["totalRecords"];
            return (DataSet)hashtable["!ReturnValue"];
        }

        public DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizOrderCostOp::SelectById", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SelectById_4")["!ReturnValue"];
        }

        public DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            return (DataSet)this.Run("CBizOrderCostOp::SelectById", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SelectById_5")["!ReturnValue"];
        }

        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizOrderCostOp::SelectByField", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SelectByField_6")["!ReturnValue"];
        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            return (DataSet)this.Run("CBizOrderCostOp::SelectByField", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SelectByField_7")["!ReturnValue"];
        }

        public DataSet SearchOrderList(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            return (DataSet)this.Run("CBizOrderCostOp::SearchOrderList", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SearchOrderList_1")["!ReturnValue"];
        }

        /// <summary>
        /// costId is a string passed on unchanged. The bool result follows the same unboxing rules
        /// as CancelConfirm.
        /// </summary>
        public bool DeleteVerifyList(string costId)
        {
            this.ClearParameters();
            this.AddParameter("costId", costId);
            return (bool)this.Run("CBizOrderCostOp::DeleteVerifyList", "PrivoVik.Finance.Socket.CBizOrderCostOp", "DeleteVerifyList_4")["!ReturnValue"];
        }

        /// <summary>
        /// The Run label and id repeat the method name spelled exactly as it stands. Renaming the
        /// C# method leaves the call unchanged unless these strings are edited too.
        /// </summary>
        public DataSet SeachShipInfo(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            return (DataSet)this.Run("CBizOrderCostOp::SeachShipInfo", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SeachShipInfo_5")["!ReturnValue"];
        }

        /// <summary>
        /// Unlike the other single-string methods in this class, the parameter name here is
        /// 'filter', not 'filters'.
        /// </summary>
        public DataSet GetPrintData(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            return (DataSet)this.Run("CBizOrderCostOp::GetPrintData", "PrivoVik.Finance.Socket.CBizOrderCostOp", "GetPrintData_6")["!ReturnValue"];
        }

        public DataSet SeachInvocieNo(string filters)
        {
            this.ClearParameters();
            this.AddParameter("filters", filters);
            return (DataSet)this.Run("CBizOrderCostOp::SeachInvocieNo", "PrivoVik.Finance.Socket.CBizOrderCostOp", "SeachInvocieNo_7")["!ReturnValue"];
        }

        /// <summary>
        /// Sends the DataSet as 'ds' and returns the '!ReturnValue' DataSet, or null when that
        /// entry is absent.
        /// </summary>
        public DataSet Update(DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            return (DataSet)this.Run("CBizOrderCostOp::Update", "PrivoVik.Finance.Socket.CBizOrderCostOp", "Update_8")["!ReturnValue"];
        }
    }
}
