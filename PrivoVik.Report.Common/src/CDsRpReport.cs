using System.Data;

namespace PrivoVik.Report.Common
{
	/// <summary>
	///DataSet for 报表定义
	/// </summary>
	public partial class CDsRpReport:PrivoVik .Common.CDataSetBase
	{
		/// <summary>
		/// Builds an empty rp_report table; column names come from CRpReportTags, so the tags and
		/// this layout must change together.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dt=new DataTable ("rp_report");
			dt.BeginInit ();
			// Column for CRpReportTags.ReportId
			DataColumn dc = new DataColumn(CRpReportTags.ReportId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.ReportCode
			dc = new DataColumn(CRpReportTags.ReportCode,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.ReportName
			dc = new DataColumn(CRpReportTags.ReportName,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.TypeCd
			dc = new DataColumn(CRpReportTags.TypeCd,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.LocationCd
			dc = new DataColumn(CRpReportTags.LocationCd,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Content
			dc = new DataColumn(CRpReportTags.Content,typeof(byte[]));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.System
			dc = new DataColumn(CRpReportTags.System,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Remark
			dc = new DataColumn(CRpReportTags.Remark,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Sql
			dc = new DataColumn(CRpReportTags.Sql,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Xmlschema
			dc = new DataColumn(CRpReportTags.Xmlschema,typeof(byte[]));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.SubreportId
			dc = new DataColumn(CRpReportTags.SubreportId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Idx
			dc = new DataColumn(CRpReportTags.Idx,typeof(int));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.UserId
			dc = new DataColumn(CRpReportTags.UserId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.OfficeId
			dc = new DataColumn(CRpReportTags.OfficeId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.CustId
			dc = new DataColumn(CRpReportTags.CustId,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.CustName
			dc = new DataColumn(CRpReportTags.CustName,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.UserName
			dc = new DataColumn(CRpReportTags.UserName,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.OfficeName
			dc = new DataColumn(CRpReportTags.OfficeName,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Iscommon
			dc = new DataColumn(CRpReportTags.Iscommon,typeof(string));
			dt.Columns.Add (dc);
			
			// Column for CRpReportTags.Ismatrix
			dc = new DataColumn(CRpReportTags.Ismatrix,typeof(string));
			dt.Columns.Add (dc);
			
			// ReportId is the sole key; rows with a duplicate or null ReportId are rejected, while
			// ReportCode carries no uniqueness rule here.
			dt.PrimaryKey =new DataColumn[]{dt.Columns[CRpReportTags.ReportId]};
			dt.EndInit ();
			return dt;
		}
		/// <summary>
		/// This static property could access a copy of DataTable with data structure of ReportId报表定义
		/// User could use the copy to do some quick operations
		/// </summary>
		public static DataTable StandardTable
		{
		get
		{
		// A new table per read, so callers may fill or alter it freely without affecting others.
		return new CDsRpReport().GetStandardTable();
		}
		}
	}
	
	
}
