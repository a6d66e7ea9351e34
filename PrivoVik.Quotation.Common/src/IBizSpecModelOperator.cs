/*
 * Declares two spec model searches, each taking a filters string.
 */
using System.Data;

namespace PrivoVik.Quotation.Common
{
    public interface IBizSpecModelOperator
    {
        DataSet SearchSpecModelList(string filters); //检索规格类型列表
        DataSet SearchSpecModel(string filters);  // 检索明细
       
        
    }
}
