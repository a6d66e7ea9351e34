/*
 * Declares data-permission operations over DataSets: select, update and delete by role, data-right
 * SQL per user and item, condition testing and column info by table.
 */
using System.Data;
namespace PrivoVik.Permission.Common
{
    /// <summary>
    ///数据权限表处理接口
    /// </summary>
    public interface IBizSbDataRight
    {
        DataSet SelectByRole(string roleId);
        DataSet Update(DataSet ds);

        DataSet GetDataRightSQL(string UserId, string RightItem);

        void DeleteDataRightByRole(string roleId);
        void TestSQL(string tableName, string Condition);


        DataSet GetColumnInfoByTableName(string tableName);

    }
}
