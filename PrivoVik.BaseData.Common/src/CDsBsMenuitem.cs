/*
 * Defines the dataset class for the bs_menuitem table. GetStandardTable builds six string columns
 * with menuitem_id as the primary key. Unlike the cached dataset classes, StandardTable builds a
 * fresh table on every read.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_menuitem
	/// </summary>
	public class CDsBsMenuitem: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_menuitem");
			// The schema is built between BeginInit and EndInit, with the primary key set on
			// menuitem_id before EndInit.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn menuitemId = new DataColumn("menuitem_id",typeof(System.String));
			dt.Columns.Add(menuitemId);
			DataColumn menuitemName = new DataColumn("menuitem_name",typeof(System.String));
			dt.Columns.Add(menuitemName);
			DataColumn menuitemNameEn = new DataColumn("menuitem_name_en",typeof(System.String));
			dt.Columns.Add(menuitemNameEn);
			DataColumn permissionId = new DataColumn("permission_id",typeof(System.String));
			dt.Columns.Add(permissionId);
			DataColumn menuitemImageName = new DataColumn("menuitem_image_name",typeof(System.String));
			dt.Columns.Add(menuitemImageName);
			DataColumn parameter = new DataColumn("parameter",typeof(System.String));
			dt.Columns.Add(parameter);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["menuitem_id"]};
			dt.EndInit();
			return dt;
		}

		/// <summary>
		/// A new DataTable is built on every read, so each caller can change its copy without
		/// affecting others, but each read pays the full schema build.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				return new CDsBsMenuitem().GetStandardTable();
			}
		}
		
		public CDsBsMenuitem()
		{
		}
	}
}
