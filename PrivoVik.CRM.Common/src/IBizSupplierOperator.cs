/*
 * Declares the supplier counterpart of the customer contract: search, load, save, verify and
 * spreadsheet import, with string criteria and DataSet results.
 */
using System.Data;
namespace PrivoVik.CRM.Common
{
    public interface IBizSupplierOperator
    {
        DataSet SearchSupplier(string filters);
        DataSet GetSupplierById(string supplierId);
        DataSet SaveData(DataSet dsCust);
        DataSet SearchScmLinkman(string filters);
        DataSet VerifySupplier(string fieldName, string rule, string value, string supplierId);
        DataSet ImportSupplier(string excel, string sheetname);
        DataSet SearchSuppliers(string filters);
    }
}
