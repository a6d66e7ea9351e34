/*
 * Stores a page size per CPageController for the current user in an XML file, read on first use
 * into a one-table DataSet "PCStyle" with Name and Size columns. Entries are keyed
 * "FormKey.ControllerKey", where each key is the Tag text when it is non-empty and the Name
 * otherwise. GetSize falls back to 30 when there is no form, no row, no match or a size that
 * cannot be converted. SetSize adds or updates the row in memory, and SaveStyle writes the whole
 * DataSet back. CurrentStyle gives one shared instance created on first use.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using PrivoVik.Common;
using System.IO;

namespace PrivoVik.Client.Controls
{
	public class CPageControlStyleUtil
	{
		private DataSet m_dsStyle;
		private string m_Path;
		private int defaultSize=30;

		private DataSet dsStyle
		{
			get
			{
				if(m_dsStyle==null)
				{
					m_dsStyle=new DataSet();
                    DataTable dt=new DataTable("PCStyle");
					DataColumn dc=new DataColumn("Name",typeof(string));
					dt.Columns.Add(dc);
					dc=new DataColumn("Size",typeof(Int32));
					dt.Columns.Add(dc);
					m_dsStyle.Tables.Add(dt);

					if(System.IO.File.Exists(Path))
					{
						// The file is read into the schema built above, so the table and its
						// columns exist even when there is no file.
						m_dsStyle.ReadXml(Path);
					}
				}
				return m_dsStyle;
			}
		}

		private string Path
		{
			get
			{
				if(m_Path==null)
				{
					// StartupPath is joined without a separator, so it has to end with one; the
					// user id becomes a subfolder under GridStyle.
					m_Path=CApp.StartupPath+"GridStyle\\"+CApp.CurrentSession.UserId+"\\PageControlStyle.xml";
				}
				return m_Path;
			}
		}

		public int GetSize(CPageController pgc)
		{
			if(pgc==null||pgc.FindForm()==null)
			{
				return defaultSize;
			}
			if(dsStyle.Tables["PCStyle"].Rows.Count<1)
			{
				return defaultSize;
			}
			
			string comName="";
			// Example: form Tag empty and Name "FrmOrder", controller Tag "Main", gives the key
			// "FrmOrder.Main".
			if(pgc.FindForm().Tag!=null&&pgc.FindForm().Tag.ToString()!="")
			{
				comName=pgc.FindForm().Tag.ToString();
			}
			else
			{
				comName=pgc.FindForm().Name;
			}

			if(pgc.Tag!=null&&pgc.Tag.ToString()!="")
			{
				comName+="."+pgc.Tag.ToString();
			}
			else
			{
				comName+="."+pgc.Name;
			}

			// Single quotes are doubled so a name that contains one still forms a valid Select
			// filter.
			DataRow[] drs=dsStyle.Tables["PCStyle"].Select("Name ='"+comName.Replace("'","''")+"'");
			if(drs.Length<1)
			{
				return defaultSize;
			}
			try
			{
                return Convert.ToInt32(drs[0]["Size"]);
			}
			catch
			{
				return defaultSize;
			}
		}

		public void SetSize(CPageController pgc)
		{
			if(pgc==null||pgc.FindForm()==null)
			{
				return;
			}
			string comName="";
			if(pgc.FindForm().Tag!=null&&pgc.FindForm().Tag.ToString()!="")
			{
				comName=pgc.FindForm().Tag.ToString();
			}
			else
			{
				comName=pgc.FindForm().Name;
			}

			if(pgc.Tag!=null&&pgc.Tag.ToString()!="")
			{
				comName+="."+pgc.Tag.ToString();
			}
			else
			{
				comName+="."+pgc.Name;
			}

			// A missing key adds a new row and an existing key overwrites the first match; nothing
			// reaches disk until SaveStyle runs.
			DataRow[] drs=dsStyle.Tables["PCStyle"].Select("Name ='"+comName.Replace("'","''")+"'");
			if(drs.Length<1)
			{
				DataRow newDR=dsStyle.Tables["PCStyle"].NewRow();
				newDR["Name"]=comName;
				newDR["Size"]=pgc.PageSize;
				newDR.EndEdit();
				dsStyle.Tables["PCStyle"].Rows.Add(newDR);
			}
			else
			{
				drs[0]["Size"]=pgc.PageSize;
				drs[0].EndEdit();
			}
		}

		public void SaveStyle()
		{
			
			// The per-user folder is created first, because WriteXml does not create missing
			// directories.
			string path=System.IO.Path.GetDirectoryName(Path);
			if(!System.IO.Directory.Exists(path))
			{
				System.IO.Directory.CreateDirectory(path);
			}
			dsStyle.WriteXml(Path);
		}

		public CPageControlStyleUtil()
		{
		}

		static private CPageControlStyleUtil m_CurrentStyle;
		static public CPageControlStyleUtil CurrentStyle
		{
			get{
				if(m_CurrentStyle==null)
				{
					m_CurrentStyle=new CPageControlStyleUtil();
				}
				return m_CurrentStyle;
			}
		}
	}
}
