/*
 * Declares deleting a group by id, for SKU kind groups and HsData groups.
 */
namespace PrivoVik.Product.Common
{
    public interface IBizGroupOp
    {
        void DeleteSkuKindGroup(string groupId);
        void DeleteHsDataGroup(string groupId);
    }
}
