/*
 * Declares SKU operations that pass data as DataSets: filtered listing, loading one SKU's
 * attributes, attachments and expres, saving all four together, Excel import into a group, and
 * price search.
 */
using System.Data;
namespace PrivoVik.Product.Common
{
    public interface IBizSkuManage
    {
        DataSet GetSkuList(string filter,bool isAllFiled);
        DataSet GetSku(string skuId);
        DataSet GetSkuAttri(string skuId);
        DataSet GetSkuAttach(string skuId);
        void SaveSkuData(DataSet sku, DataSet attri,DataSet attach,DataSet expres);
        DataSet ImportExcel(string excel, string sheetname,string groupId);
        DataSet SerachSkuPirceInfo(string filter);
        DataSet GetExpres(string skuId);
    }
}
