// The application-server stand-in written for this project: the non-entity calls of the report parts
// (029/032): CBizRpReport::GetReportDataByPermission / GetReportType and CBizReportData::GetReportData.
// Entity calls of CBizRpReport, CBizRpReportType and CBizRpReportItem go through the generic handler (Crud).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrivoVik.AppServer
{
	public static class Report
	{
		/// <summary>
		/// The reports the caller may use: common ones (iscommon not "F"), and the caller's own or own office's.
		/// </summary>
		private static List<DataRow> Permitted(Call c)
		{
			string user = c.Session == null ? "" : c.Session.UserId, office = c.Session == null ? "" : c.Session.OfficeID;
			return c.Store["rp_report"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted &&
				(!"F".Equals(r["iscommon"] as string, StringComparison.OrdinalIgnoreCase) || user == r["user_id"] as string || office == r["office_id"] as string))
				.OrderBy(r => r["idx"] is int ? (int)r["idx"] : 0).ToList();
		}

		/// <summary>
		/// "" = the list of every permitted report for the templates admin, without the template content and schema
		/// (FrmReport adds a "content" column for a new template); else the whole row of that report_id.
		/// </summary>
		[Serves("CBizRpReport::GetReportDataByPermission")]
		public static DataSet GetReportDataByPermission(Call c)
		{
			string id = c.Str("filter") ?? "";
			DataSet ds = Crud.Result(c.Store["rp_report"], Permitted(c).Where(r => id == "" || id == r["report_id"] as string).ToList(), null);
			if (id == "")
			{
				ds.Tables[0].Columns.Remove("content");
				ds.Tables[0].Columns.Remove("xmlschema");
			}
			return ds;
		}

		/// <summary>
		/// The generic update, with the column default the designer relies on: a new template that carries no
		/// ismatrix is stored as "False" (not a matrix report).
		/// </summary>
		[Serves("CBizRpReport::Update")]
		public static object Update(Call c)
		{
			DataSet ds = c["ds"] as DataSet;
			if (ds != null)
				foreach (DataTable t in ds.Tables)
					if (t.Columns.Contains("ismatrix"))
						foreach (DataRow r in t.Rows)
							if (r.RowState == DataRowState.Added && string.IsNullOrEmpty(r["ismatrix"] as string))
								r["ismatrix"] = "False";
			return Crud.Run(c);
		}

		/// <summary>The permitted templates of a print location ("SaleOrder", "Quotation", ...), by idx.</summary>
		[Serves("CBizRpReport::GetReportType")]
		public static DataSet GetReportType(Call c)
		{
			string location = c.Str("filter") ?? "";
			return Crud.Result(c.Store["rp_report"], Permitted(c).Where(r => string.Equals(location, r["location_cd"] as string, StringComparison.OrdinalIgnoreCase)).ToList(), null);
		}

		/// <summary>
		/// Report data by a query text "select cols|* from table [where condition] [order by ...]": the condition
		/// is read as a DataTable filter over the store's table (no database here, so only this simple form).
		/// </summary>
		[Serves("CBizReportData::GetReportData")]
		public static DataSet GetReportData(Call c)
		{
			Match m = Regex.Match(c.Str("sqlId") ?? "", @"^\s*select\s+(?<cols>.+?)\s+from\s+(?<table>\w+)(\s+where\s+(?<where>.+?))?(\s+order\s+by\s+(?<order>.+?))?\s*;?\s*$",
				RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (!m.Success)
				throw new CallException("报表数据查询只支持 select ... from 表 [where 条件] [order by 列]");
			DataTable table = c.Store.Readable(c.Store[m.Groups["table"].Value]);
			DataView view = new DataView(table, m.Groups["where"].Success ? m.Groups["where"].Value : "",
				m.Groups["order"].Success ? m.Groups["order"].Value : "", DataViewRowState.CurrentRows);
			string cols = m.Groups["cols"].Value.Trim();
			DataTable result = cols == "*" ? view.ToTable(table.TableName) : view.ToTable(table.TableName, false, cols.Split(',').Select(s => s.Trim()).ToArray());
			DataSet ds = new DataSet();
			ds.Tables.Add(result);
			return ds;
		}
	}
}
