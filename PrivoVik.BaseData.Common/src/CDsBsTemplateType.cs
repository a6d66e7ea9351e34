/*
 * Defines the dataset class for the bs_template_type table. GetStandardTable builds four string
 * columns with type_id as the primary key. StandardTable builds a fresh copy of this schema on
 * every read.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_template_type
	/// </summary>
	public class CDsBsTemplateType: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_template_type");
			// The schema is built between BeginInit and EndInit, with the primary key set on
			// type_id before EndInit.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn typeId = new DataColumn("type_id",typeof(System.String));
			dt.Columns.Add(typeId);
			DataColumn formName = new DataColumn("form_name",typeof(System.String));
			dt.Columns.Add(formName);
			DataColumn typeName = new DataColumn("type_name",typeof(System.String));
			dt.Columns.Add(typeName);
			DataColumn typeNameEn = new DataColumn("type_name_en",typeof(System.String));
			dt.Columns.Add(typeNameEn);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["type_id"]};
			dt.EndInit();
			return dt;
		}

		/// <summary>
		/// Each read returns a new DataTable, so callers never share one.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				return new CDsBsTemplateType().GetStandardTable();
			}
		}
		
		public CDsBsTemplateType()
		{
		}
	}
}
