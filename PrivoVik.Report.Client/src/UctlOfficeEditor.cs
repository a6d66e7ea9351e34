using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AxDSOFramer;
using PrivoVik.Common;
using PrivoVik.Report.Common;

namespace PrivoVik.Report.Client
{
    /// <summary>The document was saved to path; document holds the saved bytes.</summary>
    public delegate void FileSavedEventHandle(string path, byte[] document);

    /// <summary>A file command of the Office host is about to run; setting e.cancel stops it.</summary>
    public delegate void FileCommandEventHandle(_DFramerCtlEvents_OnFileCommandEvent e);

    /// <summary>
    /// 报表编辑器: the Office host (DSOFramer) showing an "excel" report. PrintPreview fills the template stored in
    /// rp_report.content with the data (PrivoVik.Excel.Report), saves the result to a temp file (getthepath) and
    /// opens it; the designer opens a template through Open/CreateNew and stores it on OnSaveFile.
    /// </summary>
    public class UctlOfficeEditor : UserControl, IPrinter
    {
        public AxFramerControl axDsoFramer;
        private string mPath = "";
        private IReportDataPermission mBizReport;

        public event FileSavedEventHandle OnSaveFile;
        public event FileCommandEventHandle OnBeforeFileCommand;

        /// <summary>The template is a matrix (cross) report.</summary>
        public bool IsMatrix { get; set; }

        /// <summary>A save of the document raises OnSaveFile with its content.</summary>
        public bool IsSaveFile { get; set; }

        /// <summary>The file now open: the filled report of the last preview, or the template being designed.</summary>
        public string getthepath
        {
            get { return mPath; }
        }

        private IReportDataPermission BizReport
        {
            get
            {
                if (mBizReport == null)
                    mBizReport = CApp.CreateObject("PrivoVik.Report.Server.CBizRpReport") as IReportDataPermission;
                return mBizReport;
            }
        }

        public UctlOfficeEditor()
        {
            axDsoFramer = new AxFramerControl();
            axDsoFramer.Dock = DockStyle.Fill;
            axDsoFramer.OnFileCommand += new _DFramerCtlEvents_OnFileCommandEventHandler(axDsoFramer_OnFileCommand);
            Controls.Add(axDsoFramer);
        }

        private void axDsoFramer_OnFileCommand(object sender, _DFramerCtlEvents_OnFileCommandEvent e)
        {
            if (OnBeforeFileCommand != null)
                OnBeforeFileCommand(e);
            if (!e.cancel && e.item == DSOFramer.dsoFileCommandType.dsoFileSave)
            {
                // the save is done here so that OnSaveFile gets the saved content
                e.cancel = true;
                Save();
            }
        }

        public void Open(string path)
        {
            axDsoFramer.Open(path);
            mPath = path;
        }

        public void CreateNew(int type)
        {
            axDsoFramer.CreateNew("Excel.Sheet");
            mPath = "";
        }

        /// <summary>Saves the document to its file and, when IsSaveFile, hands its content to OnSaveFile.</summary>
        public void Save()
        {
            axDsoFramer.Save();
            mPath = axDsoFramer.DocumentFullName;
            if (IsSaveFile && OnSaveFile != null)
                OnSaveFile(mPath, File.ReadAllBytes(mPath));
        }

        /// <summary>Writes a field placeholder such as "[~so_header.so_no~]" into the selected cell.</summary>
        public void SetFieldValue(string text)
        {
            axDsoFramer.ActiveCellText = text;
        }

        public void PrintPreview(string reportId, DataSet data)
        {
            DataSet ds = BizReport.GetReportDataByPermission(reportId);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                throw new Exception("报表模板不存在!");
            DataRow row = ds.Tables[0].Rows[0];
            byte[] content = row["content"] as byte[];
            if (content == null || content.Length == 0)
                throw new Exception("报表模板内容为空!");
            PrivoVik.Excel.Report report = new PrivoVik.Excel.Report();
            report.Load(new MemoryStream(content));
            report.DataFill(data ?? new DataSet());
            string name = row["report_name"].ToString();
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            string path = Path.Combine(Path.GetTempPath(), name + "_" + CUtil.NewId() + "." + report.FileExtention);
            report.SaveTo(path);
            TempFileMange.FileCache.Add(path, path);
            Open(path);
        }

        public void ShowDesiner(string reportId)
        {
        }

        public void Print()
        {
            axDsoFramer.PrintOut();
        }
    }
}
