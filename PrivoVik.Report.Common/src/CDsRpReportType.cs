using System.Data;

namespace PrivoVik.Report.Common
{
	/// <summary>
	///DataSet for 报表分类
	/// </summary>
	public class CDsRpReportType:PrivoVik .Common.CDataSetBase
	{
		/// <summary>
		/// Builds an empty rp_report_type table with three string columns named by the
		/// CRpReportTypeTags constants.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable ("rp_report_type");
			dt.BeginInit ();
			// Column for CRpReportTypeTags.TypeId
			DataColumn dc = new DataColumn(CRpReportTypeTags.TypeId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTypeTags.TypeName
			dc = new DataColumn(CRpReportTypeTags.TypeName,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTypeTags.TypeNameEn
			dc = new DataColumn(CRpReportTypeTags.TypeNameEn,typeof(string));
			dt.Columns.Add (dc);
			
			// TypeId is the key; duplicate or null TypeId values are rejected when rows are added.
			dt.PrimaryKey =new DataColumn[]{dt.Columns[CRpReportTypeTags.TypeId]};
			dt.EndInit ();
			return dt;
		}
		/// <summary>
		/// This static property could access a copy of DataTable with data structure of TypeId报表分类
		/// User could use the copy to do some quick operations
		/// </summary>
		public static DataTable StandardTable
		{
		get
		{
		// Returns a fresh empty table on every read, not a shared instance.
		return new CDsRpReportType().GetStandardTable();
		}
		}
	}
	
	
}
