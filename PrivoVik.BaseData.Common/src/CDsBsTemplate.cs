/*
 * Defines the dataset class for the bs_template table. GetStandardTable builds ten columns with
 * template_id as the primary key. The column types are String, a Byte[] for the template content
 * and a DateTime for the upload date. StandardTable builds a fresh table on every read.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_template
	/// </summary>
	public class CDsBsTemplate: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_template");
			// The schema is built between BeginInit and EndInit, with the primary key set on
			// template_id before EndInit.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn templateId = new DataColumn("template_id",typeof(System.String));
			dt.Columns.Add(templateId);
			DataColumn typeId = new DataColumn("type_id",typeof(System.String));
			dt.Columns.Add(typeId);
			DataColumn templateName = new DataColumn("template_name",typeof(System.String));
			dt.Columns.Add(templateName);
			DataColumn templateNameEn = new DataColumn("template_name_en",typeof(System.String));
			dt.Columns.Add(templateNameEn);
			// template_content holds raw bytes. ToString on this column's value gives the array
			// type name, not the content.
			DataColumn templateContent = new DataColumn("template_content",typeof(System.Byte[]));
			dt.Columns.Add(templateContent);
			// upload_date is the only DateTime column. Filters and sorts on it compare dates.
			DataColumn uploadDate = new DataColumn("upload_date",typeof(System.DateTime));
			dt.Columns.Add(uploadDate);
			DataColumn uploadUserId = new DataColumn("upload_user_id",typeof(System.String));
			dt.Columns.Add(uploadUserId);
			DataColumn uploadUserCode = new DataColumn("upload_user_code",typeof(System.String));
			dt.Columns.Add(uploadUserCode);
			DataColumn uploadOfficeId = new DataColumn("upload_office_id",typeof(System.String));
			dt.Columns.Add(uploadOfficeId);
			DataColumn uploadOfficeCode = new DataColumn("upload_office_code",typeof(System.String));
			dt.Columns.Add(uploadOfficeCode);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["template_id"]};
			dt.EndInit();
			return dt;
		}

		/// <summary>
		/// A new DataTable is built on every read, so callers never share one.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				return new CDsBsTemplate().GetStandardTable();
			}
		}
		
		public CDsBsTemplate()
		{
		}
	}
}
