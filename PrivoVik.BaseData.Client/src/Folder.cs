using System;
using System.Xml.Serialization;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// A node of an attachment folder tree built by AttachmentUtility.CreateFolderTree (written for this
	/// project; the class is absent from the first commit): name, id, parent and child folders.
	/// </summary>
	[Serializable]
	public class Folder
	{
		private string m_name = string.Empty;
		private string m_id = string.Empty;
		private Folder m_parent;
		private FolderCollection m_childFolders;

		public Folder()
		{
			m_childFolders = new FolderCollection(this);
		}

		public Folder(string name) : this()
		{
			m_name = name;
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		/// <summary>Set by the FolderCollection the folder is added to.</summary>
		[XmlIgnore]
		public Folder Parent
		{
			get { return m_parent; }
			set { m_parent = value; }
		}

		public FolderCollection ChildFolders
		{
			get { return m_childFolders; }
		}
	}
}
