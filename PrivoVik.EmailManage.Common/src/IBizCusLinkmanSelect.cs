/*
 * Declares a lookup that returns customer contact data as a DataSet for a filter string.
 */
using System.Data;

namespace PrivoVik.EmailManage.Common
{
    public interface IBizCusLinkmanSelect
    {
        DataSet GetCusLinkman(string filter);

    }
}
