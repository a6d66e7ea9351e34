// The application-server stand-in written for this project (the real server is not part of it):
// TCP framing of 019 CTcpConnection, calls decoded and answered with 049 CSoapItem (see WIRE.md).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using PrivoVik.Common;
using PrivoVik.Network.Shared;

namespace PrivoVik.AppServer
{
	/// <summary>Marks a static method <c>object M(Call c)</c> as the handler of a label "CBizX::Method".</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class ServesAttribute : Attribute
	{
		public readonly string Label;
		public ServesAttribute(string label) { Label = label; }
	}

	/// <summary>A fault that goes back to the client as "!Exception" with its message.</summary>
	public class CallException : Exception
	{
		public CallException(string message) : base(message) { }
	}

	/// <summary>One decoded call: label, TYPE_NAME, tag, session text and the named parameters in call order.</summary>
	public class Call
	{
		public string Label, ClassName, MethodName, TypeName, Tag, SessionText;
		public readonly Hashtable Args = new Hashtable(StringComparer.OrdinalIgnoreCase);
		public readonly List<string> ArgNames = new List<string>();
		/// <summary>Out/ref values sent back by name ("totalRecords", "Message" ...).</summary>
		public readonly Hashtable Out = new Hashtable();
		public Store Store;
		private ISession m_session;

		public object this[string name] { get { return Args[name]; } }
		public bool Has(string name) { return Args.ContainsKey(name); }
		public string Str(string name) { object v = Args[name]; return v == null || v is DBNull ? null : v.ToString(); }

		/// <summary>The caller's session, decoded from "!Session"; null when the client has none.</summary>
		public ISession Session
		{
			get
			{
				if (m_session == null && !string.IsNullOrEmpty(SessionText))
					m_session = CUtil.DSerializeSessionStr(SessionText);
				return m_session;
			}
		}
	}

	/// <summary>The server: store, handlers, TCP listener and the update folder's HTTP answer.</summary>
	public class AppServer
	{
		private static readonly Dictionary<string, MethodInfo> Handlers = FindHandlers();
		private TcpListener m_listener;
		private string m_updateFolder;
		private volatile bool m_stopped;
		private readonly List<TcpClient> m_clients = new List<TcpClient>();
		public Store Store { get; private set; }
		public int Port { get; private set; }

		/// <summary>
		/// Starts on 127.0.0.1:port (0 = a free port) with the given data file (made from the seed when
		/// absent; null = AppServerData.xml beside the program). Stop ends it.
		/// </summary>
		public static AppServer Start(int port, string dataFile)
		{
			AppServer server = new AppServer();
			server.Store = Store.Open(ProgramFolder, dataFile);
			server.m_listener = new TcpListener(IPAddress.Loopback, port);
			server.m_listener.Start();
			server.Port = ((IPEndPoint)server.m_listener.LocalEndpoint).Port;
			server.m_updateFolder = Path.Combine(ProgramFolder, "AppServerUpdate");
			Thread t = new Thread(server.AcceptLoop);
			t.IsBackground = true;
			t.Start();
			return server;
		}

		public void Stop()
		{
			m_stopped = true;
			try { m_listener.Stop(); } catch { }
			lock (m_clients)
				foreach (TcpClient c in m_clients)
					try { c.Close(); } catch { }
		}

		public static string ProgramFolder
		{
			get { return AppDomain.CurrentDomain.BaseDirectory; }
		}

		private void AcceptLoop()
		{
			while (!m_stopped)
			{
				TcpClient client;
				try { client = m_listener.AcceptTcpClient(); }
				catch { if (m_stopped) return; continue; }
				lock (m_clients) m_clients.Add(client);
				Thread t = new Thread(() => Serve(client));
				t.IsBackground = true;
				t.Start();
			}
		}

		/// <summary>4-byte little-endian length, then the bytes; a zero length is the probe, answered with four zero bytes.</summary>
		private void Serve(TcpClient client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				while (!m_stopped)
				{
					byte[] head = ReadExactly(stream, 4);
					if (head == null) break;
					if (UpdateHttp.IsGet(head))
					{
						UpdateHttp.Answer(stream, m_updateFolder);
						break;
					}
					int length = BitConverter.ToInt32(head, 0);
					if (length < 0) break;
					if (length == 0)
					{
						stream.Write(new byte[4], 0, 4);
						continue;
					}
					byte[] request = ReadExactly(stream, length);
					if (request == null) break;
					byte[] reply = Answer(request);
					stream.Write(BitConverter.GetBytes(reply.Length), 0, 4);
					stream.Write(reply, 0, reply.Length);
					stream.Flush();
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			catch (Exception e) { Console.Error.WriteLine("connection dropped: " + e.Message); }
			finally
			{
				lock (m_clients) m_clients.Remove(client);
				client.Close();
			}
		}

		private static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] buffer = new byte[count];
			int done = 0;
			while (done < count)
			{
				int n = stream.Read(buffer, done, count - done);
				if (n <= 0) return null;
				done += n;
			}
			return buffer;
		}

		/// <summary>Decodes a request (CSoapItem[]), runs it and encodes the reply items.</summary>
		public byte[] Answer(byte[] request)
		{
			List<CSoapItem> reply = new List<CSoapItem>();
			string label = "?";
			try
			{
				CSoapItem[] items = (CSoapItem[])new BinaryFormatter().Deserialize(new MemoryStream(request));
				Call call = new Call();
				call.Store = Store;
				foreach (CSoapItem item in items)
				{
					object v = item.GetValue();
					switch (item.Name)
					{
						case "!Method": call.Label = (string)v; break;
						case "!TypeName": call.TypeName = (string)v; break;
						case "!Tag": call.Tag = (string)v; break;
						case "!Session": call.SessionText = (string)v; break;
						default: call.Args[item.Name] = v; call.ArgNames.Add(item.Name); break;
					}
				}
				label = call.Label ?? "";
				int sep = label.IndexOf("::", StringComparison.Ordinal);
				call.ClassName = sep < 0 ? label : label.Substring(0, sep);
				call.MethodName = sep < 0 ? "" : label.Substring(sep + 2);
				object result;
				bool isVoid;
				lock (Store)
					result = Dispatch(call, out isVoid);
				if (!isVoid)
					reply.Add(Item("!ReturnValue", result));
				foreach (DictionaryEntry e in call.Out)
					reply.Add(Item((string)e.Key, e.Value));
			}
			catch (Exception ex)
			{
				Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
				string message = inner is CallException ? inner.Message : label + ": " + inner.Message;
				if (!(inner is CallException))
					Console.Error.WriteLine(label + ": " + inner);
				reply.Clear();
				reply.Add(Item("!Exception", message));
			}
			MemoryStream ms = new MemoryStream();
			new BinaryFormatter().Serialize(ms, reply.ToArray());
			return ms.ToArray();
		}

		private static CSoapItem Item(string name, object value)
		{
			CSoapItem item = new CSoapItem();
			if (value is DataSet)
				item.SetValue(name, (DataSet)value);
			else
				item.SetValue(name, value);
			return item;
		}

		/// <summary>A handler for the label, else the generic entity handler, else a fault naming the method.</summary>
		private static object Dispatch(Call call, out bool isVoid)
		{
			MethodInfo m;
			isVoid = false;
			if (Handlers.TryGetValue(call.Label, out m))
			{
				isVoid = m.ReturnType == typeof(void);
				return m.Invoke(null, new object[] { call });
			}
			if (Crud.Serves(call.MethodName))
				return Crud.Run(call);
			throw new CallException("The application server has no method " + call.Label + " (" + call.TypeName + ", " + call.Tag + ").");
		}

		private static Dictionary<string, MethodInfo> FindHandlers()
		{
			Dictionary<string, MethodInfo> found = new Dictionary<string, MethodInfo>();
			foreach (Type t in typeof(AppServer).Assembly.GetTypes())
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					foreach (ServesAttribute a in m.GetCustomAttributes(typeof(ServesAttribute), false))
						found[a.Label] = m;
			return found;
		}
	}
}
