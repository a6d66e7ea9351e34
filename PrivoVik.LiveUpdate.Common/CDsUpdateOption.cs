using System;
using System.Data;

namespace PrivoVik.LiveUpdate.Common
{
	/// <summary>
	/// 升级配置: the modules with their versions (Module_Option) and the files of each module (File_Option),
	/// as kept in UpdateOptions.xml.
	/// </summary>
	[Serializable]
	public class CDsUpdateOption : DataSet
	{
		public CDsUpdateOption()
		{
			DataSetName = "CDsUpdateOption";
			AddTable("Module_Option", "Module_Id", "Module_Version", "Module_Name", "Module_Name_En", "UpdateLog");
			AddTable("File_Option", "Module_Id", "File_Name", "File_Version", "File_Path");
		}

		private void AddTable(string name, params string[] columns)
		{
			DataTable table = Tables.Add(name);
			foreach (string column in columns)
				table.Columns.Add(column, typeof(string));
		}
	}
}
