/*
 * Declares the contract for customer work: searching, loading, saving, verifying, importing and
 * deleting customers and contacts, reassigning them, and several reports. Queries pass their
 * criteria as one string, and results come back as untyped DataSets, so callers rely on table and
 * column names agreed with each implementation.
 */
using System.Data;
namespace PrivoVik.CRM.Common
{
    public interface IBizCustOperator
    {
        DataSet SearchCust(string filters);
        DataSet GetCustById(string custId);
        DataSet SaveData(DataSet dsCust);
        DataSet SearchLinkman(string filters);
        DataSet VerifyCustomer(string fieldName, string rule, string value, string custId);
        DataSet VerifyCustomers(string filters);
        DataSet ImportCust(string excel, string sheetname);
        DataSet SearchContactManage(string filters);
        DataSet SearchOpenCust(string filters);

        /// <summary>
        /// Takes no arguments, so any numbering state sits behind the implementation.
        /// </summary>
        DataSet AutoCustNumber();
        void DeleteCust(string custIds);
        void DeleteLinkMan(string linkid);
        void ChangeCustAll(string cust_id, string office_id, string office_code, string user_id, string user_code);
        DataSet SearchCustReport(string filters);
        DataSet SearchCustVisitReport(string filters);
        DataSet SearchCustEmailReport(string filters);
        void UpdateCrmInfo(string filters);
        DataSet SearchRecordReport(string filters);
        DataSet CustCat(string filters);
        void RefreshCustEmail(string cust_id);
    }
}
