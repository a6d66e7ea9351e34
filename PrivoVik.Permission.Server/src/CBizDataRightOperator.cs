/*
 * Offers role-based data-right calls on a remote business type named by TYPE_NAME. They send a
 * role id, a DataSet, a user id with an item, or a table name with a condition. Each method clears
 * the inherited parameters, adds its arguments under fixed names, and calls Run with a label,
 * TYPE_NAME and a numbered key. SelectByRole, Update, GetDataRightSQL and GetColumnInfoByTableName
 * cast "!ReturnValue" to a DataSet, while DeleteDataRightByRole and TestSQL return nothing.
 */
using System.Collections;
using System.Data;

using PrivoVik.WebService.Proxy;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Server
{
	/// <summary>
	/// CBizDataRightOperator 的摘要说明
	/// </summary>
	public class CBizDataRightOperator : CSoapClientProxy, IBizSbDataRight
	{
		/// <summary>
		/// 业务类名
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Permission.Socket.CBizDataRightOperator";

		#region 程序块
		/// <summary>
		/// 按角色查找结果集
		/// </summary>
		/// <param name="roleId">角色代码</param>
		/// <returns>返回结果集</returns>
		public DataSet SelectByRole(string roleId)
		{
			this.ClearParameters();
			this.AddParameter("roleId", roleId);
			// Keys here run from "SelectByRole_1" to "GetColumnInfoByTableName_6", one number per
			// method, and each method has its own label.
			Hashtable ht = this.Run("CBizDataRightOperator::SelectByRole", TYPE_NAME, "SelectByRole_1");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 更新结果集
		/// </summary>
		/// <param name="ds">结果集</param>
		/// <returns>返回结果集</returns>
		public DataSet Update(DataSet ds)
		{
			this.ClearParameters();
			this.AddParameter("ds", ds);
			Hashtable ht = this.Run("CBizDataRightOperator::Update", TYPE_NAME, "Update_2");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按用户及菜单查找数据权限字段及表
		/// </summary>
		/// <param name="UserId">用户代码</param>
		/// <param name="RightItem">菜单</param>
		/// <returns>返回结果集</returns>
		public DataSet GetDataRightSQL(string UserId, string RightItem)
		{
			this.ClearParameters();
			// The names keep the capitalised spellings "UserId" and "RightItem"; the strings, not
			// the C# parameter names, are what is sent.
			this.AddParameter("UserId", UserId);
			this.AddParameter("RightItem", RightItem);
			Hashtable ht = this.Run("CBizDataRightOperator::GetDataRightSQL", TYPE_NAME, "GetDataRightSQL_3");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按角色删除数据权限
		/// </summary>
		/// <param name="roleId">角色代码</param>
		public void DeleteDataRightByRole(string roleId)
		{
			this.ClearParameters();
			this.AddParameter("roleId", roleId);
			Hashtable ht = this.Run("CBizDataRightOperator::DeleteDataRightByRole", TYPE_NAME, "DeleteDataRightByRole_4");
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 测试数据过滤的SQL语句
		/// </summary>
		/// <param name="tableName">数据表</param>
		/// <param name="Condition">过滤条件</param>
		public void TestSQL(string tableName, string Condition)
		{
			this.ClearParameters();
			this.AddParameter("tableName", tableName);
			// tableName and Condition are passed to AddParameter as given; no SQL text is built or
			// checked in this method.
			this.AddParameter("Condition", Condition);
			Hashtable ht = this.Run("CBizDataRightOperator::TestSQL", TYPE_NAME, "TestSQL_5");
		}
		#endregion

		#region 程序块
		/// <summary>
		/// 按表名，得到表的全部列的信息，包括名称，注释等
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <returns>返回结果集</returns>
		public DataSet GetColumnInfoByTableName(string tableName)
		{
			this.ClearParameters();
			this.AddParameter("tableName", tableName);
			Hashtable ht = this.Run("CBizDataRightOperator::GetColumnInfoByTableName", TYPE_NAME, "GetColumnInfoByTableName_6");
			// As at the other cast sites, a missing "!ReturnValue" gives null, and a non-DataSet
			// value throws InvalidCastException.
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
	}
}
