using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PrivoVik.Common;
using PrivoVik.Network.Shared;

namespace PrivoVik.WebService.Proxy
{
	/// <summary>
	/// Base of the client proxies: collects the parameters of one call and runs it on the
	/// application server through the ISoapConnection named in ConfigCenter/AppServer.config
	/// (AppServer/&lt;CApp.AppServerName&gt;/Connection, by default the TCP connection).
	/// Request: CSoapItem[] of "!Method", "!TypeName", "!Tag", "!Session", then the parameters.
	/// Reply: CSoapItem[] of "!ReturnValue" and the out parameters, or "!Exception" (and
	/// "!Arguments") for a failure, which is thrown as a CommonException.
	/// </summary>
	public class CSoapClientProxy
	{
		public const string DefaultConnectionClass = "PrivoVik.Network.TcpClient.CTcpConnection";

		private static Dictionary<string, ISoapConnection> m_connections = new Dictionary<string, ISoapConnection>();

		private List<CSoapItem> m_parameters = new List<CSoapItem>();

		public CSoapClientProxy()
		{
		}

		public void ClearParameters()
		{
			m_parameters.Clear();
		}

		public void AddParameter(string name, object value)
		{
			CSoapItem item = new CSoapItem();
			// A DataRow is not serialisable: it travels as a DataSet holding a copy of it in its table.
			if (value is DataRow)
			{
				DataTable table = ((DataRow)value).Table.Clone();
				table.ImportRow((DataRow)value);
				DataSet ds = new DataSet();
				ds.Tables.Add(table);
				value = ds;
			}
			if (value is DataSet)
				item.SetValue(name, (DataSet)value);
			else
				item.SetValue(name, value);
			m_parameters.Add(item);
		}

		/// <summary>
		/// The connection to the chosen application server.
		/// </summary>
		protected static ISoapConnection Connection
		{
			get
			{
				string className = (string)CConfig.ConfigFiles["AppServer"]["AppServer"][CApp.AppServerName, "Connection"];
				if (string.IsNullOrEmpty(className))
					className = DefaultConnectionClass;
				lock (m_connections)
				{
					ISoapConnection connection;
					if (!m_connections.TryGetValue(className, out connection))
					{
						connection = CApp.CreateObject(className) as ISoapConnection;
						if (connection == null)
							throw new CommonException("Connection class not found: " + className);
						m_connections[className] = connection;
					}
					return connection;
				}
			}
		}

		private static CSoapItem Item(string name, object value)
		{
			CSoapItem item = new CSoapItem();
			item.SetValue(name, value);
			return item;
		}

		/// <summary>
		/// Runs label ("CBizX::Method") of typeName with the parameters added; returns the reply
		/// items by name.
		/// </summary>
		public Hashtable Run(string label, string typeName, string tag)
		{
			List<CSoapItem> request = new List<CSoapItem>();
			request.Add(Item("!Method", label));
			request.Add(Item("!TypeName", typeName));
			request.Add(Item("!Tag", tag));
			request.Add(Item("!Session", CApp.CurrentSession == null ? "" : CUtil.SerializeSessionStr(CApp.CurrentSession)));
			request.AddRange(m_parameters);

			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream ms = new MemoryStream();
			formatter.Serialize(ms, request.ToArray());
			byte[] reply = Connection.XQuery(ms.ToArray());
			CSoapItem[] items = (CSoapItem[])formatter.Deserialize(new MemoryStream(reply));

			Hashtable result = new Hashtable();
			foreach (CSoapItem item in items)
				result[item.Name] = item.GetValue();
			if (result.ContainsKey("!Exception"))
				throw new CommonException(Convert.ToString(result["!Exception"]), result["!Arguments"] as object[]);
			return result;
		}
	}
}
