using System.Collections.Generic;

namespace PrivoVik.Common
{
	/// <summary>
	/// Function config values ("T"/"F" ...) per config id and office, read from the server through
	/// CBizFunctionOp.GetFunctionConfigValue and cached; "" for an unknown id.
	/// </summary>
	public class CFunctionConfigUtil
	{
		public const string FunctionOpClass = "PrivoVik.BaseData.Server.CBizFunctionOp";

		private static CFunctionConfigUtil m_current = new CFunctionConfigUtil();
		private Dictionary<string, string> m_cache = new Dictionary<string, string>();

		public static CFunctionConfigUtil CurrentConfig
		{
			get { return m_current; }
		}

		public string this[string configId, string officeId]
		{
			get
			{
				string key = configId + "\n" + officeId;
				string value;
				lock (m_cache)
				{
					if (m_cache.TryGetValue(key, out value))
						return value;
				}
				IBizFunctionOp op = (IBizFunctionOp)CApp.CreateObject(FunctionOpClass);
				string configType;
				value = op.GetFunctionConfigValue(configId, officeId, out configType) ?? "";
				lock (m_cache)
					m_cache[key] = value;
				return value;
			}
		}

		/// <summary>
		/// Forgets the cached values so that they are read again.
		/// </summary>
		public void ClearCache()
		{
			lock (m_cache)
				m_cache.Clear();
		}
	}
}
