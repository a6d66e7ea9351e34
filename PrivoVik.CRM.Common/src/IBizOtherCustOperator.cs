/*
 * Declares a second customer contract that repeats the main one's search, load, save, verify and
 * delete members and adds saving and searching of transportation records through DataSets.
 */
using System.Data;
namespace PrivoVik.CRM.Common
{
    public interface IBizOtherCustOperator
    {
        DataSet SearchCust(string filters);
        DataSet GetCustById(string custId);
        DataSet SaveData(DataSet dsCust);
        DataSet SearchLinkman(string filters);
        DataSet VerifyCustomer(string fieldName, string rule, string value, string custId);
        DataSet SaveTransportationData(DataSet dsTransportation);
        DataSet SearchTransportation(string filters);
        void DeleteCust(string custIds);
    }
}
