/*
 * Lets the user pick a report template for a module and preview the report data in a hosted
 * viewer: an Excel editor control for templates whose type_cd is "excel", a document viewer for
 * any other type. The data is a DataSet merged from constructor arguments or from a SQL string run
 * on the first preview, plus a table built from the parameter dictionary. When an Excel template
 * is previewed, two extra buttons appear: one saves the workbook and uploads it as an attachment
 * of BizType/BizId, the other sends it by email. The schema button stores the data's schema in the
 * template record and then opens the designer. FrmPrint is an older, smaller picker that hands
 * each preview to a new FrmReportPreview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Report.Common;
using Microsoft.Office.Interop.Excel;

namespace PrivoVik.Report.Client
{
    /// <summary>
    /// 报表预览窗体
    /// </summary>
    public partial class FrmReportPreview : frmBase
    {
        /// <summary>
        /// 这里显示Excel或者doc报表工具控件，这二个控件继承UserControl并实现IPrinter接口
        /// </summary>
        private bool isExcel = false;//是否为excel标记
        private int theClickTimes=0;//点击次数
        private string mReportId;
        /// <summary>
        /// Lower-cased type_cd of the last previewed template. It starts as "excel" because the
        /// list-based constructor docks the Excel viewer, and ShowPreview compares against it to
        /// decide whether to swap the hosted control.
        /// </summary>
        private string mPreDocType = "excel";//前一个报表类型，用于判断是否要重新创建Printer
        /// <summary>
        /// Set only by the SQL constructor; BeforePrint runs it once, and a null or empty value
        /// loads nothing.
        /// </summary>
        private string mReportSql;
        /// <summary>
        /// The keys qt_id, qt_type and EmailTo are read from it, and the whole dictionary is also
        /// turned into the "current user info" table.
        /// </summary>
        private Dictionary<string, string> mParameters;
        /// <summary>
        /// 10485760 = 10 × 1024 × 1024 bytes. AddAttachment rejects any file longer than this, and
        /// a file of exactly this size is accepted.
        /// </summary>
        private int maxLength = 10485760;

        #region 成员
        /// <summary>
        /// 报表的业务对象
        /// </summary>
        private IReportDataPermission mBizReport;
        /// <summary>
        /// Created on first use from its server type name. The `as` cast leaves it null if the
        /// created object does not implement IReportDataPermission.
        /// </summary>
        private IReportDataPermission BizReport
        {
            get
            {
                if (mBizReport == null)
                    mBizReport = CApp.CreateObject("PrivoVik.Report.Server.CBizRpReport") as IReportDataPermission;
                return mBizReport;
            }
        }
        /// <summary>
        /// Templates for the module code. BindReportList sets it to null when nothing comes back,
        /// and btnSchemaEX_Click returns early in that case.
        /// </summary>
        private DataSet mReportSet;

        /// <summary>
        /// Backing field of ReprotResult. BeforePrint passes this field directly, which works
        /// because GetParamterData reads the ReprotResult property first and so creates the
        /// DataSet.
        /// </summary>
        private DataSet mReprotResult;
        #region
        /// <summary>
        /// 属性bool HasGetData
        /// </summary>
        private bool HasGetData=false;
        /// <summary>
        /// Filled from the EmailTo parameter in GetParamterData and placed into the email form's
        /// argument string; it stays null if that key is absent.
        /// </summary>
        private string EmailTo;
        /// <summary>
        /// 属性CDsBsAttachment dsAttachment
        /// </summary>
        private CDsBsAttachment m_dsAttachment;
        /// <summary>
        /// 属性IBizAttachmentOp bizAttachmentOp
        /// </summary>
        private IBizAttachmentOp m_bizAttachmentOp;
        /// <summary>
        /// 属性string m_BizType
        /// </summary>
        private string m_BizType;
        /// <summary>
        /// 属性string BizType
        /// </summary>
        public string BizType
        {
            get { return this.m_BizType; }
            set { this.m_BizType = value; }
        }
        /// <summary>
        /// 属性string mBizId
        /// </summary>
        private string mBizId;
        /// <summary>
        /// 属性string BizId
        /// </summary>
        public string BizId
        {
            get { return this.mBizId; }
            set { this.mBizId = value; }
        }
        /// <summary>
        /// 属性  DsBsAttachment dsAttachment
        /// </summary>
        private CDsBsAttachment dsAttachment
        {
            get
            {
                // Rows that AddAttachment adds stay here after AcceptChanges, so a second save of
                // the same file name from this form finds the earlier row and asks about
                // overwriting.
                if (this.m_dsAttachment == null)
                {
                    this.m_dsAttachment = new CDsBsAttachment();
                }
                return this.m_dsAttachment;
            }
        }

        /// <summary>
        /// 属性 IBizAttach bizAttachmentOp
        /// </summary>
        private IBizAttachmentOp bizAttachmentOp
        {
            get
            {
                if (this.m_bizAttachmentOp == null)
                {
                    // Unlike the `as` cast used for BizReport, this direct cast throws
                    // InvalidCastException if the created object lacks IBizAttachmentOp.
                    this.m_bizAttachmentOp = (IBizAttachmentOp)CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp");
                }
                return this.m_bizAttachmentOp;
            }
        }

        #endregion

        /// <summary>
        /// The one DataSet that every preview, schema update and parameter table works on.
        /// Constructor DataSets, SQL results and the parameter table are all merged into it.
        /// </summary>
        private DataSet ReprotResult
        {
            get
            {
                if (mReprotResult == null)
                    mReprotResult = new DataSet();
                return mReprotResult;
            }
        } 

        /// <summary>
        /// Used for every non-Excel type and reused across previews; ShowPreview copies BizId and
        /// BizType into it before it is hosted.
        /// </summary>
        private ReportViewer mDocViewer;
        private ReportViewer DocViewer
        {
            get
            {
                if(mDocViewer==null)
                    mDocViewer = new ReportViewer();
                return mDocViewer;
            }
        }

        /// <summary>
        /// The control currently hosted in pnlReportView. On first read it becomes ExcelViewer, and
        /// ShowPreview casts it to IPrinter to load the report.
        /// </summary>
        private UserControl mPrinter;
        private UserControl Printer
        {
            get
            {
                if (mPrinter == null)
                    mPrinter = ExcelViewer;
                return mPrinter;
            }
            set { mPrinter = value; }
        }

        /// <summary>
        /// Single Excel editor instance. Its getthepath is the file that ExportFile saves and
        /// converts.
        /// </summary>
        private UctlOfficeEditor mExcelViewer;
        private UctlOfficeEditor ExcelViewer
        {
            get
            {
                if (mExcelViewer == null)
                    mExcelViewer = new UctlOfficeEditor();
                return mExcelViewer;
            }
        }

        private string getthepatch="";

        private FrmReport frmreport;
        /// <summary>
        /// 属性FrmReport FrmReport
        /// </summary>
        private FrmReport FrmReport
        {
            // The parameterless constructor reads only this form's Tag, to build the permission
            // key.
            get 
            {
                if (frmreport == null)
                {
                    frmreport = new FrmReport();
                }
                return frmreport;
            }
        }
        #endregion
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public FrmReportPreview()
        {
            // InitializeComponent must run first so that btnSchemaEX exists. The edit-template
            // button is then shown only when the permission check for the report form's Tag
            // followed by ".btnRptEdit" passes.
            InitializeComponent();
            //报表编辑权限控制
            btnSchemaEX.Visible = CPermissionUtil.GrantControlPermission(FrmReport.Tag.ToString()+".btnRptEdit");//报表编辑按钮权限
        }
         /// <summary>
        /// 带参数的构造方法
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="report">报表数据</param>
        /// <param name="locationCd">模块代号</param>
        public FrmReportPreview(string locationCd,Dictionary<string,string> parameters,params DataSet[] report)
            :this()
        {
            // DataSet.Merge combines tables of the same name, so two DataSets that both contain a
            // table T add their rows to one table T. An empty params array leaves the result
            // empty.
            for (int i = 0; i < report.Length; i++)
            {
                ReprotResult.Merge(report[i]);
            }
            mParameters = parameters;
            BindReportList(locationCd);
            // Printer resolves to ExcelViewer here, which matches the initial mPreDocType of
            // "excel", so a later Excel preview finds it already hosted.
            pnlReportView.Controls.Add(Printer);
            Printer.Dock = DockStyle.Fill;
            // If qt_id or qt_type is missing, or parameters is null, the exception is swallowed
            // and BizId/BizType keep whatever was assigned before it; AddAttachment then returns
            // early when BizType is empty.
            try
            {
                BizId = parameters["qt_id"].ToString();
                BizType = parameters["qt_type"].ToString();

            }
            catch
            {
                
            }
        }

        /// <summary>
        /// No viewer is added to the panel here. ShowPreview adds one because the panel does not
        /// contain Printer, and the SQL runs on the first Preview click.
        /// </summary>
        public FrmReportPreview(string locationCd,Dictionary<string,string> parameters,string reportSql)
            :this()
        {
            mReportSql = reportSql;
            mParameters = parameters;
            BindReportList(locationCd);
        }

        /// <summary>
        /// Loads the module's templates and renames the first table to "rp_report" to match the
        /// binding source's DataMember. With no rows the list stays empty, Position is -1, and
        /// BeforePrint does nothing.
        /// </summary>
        private void BindReportList(string locationCd)
        {
            mReportSet = BizReport.GetReportType(locationCd);
            if (mReportSet != null && mReportSet.Tables.Count > 0 && mReportSet.Tables[0].Rows.Count > 0)
            {
                mReportSet.Tables[0].TableName = "rp_report";
                dtsReportTemp.DataSource = mReportSet.Tables[0];
            }
            else
            {
                mReportSet = null;
            }
        }

        /// <summary>
        /// The document type comes from the row currently selected in the template list, while
        /// reportId and data are passed straight to the viewer's PrintPreview.
        /// </summary>
        public void ShowPreview(string reportId,DataSet data)
        {
            // The saved cursor is restored after the try/catch, so it is reset whether or not
            // loading fails.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.AppStarting;
            try
            {
                this.Show();

                DataRowView drv = dtsReportTemp.Current as DataRowView;
                string docType = drv["type_cd"].ToString().ToLower();//得到报表类型，excel或者doc
                // This must run before Printer is reassigned: at this point Printer still refers
                // to the previous viewer, which is the control being removed.
                if (mPreDocType != docType)
                    pnlReportView.Controls.Remove(Printer);
                // The save and email buttons are shown only in this branch, because ExportFile
                // casts Printer to UctlOfficeEditor.
                if (docType == "excel")
                {
                    //excel不使用缓存，因为excel编辑器运行了一个线程一直等待对话框
                    Printer = ExcelViewer;
                    //获取当前模版的地址
                    getthepatch = ExcelViewer.getthepath;

                    isExcel = true;
                    BtsaveFile.Visible = true;
                    btnEmail.Visible = true;
                }
                else
                {
                    theClickTimes = 1;

                    // The document viewer gets the business keys before it is hosted.
                    DocViewer.BizId = BizId;
                    DocViewer.BizType = BizType;
                    Printer = DocViewer;
                    isExcel = false;
                    BtsaveFile.Visible = false;
                    btnEmail.Visible = false;
                }
                // Removing a control that is not in the collection does nothing, so this leaves
                // exactly one copy hosted. Example: previous "excel", now "doc": ExcelViewer was
                // removed above and DocViewer is added here.
                if (mPreDocType != docType || !pnlReportView.Controls.Contains(Printer))
                {
                    pnlReportView.Controls.Remove(Printer);
                    pnlReportView.Controls.Add(Printer);
                }
                // Recorded after hosting so the next call compares against this type.
                mPreDocType = docType;
                Printer.Dock = DockStyle.Fill;

                (Printer as IPrinter).PrintPreview(reportId, data);//打印或调用excel编辑器打开

            }
            catch (Exception ex)
            {
                // The error is shown and logged, and the form stays open.
                string strMsg = "报表加载存在错误,请联系管理员." + Environment.NewLine + ex.Message;
                CMsgUtil.ShowError(strMsg);
                LoggerFactory.Instance.Logger.WriteLog(ex);
            }
            Cursor.Current = oldCursor;
        }

        /// <summary>
        /// 预览
        /// </summary>

        private void btnPreview_Click(object sender, EventArgs e)
        {
            BeforePrint();
        }

        /// <summary>
        /// Before the designer opens, the current data structure is saved as an XSD in the
        /// template's xmlschema column, so the designer sees the tables this form would supply. The
        /// selected id is quoted into a DataTable.Select filter.
        /// </summary>
        private void btnSchemaEX_Click(object sender, EventArgs e)
        {
            if (mReportSet == null || cmbReportTemp.SelectedValue == null) return;
            FrmReportDesign frm = new FrmReportDesign();
            DataRow[] drs = mReportSet.Tables[0].Select("report_id='" + cmbReportTemp.SelectedValue.ToString() + "'");
            if (drs.Length == 0) return;
            string reportId = drs[0]["report_id"].ToString();
            string reportType = drs[0]["type_cd"].ToString();
            if (drs.Length > 0)
            {
                try
                {
                    //更新报表模板存储构架
                    CExceptionUtil.BeginException();//开启错误跟踪
                    // Called first so the "current user info" table is part of the schema written
                    // below.
                    GetParamterData(mParameters);//加载公共数据
                    DataSet postdata = BizReport.GetReportDataByPermission(reportId);
                    postdata.Tables[0].TableName = "rp_report";
                    if (postdata != null && postdata.Tables.Count > 0 && postdata.Tables[0].Rows.Count > 0)
                    {
                        // Clone copies tables and columns without rows, so only the structure
                        // reaches the MemoryStream.
                        DataSet tempData = this.ReprotResult.Clone();//只保存结构
                        MemoryStream ms = new MemoryStream();
                        tempData.WriteXmlSchema(ms);//把表结构记录到内存中
                        postdata.Tables[0].Rows[0]["xmlschema"] = ms.ToArray();//保存模板
                        // Sends the changed template row back through the report business object.
                        BizReport.Update(postdata);
                    }
                }
                catch { }
                }
                 // Any exception from the schema update is caught and ignored, so the designer
                 // opens either way.
                 frm.ShowDesigner(reportId, reportType);
            
        }

        /// <summary>
        /// 关闭
        /// </summary>

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region function
        /// <summary>
        /// Position &gt;= 0 means a template is selected. HasGetData makes the SQL and parameter
        /// loading run once; later clicks reuse the same ReprotResult.
        /// </summary>
        private void BeforePrint()
        {
            if (dtsReportTemp.Position >= 0)
            {
                DataRowView drv = dtsReportTemp.Current as DataRowView;
                mReportId = drv["report_id"].ToString();

                if (!HasGetData)
                {
                    GetDataBySql(mReportSql);
                    GetParamterData(mParameters);
                    HasGetData = true;
                }
                ShowPreview(mReportId,mReprotResult);
            } 
        }

        /// <summary>
        /// Creates the report-data server object by type name and merges the SQL result into
        /// ReprotResult.
        /// </summary>
        private void GetDataBySql(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return;
            IReportData bizReport = CApp.CreateObject("PrivoVik.Report.Server.CBizReportData") as IReportData;
            ReprotResult.Merge(bizReport.GetReportData(sql));
        }

        private void GetParamterData(Dictionary<string, string> para)
        {
            // Returns early if the table already exists, so BeforePrint and the schema button can
            // both call this and the table is added once.
            if (ReprotResult.Tables["当前用户信息"] != null || para == null) return;//已经有了
            if (para.ContainsKey("EmailTo"))//邮件地址
                EmailTo = para["EmailTo"].ToString();
            CUtil.FillDataSetFromDictionary(mReprotResult, "当前用户信息", para);
        }

        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="FilePath">文件名的完整的路径</param>
        private void AddAttachment(string FilePath)
        {
            // A missing or empty BizType means there is no business record to attach to, so nothing is
            // uploaded and no message is shown.
            if (string.IsNullOrEmpty(this.BizType))
            {
                return;
            }
            string wJoinSql = "";
            string folderId = null;
            // Duplicate names are looked up only among rows with no folder, and new rows are
            // stored with a null folder_id.
            wJoinSql = "(folder_id is null or folder_id ='') and ";//所属文件夹为空的记录
            string resultMsg = "";
            // Starts false on every call, so the overwrite prompt appears each time a duplicate is
            // found.
            bool cover = false;
            string fileName = System.IO.Path.GetFileName(FilePath);
            try
            {
                using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The length is checked before reading. For example, 10485761 bytes fails with
                    // a message and nothing is uploaded.
                    if (fs.Length > this.maxLength)
                    {

                        resultMsg = resultMsg + FilePath + "超过10M．上传失败" + "\r\n";
                        fs.Close();
                        CMsgUtil.ShowMessage(resultMsg);
                        return;
                    }
                    // Single quotes are doubled for the Select filter, so a'b.xls becomes
                    // 'a''b.xls'.
                    DataRow[] drs = dsAttachment.InnerTable.Select(wJoinSql + "f_name='" + fileName.Replace("'", "''") + "'");//f_name是文件名
                    DataRow dr;
                    //如果存在附件namepath,重名，询问用户是否进行覆盖更新。
                    if (drs.Length > 0)
                    {
                        if (cover == false)
                        {
                            // Cancel and No both abort without uploading. OK keeps the existing
                            // row and overwrites it.
                            DialogResult rst = FrmOverWriteConfirm.ShowForm("已存在同名的附件\"" + FilePath + "\"，是否覆盖它？");
                            if (rst == DialogResult.Cancel)
                            {
                                return;
                            }
                            else if (rst == DialogResult.No)
                            {
                                return;
                            }
                            else
                                if (rst == DialogResult.OK) cover = true;
                        }
                        dr = drs[0];
                    }
                    else
                    {
                        // A new row takes its business keys from BizType/BizId and gets a fresh id
                        // from CUtil.NewId.
                        dr = dsAttachment.InnerTable.NewRow();
                        dr["attachment_id"] = CUtil.NewId();
                        dr["biz_type"] = this.BizType;
                        dr["biz_id"] = this.BizId;
                        dr["f_name"] = fileName;
                        dr["folder_id"] = folderId;
                        dr.EndEdit();
                        dsAttachment.InnerTable.Rows.Add(dr);
                    }
                    // Audit fields are set for both new and overwritten rows.
                    dr["update_date"] = System.DateTime.Now;
                    dr["updater_id"] = CApp.CurrentSession.UserId;
                    dr["updater_code"] = CApp.CurrentSession.UserCode;
                    dr["updater_office_id"] = CApp.CurrentSession.OfficeID;
                    dr["updater_office_code"] = CApp.CurrentSession.OfficeCode;
                    byte[] bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, (int)fs.Length);
                    fs.Close();
                    // Integer division plus one: 100 bytes gives 1, 2048 bytes gives 3, 1023 bytes
                    // gives 1.
                    dr["f_size"] = bytes.Length / 1024 + 1;

                    dr.EndEdit();
                    try
                    {
                        // GetChanges sends only the added or modified rows. AcceptChanges on
                        // success keeps them from being sent again, and RejectChanges on failure
                        // drops a new row or reverts an edited one.
                        bizAttachmentOp.UpLoadFile(this.dsAttachment.GetChanges(), bytes); ;
                        this.dsAttachment.AcceptChanges();
                        resultMsg = resultMsg + "导出成功" + "\r\n";
                    }
                    catch (Exception ex)
                    {
                        this.dsAttachment.RejectChanges();
                        resultMsg = resultMsg + FilePath + "上传失败.原因:" + ex.Message + "\r\n";
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors from opening or reading the file itself, such as a missing or
                // empty path.
                resultMsg = resultMsg + FilePath + "上传失败.原因:" + ex.Message + "\r\n";
            }
            if (resultMsg != "")
                CMsgUtil.ShowMessage(resultMsg);
        }

        /// <summary>
        /// 保存到附件按钮
        /// </summary>
        private void BtsaveFile_Click(object sender, EventArgs e)
        {
            // The workbook is saved and converted first, then the preview is reloaded, then the
            // returned path is uploaded.
            try
            {
                string filepath = ExportFile();
                BeforePrint();
                AddAttachment(filepath);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
            }
            
        }

        #endregion

        /// <summary>
        /// 保存到附件部分排除xml(suppose copy part from btnsaveFile_Click)
        /// </summary>
        private string ExportFile()
        {
                //保存
            string filename="";
                // The editor's DSO framer first writes its content to the editor's file. A
                // separate Excel instance then reopens that file to resave it.
                try
                {
                    (Printer as UctlOfficeEditor).axDsoFramer.Save();
                    filename = "";
                    filename = ExcelViewer.getthepath;

                    Microsoft.Office.Interop.Excel.Application excelApp = new ApplicationClass();//Excel对象  
                    Microsoft.Office.Interop.Excel.Workbooks excelApps = null;
                    Microsoft.Office.Interop.Excel._Workbook workBookSource = null;
                    try
                    {
                    // Suppresses Excel prompts, such as compatibility warnings on SaveAs, that
                    // would otherwise block this hidden instance.
                    excelApp.DisplayAlerts = false;
                    excelApps = excelApp.Workbooks;
                    workBookSource = excelApps.Open(filename,
                    Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);
                    // An xlsx workbook is resaved in the older binary format. The whole path is
                    // lower-cased first, so C:\R\Rep.XLSX becomes c:\r\rep.xls. If that format
                    // fails, xlExcel7 is tried.
                    if (workBookSource.FileFormat == XlFileFormat.xlOpenXMLWorkbook) // 兼容 方便共享
                    {
                        filename = filename.ToLower().Replace(".xlsx", ".xls");
                        try
                        {
                            workBookSource.SaveAs(filename, XlFileFormat.xlWorkbookNormal);
                        }
                        catch
                        {
                            workBookSource.SaveAs(filename, XlFileFormat.xlExcel7);
                        }
                    }
                    else
                        workBookSource.Save();
                    workBookSource.Close(Type.Missing, Type.Missing, Type.Missing);
                    excelApps.Close();
                    }
                    finally
                    {
                    // Quits Excel and releases the COM objects from workbook to application, so
                    // the Excel process can exit even if saving threw.
                    excelApp.Quit();

                    //释放
                    if (workBookSource != null && System.Runtime.InteropServices.Marshal.IsComObject(workBookSource)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workBookSource);
                    if (excelApps != null && System.Runtime.InteropServices.Marshal.IsComObject(excelApps)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApps);
                    workBookSource = null;
                    excelApps = null;

                    //释放COM对象
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    excelApp = null;
                    }
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
            // Returns the possibly renamed path. It is empty if the failure happened before the
            // path was read.
            return filename;
        }


        /// <summary>
        /// 发送邮件
        /// </summary>

        private void btnEmail_Click(object sender, EventArgs e)
        {
            //发送邮件
            string para = string.Format("emailoptype=New;attachpath={0};emailto={1}",ExportFile(),EmailTo);
            // The email form is created by type name and opened non-modally through the main
            // window. Its argument string carries the exported file path and EmailTo.
            Form emailForm = CApp.CreateObject( "PrivoVik.EmailManage.Client.FrmSendEmail") as Form;
            frmMainForm.pMainWin.AddForm(emailForm, para, false);//弹出非模式窗口
        }
    }

    /// <summary>
    /// Standalone fixed-size picker that lists templates for a module and opens each preview in a
    /// new FrmReportPreview.
    /// </summary>
    [Obsolete("已经不使用该窗体,请用BASoft.Report.Client.FrmReportPreview")]
    public class FrmPrint : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbReportTemp;
        private System.Windows.Forms.BindingSource dtsReportTemp;
        private System.Windows.Forms.Button btnSchemaEX;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cmbReportTemp = new System.Windows.Forms.ComboBox();
            this.dtsReportTemp = new System.Windows.Forms.BindingSource(this.components);
            this.btnSchemaEX = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtsReportTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择报表模板";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(23, 73);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(118, 73);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbReportTemp
            // 
            this.cmbReportTemp.DataSource = this.dtsReportTemp;
            this.cmbReportTemp.DisplayMember = "report_name";
            this.cmbReportTemp.FormattingEnabled = true;
            this.cmbReportTemp.Location = new System.Drawing.Point(23, 37);
            this.cmbReportTemp.Name = "cmbReportTemp";
            this.cmbReportTemp.Size = new System.Drawing.Size(278, 20);
            this.cmbReportTemp.TabIndex = 4;
            this.cmbReportTemp.ValueMember = "report_id";
            // 
            // dtsReportTemp
            // 
            this.dtsReportTemp.DataMember = "rp_report";
            this.dtsReportTemp.DataSource = typeof(PrivoVik.Report.Common.CDsRpReport);
            // 
            // btnSchemaEX
            // 
            this.btnSchemaEX.Location = new System.Drawing.Point(214, 73);
            this.btnSchemaEX.Name = "btnSchemaEX";
            this.btnSchemaEX.Size = new System.Drawing.Size(87, 23);
            this.btnSchemaEX.TabIndex = 5;
            this.btnSchemaEX.Text = "导出模式文件";
            this.btnSchemaEX.UseVisualStyleBackColor = true;
            this.btnSchemaEX.Click += new System.EventHandler(this.btnSchemaEX_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.xsd";
            this.saveFileDialog1.Filter = "schema文件|*.xsd";
            // 
            // FrmPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 117);
            this.Controls.Add(this.btnSchemaEX);
            this.Controls.Add(this.cmbReportTemp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmPrint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印";
            ((System.ComponentModel.ISupportInitialize)(this.dtsReportTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 属性
        /// <summary>
        /// Uses the generic IBizBase interface, whose SelectByField loads the template list.
        /// </summary>
        private IBizBase mBizReport;
        private IBizBase BizReport
        {
            get
            {
                if (mBizReport == null)
                    mBizReport = CApp.CreateObject("PrivoVik.Report.Server.CBizRpReport") as IBizBase;
                return mBizReport;
            }
        }
        #endregion

        /// <summary>
        /// 报表需打印的数据
        /// </summary>
        private string mReportId;
        private DataSet mReportSet;
        private DataSet mReprotResult;
        /// <summary>
        /// 构造方法
        /// </summary>
        private FrmPrint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="locationCd">模块代号</param>
        /// <param name="report">报表数据</param>
        public FrmPrint(string locationCd, DataSet report) : this()
        {
            // Keeps the caller's DataSet itself. Previews and schema export use it without
            // merging.
            mReprotResult = report;
            mReportSet = BizReport.SelectByField("location_cd", locationCd);
            // The first returned table is bound directly to the template list.
            dtsReportTemp.DataSource = mReportSet.Tables[0];
           
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            BeforePrint();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region function
        /// <summary>
        /// Each click creates a new preview form and passes it this form's selected report id and
        /// data.
        /// </summary>
        private void BeforePrint()
        {
            if (dtsReportTemp.Position >= 0)
            {
                DataRowView drv = dtsReportTemp.Current as DataRowView;
                mReportId = drv["report_id"].ToString();

                FrmReportPreview frmPrintDoc = new FrmReportPreview();
                
                    frmPrintDoc.ShowPreview(mReportId, mReprotResult);
                
            }
        }
        #endregion

        /// <summary>
        /// 导出模式文件（xml schema）
        /// </summary>
        private void btnSchemaEX_Click(object sender, EventArgs e)
        {
            // Writes the structure of the report DataSet, without rows, as an XSD file at the
            // chosen path.
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = this.saveFileDialog1.FileName;
                mReprotResult.WriteXmlSchema(filename);
            }
        }


    }
}
