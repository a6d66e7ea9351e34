using System.Data;

namespace PrivoVik.Report.Common
{
	/// <summary>
	///DataSet for 表清单项
	/// </summary>
	public class CDsRpReportItem:PrivoVik .Common.CDataSetBase
	{
		/// <summary>
		/// Builds an empty table whose name and column names match the rp_report_item tag
		/// constants; renaming a tag changes the column it binds to.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable ("rp_report_item");
			dt.BeginInit ();
			// Column for CRpReportItemTags.ItemId
			DataColumn dc = new DataColumn(CRpReportItemTags.ItemId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.TypeId
			dc = new DataColumn(CRpReportItemTags.TypeId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.ItemName
			dc = new DataColumn(CRpReportItemTags.ItemName,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.ItemNameEn
			dc = new DataColumn(CRpReportItemTags.ItemNameEn,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.PermissionId
			dc = new DataColumn(CRpReportItemTags.PermissionId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.ControlClass
			dc = new DataColumn(CRpReportItemTags.ControlClass,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.Args
			dc = new DataColumn(CRpReportItemTags.Args,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.ViewIdx
			dc = new DataColumn(CRpReportItemTags.ViewIdx,typeof(int));
			// ViewIdx is the only non-string column; values must convert to int or assigning them
			// throws.
			dt.Columns.Add (dc);
			
			// Column for CRpReportItemTags.ImageName
			dc = new DataColumn(CRpReportItemTags.ImageName,typeof(string));
			dt.Columns.Add (dc);
			
			// ItemId is the key, so two rows with the same ItemId, or a null ItemId, are rejected
			// when added.
			dt.PrimaryKey =new DataColumn[]{dt.Columns[CRpReportItemTags.ItemId]};
			dt.EndInit ();
			return dt;
		}
		/// <summary>
		/// This static property could access a copy of DataTable with data structure of ItemId表清单项
		/// User could use the copy to do some quick operations
		/// </summary>
		public static DataTable StandardTable
		{
		get
		{
		// Each read builds a new empty table, so changes to one copy never reach another.
		return new CDsRpReportItem().GetStandardTable();
		}
		}
	}
	
	
}
