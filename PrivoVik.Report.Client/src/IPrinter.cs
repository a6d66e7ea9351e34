using System.Data;

namespace PrivoVik.Report.Client
{
    /// <summary>
    /// A report viewer docked in FrmReportPreview (UctlOfficeEditor for "excel" templates, ReportViewer for the
    /// others) or the template designer (UctlExcelDesigner).
    /// </summary>
    public interface IPrinter
    {
        /// <summary>Fills the template of the report with the data and shows the result.</summary>
        void PrintPreview(string reportId, DataSet data);

        /// <summary>Opens the template of the report for editing.</summary>
        void ShowDesiner(string reportId);

        void Print();
    }
}
