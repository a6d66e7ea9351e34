using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace PrivoVik.Common
{
	/// <summary>
	/// The records of one section of a config file: item name -> attribute -> value.
	/// </summary>
	public interface IConfigSection
	{
		string Name { get; }

		/// <summary>
		/// The value of an item's attribute, null when either is missing.
		/// </summary>
		object this[string item, string attr] { get; set; }

		string[] Items { get; }
	}

	internal class CConfigSection : IConfigSection
	{
		private string m_name;
		private Dictionary<string, Dictionary<string, string>> m_items =
			new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		public CConfigSection(string name)
		{
			m_name = name;
		}

		public string Name
		{
			get { return m_name; }
		}

		public object this[string item, string attr]
		{
			get
			{
				Dictionary<string, string> attrs;
				string value;
				if (item == null || !m_items.TryGetValue(item, out attrs) || !attrs.TryGetValue(attr, out value))
					return null;
				return value;
			}
			set
			{
				Dictionary<string, string> attrs;
				if (!m_items.TryGetValue(item, out attrs))
					m_items[item] = attrs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				attrs[attr] = value == null ? null : value.ToString();
			}
		}

		public string[] Items
		{
			get { return new List<string>(m_items.Keys).ToArray(); }
		}
	}

	/// <summary>
	/// An XML config file. Each child element of the root is a record: the element name is its
	/// section, its Name (attribute or child element) is the item, and its other attributes and
	/// text-only child elements are the item's attributes. So
	/// &lt;AppServer&gt;&lt;Name&gt;Formal&lt;/Name&gt;&lt;TcpPort&gt;20058&lt;/TcpPort&gt;&lt;/AppServer&gt; and
	/// &lt;AppServer Name="Formal" TcpPort="20058"/&gt; both give ["AppServer","Formal","TcpPort"] = "20058".
	/// A file written by DataSet.WriteXml reads the same way. A missing file reads as empty.
	/// </summary>
	public class CConfigFile
	{
		private string m_path;
		private Dictionary<string, IConfigSection> m_sections =
			new Dictionary<string, IConfigSection>(StringComparer.OrdinalIgnoreCase);

		public CConfigFile(string path)
		{
			m_path = path;
			if (!File.Exists(path))
				return;
			XmlDocument doc = new XmlDocument();
			doc.Load(path);
			foreach (XmlNode node in doc.DocumentElement.ChildNodes)
			{
				XmlElement record = node as XmlElement;
				if (record == null)
					continue;
				Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				foreach (XmlAttribute attr in record.Attributes)
					values[attr.Name] = attr.Value;
				foreach (XmlNode child in record.ChildNodes)
					if (child is XmlElement && !HasElements(child))
						values[child.Name] = child.InnerText;
				string item;
				if (!values.TryGetValue("Name", out item))
					continue;
				IConfigSection section = this[record.Name];
				foreach (KeyValuePair<string, string> pair in values)
					section[item, pair.Key] = pair.Value;
			}
			// A Server row alone (as the installer writes it: Name, Value = service URL) stands for the
			// AppServer record of that name at the URL's host and port.
			foreach (string item in this["Server"].Items)
			{
				Uri url;
				if (this["AppServer", item, "TcpPort"] == null && Uri.TryCreate(this["Server", item, "Value"], UriKind.Absolute, out url))
				{
					this["AppServer", item, "TcpServer"] = url.Host;
					this["AppServer", item, "TcpPort"] = url.Port.ToString();
				}
			}
		}

		private static bool HasElements(XmlNode node)
		{
			foreach (XmlNode child in node.ChildNodes)
				if (child is XmlElement)
					return true;
			return false;
		}

		public string Path
		{
			get { return m_path; }
		}

		/// <summary>
		/// The section of that name; an empty one when the file has none.
		/// </summary>
		public IConfigSection this[string section]
		{
			get
			{
				IConfigSection result;
				if (!m_sections.TryGetValue(section, out result))
					m_sections[section] = result = new CConfigSection(section);
				return result;
			}
		}

		public string this[string section, string item, string attr]
		{
			get { return (string)this[section][item, attr]; }
			set { this[section][item, attr] = value; }
		}
	}

	/// <summary>
	/// The config files of the program folder's ConfigCenter, by name without ".config", read once.
	/// </summary>
	public class CConfigFileCollection
	{
		private Dictionary<string, CConfigFile> m_files = new Dictionary<string, CConfigFile>(StringComparer.OrdinalIgnoreCase);

		public CConfigFile this[string name]
		{
			get
			{
				lock (m_files)
				{
					CConfigFile file;
					if (!m_files.TryGetValue(name, out file))
						m_files[name] = file = new CConfigFile(System.IO.Path.Combine(CConfig.CurrentConfig.ConfigPath, name + ".config"));
					return file;
				}
			}
		}

		/// <summary>
		/// Drops the cached files so that they are read again.
		/// </summary>
		public void Clear()
		{
			lock (m_files)
				m_files.Clear();
		}
	}

	/// <summary>
	/// Where the program finds its assemblies and config files; CoreConfig is ConfigCenter/Core.config.
	/// </summary>
	public class CConfig
	{
		public const string CoreConfigName = "Core";

		private static CConfig m_current = new CConfig();
		private static CConfigFileCollection m_files = new CConfigFileCollection();

		public static CConfig CurrentConfig
		{
			get { return m_current; }
		}

		public static CConfigFileCollection ConfigFiles
		{
			get { return m_files; }
		}

		public CConfigFile CoreConfig
		{
			get { return ConfigFiles[CoreConfigName]; }
		}

		/// <summary>
		/// Folder of the assemblies, ending with a separator.
		/// </summary>
		public string DllPath
		{
			get { return CApp.StartupPath; }
		}

		/// <summary>
		/// Folder of the config files (no trailing separator).
		/// </summary>
		public string ConfigPath
		{
			get { return CApp.StartupPath + "ConfigCenter"; }
		}
	}
}
