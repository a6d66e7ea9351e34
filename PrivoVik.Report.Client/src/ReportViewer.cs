/*
 * Fills a text template on each PrintPreview call: the template row comes from a report service
 * object created on first use, its bytes are decoded with the system's default code page, and each
 * placeholder is looked up in the caller's DataSet. A missing template row throws, while a
 * placeholder that cannot be resolved becomes empty text.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Report.Common;

namespace PrivoVik.Report.Client
{
    /// <summary>
    /// 报表查看器 for templates that are not "excel": the template text (rp_report.content) with each
    /// [~Table.field~] replaced by that field of the table's first row, shown read-only.
    /// </summary>
    public class ReportViewer : UserControl, IPrinter
    {
        private TextBox txtReport;
        private IReportDataPermission mBizReport;

        /// <summary>The record the report is printed for (qt_id).</summary>
        public string BizId { get; set; }

        /// <summary>The kind of record (qt_type).</summary>
        public string BizType { get; set; }

        /// <summary>The filled text now shown.</summary>
        public string ReportText
        {
            get { return txtReport.Text; }
        }

        private IReportDataPermission BizReport
        {
            get
            {
                // An object that is not an IReportDataPermission leaves the field null, so
                // creation is tried again on the next access.
                if (mBizReport == null)
                    mBizReport = CApp.CreateObject("PrivoVik.Report.Server.CBizRpReport") as IReportDataPermission;
                return mBizReport;
            }
        }

        public ReportViewer()
        {
            txtReport = new TextBox();
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.Dock = DockStyle.Fill;
            Controls.Add(txtReport);
        }

        public void PrintPreview(string reportId, DataSet data)
        {
            DataSet ds = BizReport.GetReportDataByPermission(reportId);
            // No dataset, no table or no row all mean the report id has no template.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                throw new Exception("报表模板不存在!");
            byte[] content = ds.Tables[0].Rows[0]["content"] as byte[];
            // A null content column gives an empty template, and so an empty text box, rather than
            // an error.
            string text = content == null ? "" : Encoding.Default.GetString(content);
            // Group 1 is the table name and group 2 the column, e.g. [~so_header.so_no~] reads
            // data.Tables["so_header"].Rows[0]["so_no"].
            txtReport.Text = Regex.Replace(text, @"\[~(\w+)\.(\w+)~\]", m =>
            {
                DataTable t = data == null ? null : data.Tables[m.Groups[1].Value];
                // A null DataSet, unknown table, empty table or unknown column each turn the
                // placeholder into an empty string instead of throwing.
                if (t == null || t.Rows.Count == 0 || !t.Columns.Contains(m.Groups[2].Value))
                    return "";
                return t.Rows[0][m.Groups[2].Value].ToString();
            });
        }

        public void ShowDesiner(string reportId)
        {
        }

        public void Print()
        {
        }
    }
}
