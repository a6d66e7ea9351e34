/*
 * Loads and saves the whole function list as a DataSet and looks up per-office configuration
 * values.
 */
using System.Data;

namespace PrivoVik.Common
{
    public interface IBizFunctionOp
	{
		DataSet GetAllFunction();
		void SaveFunction(DataSet dsFunc);
        /// <summary>
        /// 获取功能配置表中指定的值
        /// </summary>
        string GetFunctionConfigValue(string configId, string officeId, out string configType);
    }
}
