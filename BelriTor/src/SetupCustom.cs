/*
 * During setup, copies the "appserver" and "target" installer parameters into the saved state,
 * then writes them out as an XML config. The config holds a Server table with one "Formal" row
 * carrying the appserver value, and a Language table with two fixed culture rows. The file goes to
 * a ConfigCenter folder under target.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Collections;
using System.Collections.Specialized;
namespace BelriTor
{
	/// <summary>
	/// SetupCustom 的摘要说明。
	/// </summary>
	[System.ComponentModel.RunInstaller(true)]
	public class SetupCustom : System.Configuration.Install.Installer
	{
		/// <param name="stateSaver">用于保存信息的IDictionary</param>
				
		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);
			try
			{
				// With no install context, no state is saved and no config file is written.
				if(Context!=null)
				{
					StringDictionary customParams = Context.Parameters;
					String[] keys = new string[customParams.Count];
					customParams.Keys.CopyTo(keys,0);
					// StringDictionary stores keys in lowercase, so the lowercase literals below
					// match whatever case the caller used.
					for(int i=0;i<keys.Length;i++)
					{
						if(keys[i].Equals("appserver"))
						{
							stateSaver.Add("appserver",customParams[keys[i]].ToString());
						}
						if(keys[i].Equals("target"))
						{
							stateSaver.Add("target",customParams[keys[i]].ToString());
						}
					}
					System.Data.DataSet data = new System.Data.DataSet();
					System.Data.DataTable server = new System.Data.DataTable("Server");
					server.Columns.Add(new System.Data.DataColumn("Name",typeof(string)));
					server.Columns.Add(new System.Data.DataColumn("Value",typeof(string)));
					data.Tables.Add(server);
					System.Data.DataRow row = server.NewRow();
					row["Name"] = "Formal";
					// Both parameters must be supplied, because a missing key yields null here and
					// below.
					row["Value"] = stateSaver["appserver"].ToString();
					server.Rows.Add(row);
					System.Data.DataTable language = new System.Data.DataTable("Language");
					language.Columns.Add(new System.Data.DataColumn("Name",typeof(string)));
					language.Columns.Add(new System.Data.DataColumn("Value",typeof(string)));
					data.Tables.Add(language);
					language.Rows.Add(new object[2]{"Simplified Chinese","zh-CHS"});
					language.Rows.Add(new object[2]{"English","en-US"});
					// The target path is joined without a separator, so "C:\App\" gives
					// "C:\App\ConfigCenter".
					if(!System.IO.Directory.Exists(stateSaver["target"].ToString()+"ConfigCenter"))
						System.IO.Directory.CreateDirectory(stateSaver["target"].ToString()+"ConfigCenter");
					data.WriteXml(stateSaver["target"].ToString()+ @"ConfigCenter\AppServer.config");
				}
			}
			catch(InstallException exp)
			{
				throw exp;
			}
		}
		
		public override void Uninstall(IDictionary savedState)
		{
			// Only the base behavior runs, and nothing here touches the written config file.
			base.Uninstall(savedState);
		}

	}
}
