/*
 * Lets a user design a report template in an embedded Office editor, with a tree of data fields
 * beside it. InitData loads the report row through the lazily created business component, reads
 * its stored XSD into DsSchema, writes the stored template bytes to a temp file and opens it, or
 * falls back to a blank document. Double-clicking a column node inserts a field marker into the
 * document. When the editor saves, the document bytes and the current schema go back into the row
 * and the changes are sent to the server. Save and export both index row 0 of DsReport, so
 * InitData must run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using PrivoVik.Client.Common;
using PrivoVik.Common;
using PrivoVik.Report.Common;
namespace PrivoVik.Report.Client
{
    using System.IO;
    using AxDSOFramer;

    public class UctlExcelDesigner : UserControl, IPrinter
    {
        #region 控件变量
        IContainer components;
        Panel panel1;
        Panel panel2;
        UctlOfficeEditor uctlOfficeEditor1;
        GroupBox groupBox1;
        TreeView trvSchame;
        Button btnImportSchame;
        Button btnExportSchame;
        OpenFileDialog openFileDialog;
        #endregion
        /// <summary>
        /// 业务组件
        /// </summary>
        IReportDataPermission mBizReport;
        DataSet mDsSchema;
        DataSet mDsReport;
        string ReportID { get; set; }

        #region 属性
        /// <summary>
        /// Created on first access through CApp.CreateObject. Because of the "as" cast, it stays
        /// null if the created object does not implement IReportDataPermission, and creation is
        /// then retried on the next access.
        /// </summary>
        private IReportDataPermission BizReport
        {
            get
            {
                if (mBizReport == null)
                {
                    mBizReport = CApp.CreateObject("PrivoVik.Report.Server.CBizRpReport") as IReportDataPermission;
                }
                return mBizReport;
            }
        }

        /// <summary>
        /// Never returns null: reading it with no schema loaded yields a new empty DataSet.
        /// </summary>
        DataSet DsSchema
        {
            get
            {
                if (mDsSchema == null)
                {
                    mDsSchema = new DataSet();
                }
                return mDsSchema;
            }
            set
            {
                mDsSchema = value;
            }
        }

        DataSet DsReport
        {
            get
            {
                if (mDsReport == null)
                {
                    mDsReport = new DataSet();
                }
                return mDsReport;
            }
            set
            {
                mDsReport = value;
            }
        }
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public UctlExcelDesigner()
        {
            InitializeComponent();
        }

        public void InitData(string reportId)
        {
            ReportID = reportId;
            // Everything below assumes the result has at least one table and that row 0 of it is
            // the report being edited.
            DsReport = BizReport.GetReportDataByPermission(reportId);
            DsReport.Tables[0].TableName = "rp_report";

            // Reset on each call so the previous report's fields do not survive. If xmlschema is
            // DBNull or empty, the "as" cast yields null and the schema stays empty.
            DsSchema = new DataSet();
            byte[] schema = DsReport.Tables[0].Rows[0]["xmlschema"] as byte[];
            if (schema != null && schema.Length > 0)
            {
                MemoryStream schemaStream = new MemoryStream(schema);
                DsSchema.ReadXmlSchema(schemaStream);
            }
            string reportName = DsReport.Tables[0].Rows[0]["report_name"].ToString();
            byte[] content = DsReport.Tables[0].Rows[0]["content"] as byte[];
            // With no template content a blank document is created and the field tree is still
            // rebuilt for this report.
            if (content == null || content.Length == 0)
            {
                // ismatrix is read through its string form, so it must read as "True" or "False"
                // for Convert.ToBoolean to accept it.
                uctlOfficeEditor1.IsMatrix = Convert.ToBoolean(DsReport.Tables[0].Rows[0]["ismatrix"].ToString());
                uctlOfficeEditor1.CreateNew(1);
                BuildTree(DsSchema);
                return;
            }
            MemoryStream ms = new MemoryStream(content);
            Excel.Report report = new Excel.Report();
            try
            {
                // Load supplies the FileExtention used for the temp path. Any exception from here
                // to the editor's Open is caught below, and a blank document is shown instead.
                report.Load(ms);
                // The temp file is named after the report. If the name holds characters a file name
                // cannot, or a read-only file already has that name, a new id is used instead so the
                // write below does not fail.
                if (reportName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    reportName = CUtil.NewId();
                }
                // With a report name "Sales" and an extension "xls", this gives the temp folder
                // followed by "Sales.xls".
                string path = Path.GetTempPath() + reportName + "." + report.FileExtention;
                FileInfo f = new FileInfo(path);
                if (f.Exists && f.IsReadOnly)
                {
                    path = Path.GetTempPath() + CUtil.NewId() + "." + report.FileExtention;
                }
                // FileMode.Create overwrites an existing writable file with the same name.
                FileStream fs = new FileStream(path, FileMode.Create);
                // ms wraps content, so ms.Length equals content.Length and the whole template is
                // written.
                fs.Write(content, 0, Convert.ToInt32(ms.Length));
                fs.Flush();
                fs.Close();
                if (DsReport != null && DsReport.Tables.Count > 0 && DsReport.Tables[0].Rows.Count >0 )
                {
                    uctlOfficeEditor1.IsMatrix = Convert.ToBoolean(DsReport.Tables[0].Rows[0]["ismatrix"].ToString());
                }
				uctlOfficeEditor1.Open(path);
                PrivoVik.Common.TempFileMange.FileCache.Add(path, path);
            }
            catch
            {
                // The fallback also applies the matrix flag before creating the blank document.
                // The field tree is still built afterwards.
                if (DsReport != null && DsReport.Tables.Count > 0 && DsReport.Tables[0].Rows.Count > 0)
                {
                    uctlOfficeEditor1.IsMatrix = Convert.ToBoolean(DsReport.Tables[0].Rows[0]["ismatrix"].ToString());
                }
                uctlOfficeEditor1.CreateNew(1);
            }
            BuildTree(DsSchema);

        }

        /// <summary>
        /// Adds one root node per table and one child per column. Only child nodes react to a
        /// double-click.
        /// </summary>
        private void BuildTree(DataSet schema)
        {
            trvSchame.Nodes.Clear();
            foreach (DataTable dt in schema.Tables)
            {
                TreeNode tn = new TreeNode(dt.TableName);
                trvSchame.Nodes.Add(tn);
                foreach (DataColumn dc in dt.Columns)
                {
                    tn.Nodes.Add(dc.ColumnName);
                }
            }
            trvSchame.ExpandAll();
        }
        /// <summary>
        /// The schema is serialized from DsSchema even when it is empty. Only the changed rows are
        /// sent. AcceptChanges runs only after Update succeeds, so after a failure the edits stay
        /// pending and are sent again on the next save.
        /// </summary>
        void uctlOfficeEditor1_OnSaveFile(string filePath, byte[] document)
        {
            MemoryStream schemaStream = new MemoryStream();
            DsSchema.WriteXmlSchema(schemaStream);
            DsReport.Tables[0].Rows[0]["content"] = document;
            DsReport.Tables[0].Rows[0]["xmlschema"] = schemaStream.ToArray();
            try
            {
                if (DsReport.HasChanges())
                {
                    BizReport.Update(DsReport.GetChanges());
                    DsReport.AcceptChanges();
                }
            }
            catch (Exception Err)
            {
                PrivoVik.Common.CMsgUtil.ShowError(Err.Message);
            }
        }

        /// <summary>
        /// Replaces the editor's own File New command: the default action is cancelled and
        /// CreateNew(1) is used, the same call InitData uses for a blank template.
        /// </summary>
        void uctlOfficeEditor1_OnBeforeFileCommand(_DFramerCtlEvents_OnFileCommandEvent e)
        {
            DSOFramer.dsoFileCommandType ct = e.item;
            if (ct == DSOFramer.dsoFileCommandType.dsoFileNew)
            {
                e.cancel = true;
                uctlOfficeEditor1.CreateNew(1);
            }

        }
        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uctlOfficeEditor1 = new UctlOfficeEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnImportSchame = new System.Windows.Forms.Button();
            this.btnExportSchame = new System.Windows.Forms.Button();
            this.trvSchame = new System.Windows.Forms.TreeView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uctlOfficeEditor1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 493);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(485, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 493);
            this.panel2.TabIndex = 1;
            // 
            // uctlOfficeEditor1
            // 
            this.uctlOfficeEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctlOfficeEditor1.IsMatrix = false;
            this.uctlOfficeEditor1.IsSaveFile = true;
            this.uctlOfficeEditor1.Location = new System.Drawing.Point(0, 0);
            this.uctlOfficeEditor1.Name = "uctlOfficeEditor1";
            this.uctlOfficeEditor1.Size = new System.Drawing.Size(485, 493);
            this.uctlOfficeEditor1.TabIndex = 0;
            this.uctlOfficeEditor1.OnSaveFile += new FileSavedEventHandle(this.uctlOfficeEditor1_OnSaveFile);
            this.uctlOfficeEditor1.OnBeforeFileCommand += new FileCommandEventHandle(this.uctlOfficeEditor1_OnBeforeFileCommand);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trvSchame);
            this.groupBox1.Controls.Add(this.btnExportSchame);
            this.groupBox1.Controls.Add(this.btnImportSchame);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 493);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "字段列表";
            // 
            // btnImportSchame
            // 
            this.btnImportSchame.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImportSchame.Location = new System.Drawing.Point(3, 17);
            this.btnImportSchame.Name = "btnImportSchame";
            this.btnImportSchame.Size = new System.Drawing.Size(172, 23);
            this.btnImportSchame.TabIndex = 1;
            this.btnImportSchame.Text = "导入模式定义文件";
            this.btnImportSchame.UseVisualStyleBackColor = true;
            this.btnImportSchame.Click += new System.EventHandler(this.btnImportSchame_Click);
            // 
            // btnExportSchame
            // 
            this.btnExportSchame.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnExportSchame.Location = new System.Drawing.Point(3, 40);
            this.btnExportSchame.Name = "btnExportSchame";
            this.btnExportSchame.Size = new System.Drawing.Size(172, 23);
            this.btnExportSchame.TabIndex = 2;
            this.btnExportSchame.Text = "导出模式定义文件";
            this.btnExportSchame.UseVisualStyleBackColor = true;
            this.btnExportSchame.Click += new System.EventHandler(this.btnExportSchame_Click);
            // 
            // trvSchame
            // 
            this.trvSchame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvSchame.Location = new System.Drawing.Point(3, 63);
            this.trvSchame.Name = "trvSchame";
            this.trvSchame.Size = new System.Drawing.Size(172, 427);
            this.trvSchame.TabIndex = 0;
            this.trvSchame.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvSchame_NodeMouseDoubleClick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.xsd";
            this.openFileDialog.Filter = "schema定义文件|*.xsd";
            // 
            // UctlExcelDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "UctlExcelDesigner";
            this.Size = new System.Drawing.Size(663, 493);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public void PrintPreview(string reportId, DataSet data)
        {
        }

        /// <summary>
        /// Opening the designer is just a load of the report's data and template.
        /// </summary>
        public void ShowDesiner(string reportId)
        {
            InitData(reportId);
        }

        public void Print()
        {
        }

        private void btnImportSchame_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is parsed into a fresh DataSet so a failed read leaves the current
                // DsSchema and tree unchanged. An imported schema reaches the report row only on
                // the next save.
                DataSet schema = new DataSet();
                try
                {
                    schema.ReadXmlSchema(openFileDialog.FileName);
                }
                catch (Exception Err)
                {
                    PrivoVik.Common.CMsgUtil.ShowError(Err.Message);
                    return;
                }
                DsSchema = schema;
                BuildTree(DsSchema);
            }

        }

        private void trvSchame_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root nodes are table names, which are not fields by themselves.
            if (e.Node.Parent == null)
            {
                return;
            }
            // For column "OrderId" under table "Orders", this inserts "[~Orders.OrderId~]".
            string text = "[~"+e.Node.Parent.Text+"."+e.Node.Text+"~]";
            uctlOfficeEditor1.SetFieldValue(text);
        }

        private void btnExportSchame_Click(object sender, EventArgs e)
        {
            // Exports the schema bytes stored in the row, as last loaded or saved, not the
            // in-memory DsSchema. An import that has not been saved is therefore not exported, and
            // a null value exports nothing.
            byte[] schema = DsReport.Tables[0].Rows[0]["xmlschema"] as byte[];
            if (schema == null)
            {
                return;
            }
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Schema文件(*.xsd)|*.xsd";
            if (sd.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = File.Create(sd.FileName);
                fs.Write(schema, 0, schema.Length);
                fs.Close();
            }
        }
    }
}
