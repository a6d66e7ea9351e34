using System.Windows.Forms;

namespace PrivoVik.Report.Client
{
    /// <summary>
    /// 报表设计: hosts the template designer (UctlExcelDesigner: the template in the Office host, the field tree
    /// from the stored schema; saving the document stores content and schema in rp_report).
    /// </summary>
    public class FrmReportDesign : Form
    {
        private UctlExcelDesigner mDesigner;

        public UctlExcelDesigner Designer
        {
            get { return mDesigner; }
        }

        public FrmReportDesign()
        {
            mDesigner = new UctlExcelDesigner();
            mDesigner.Dock = DockStyle.Fill;
            Controls.Add(mDesigner);
            Text = "报表设计";
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Opens the report's template for editing and shows the form.</summary>
        public void ShowDesigner(string reportId, string typeCd)
        {
            Text = "报表设计 - " + typeCd;
            (mDesigner as IPrinter).ShowDesiner(reportId);
            Show();
        }
    }
}
