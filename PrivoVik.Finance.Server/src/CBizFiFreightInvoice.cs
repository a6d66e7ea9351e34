/*
 * Acts as the client side for freight invoices: calls go out through the inherited Run method
 * instead of touching data locally. It covers the IBizBase record operations and the IBizFiFreight
 * print, search, delete-verify and freight-search calls. Every method follows one order:
 * ClearParameters, AddParameter for each argument, Run with a label, TYPE_NAME and a numbered key,
 * then a cast of the "!ReturnValue" entry. Since Run takes no parameter list, the values added on
 * the instance just before it are what the call carries.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using PrivoVik.WebService.Proxy;
using PrivoVik.Finance.Common;
using PrivoVik.Common;

namespace PrivoVik.Finance.Server
{
    /// <summary>
    /// 财务模块运费发票业务代理类。
    /// </summary>
    public class CBizFiFreightInvoice : CSoapClientProxy, IBizFiFreight, IBizBase
    {
        /// <summary>
        /// Second argument of every Run call in this class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.Finance.Socket.CBizFiFreightInvoice";

        #region IBizBase 成员
        public DataSet Select(string criteriaString)
        {

            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // This overload and the next two all send the label "CBizFiFreightInvoice::Select";
            // only the key "Select_1", "Select_2" or "Select_3" marks which one is meant.
            Hashtable returnHash = Run("CBizFiFreightInvoice::Select", TYPE_NAME, "Select_1");
            return (DataSet)returnHash["!ReturnValue"];
        }

        public DataSet Select(string criteriaString, out int totalRecords)
        {
            ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable returnHash = Run("CBizFiFreightInvoice::Select", TYPE_NAME, "Select_2");
            // The count arrives in the same table under "totalRecords"; if that key is absent the
            // Hashtable gives null and the (int) unbox throws before any DataSet is returned.
            totalRecords = (int)returnHash["totalRecords"];
            return (DataSet)returnHash["!ReturnValue"];
        }

        public DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable returnHash = Run("CBizFiFreightInvoice::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)returnHash["totalRecords"];
            return (DataSet)returnHash["!ReturnValue"];
        }

        public DataSet SelectById(object keyValue)
        {
            ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable returnHash = Run("CBizFiFreightInvoice::SelectById", TYPE_NAME, "SelectById_4");
            return (DataSet)returnHash["!ReturnValue"];
        }

        public DataSet SelectById(string[] fields, object keyValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable returnHash = Run("CBizFiFreightInvoice::SelectById", TYPE_NAME, "SelectById_5");
            return (DataSet)returnHash["!ReturnValue"];
        }

        public DataSet SelectByField(string fieldName, object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable returnHash = Run("CBizFiFreightInvoice::SelectByField", TYPE_NAME, "SelectByField_6");
            return (DataSet)returnHash["!ReturnValue"];

        }

        public DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            // Parameter names are sent as written, so "fields", "fieldName" and "fieldValue"
            // cannot be renamed without changing the request; this overload adds three where
            // SelectByField_6 adds two.
            this.AddParameter("fieldValue", fieldValue);
            Hashtable returnHash = Run("CBizFiFreightInvoice::SelectByField", TYPE_NAME, "SelectByField_7");
            return (DataSet)returnHash["!ReturnValue"];

        }

        public DataSet Update(DataSet ds)
        {
            ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable returnHash = Run("CBizFiFreightInvoice::Update", TYPE_NAME, "Update_8");
            return (DataSet)returnHash["!ReturnValue"];
        }
        #endregion

        #region IBizFiFreight 成员

        public DataSet GetPrintData(string filter)
        {
            ClearParameters();
            this.AddParameter("filter", filter);
            // Numbering restarts here: "GetPrintData_1" shares its number with "Select_1", so the
            // whole key, not the number, identifies the call.
            Hashtable returnHash = Run("CBizFiFreightInvoice::GetPrintData", TYPE_NAME, "GetPrintData_1");
            return (DataSet)returnHash["!ReturnValue"];
        }

        public DataSet SearchInvoiceList(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnHash = Run("CBizFiFreightInvoice::SearchInvoiceList", TYPE_NAME, "SearchInvoiceList_2");
            return (DataSet)returnHash["!ReturnValue"];
        }

        public bool DeleteVerifyList(string headerId)
        {
            this.ClearParameters();
            this.AddParameter("headerId", headerId);
            Hashtable returnHash = Run("CBizFiFreightInvoice::DeleteVerifyList", TYPE_NAME, "DeleteVerifyList_3");
            // A null or missing return value makes this (bool) unbox throw instead of reporting
            // false.
            return (bool)returnHash["!ReturnValue"];
        }
        /// <summary>
        /// Uses the key "SearchFreight_4", continuing the 1-to-3 numbering of the three
        /// IBizFiFreight calls above, and like them sends one parameter named "filter".
        /// </summary>
        public DataSet SearchFreight(string filter)
        {
           this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnHash = Run("CBizFiFreightInvoice::SearchFreight", TYPE_NAME, "SearchFreight_4");
            return (DataSet)returnHash["!ReturnValue"];
        }

        #endregion
    }
}
