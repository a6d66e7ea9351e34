/*
 * Imports suppliers from an Excel .xls workbook. The user picks a file through the read-only path
 * editor's button, and Import reads the sheet through Jet OLE DB into a DataSet. It trims four
 * lookup columns and checks each one against server data: supplier groups, and three
 * code-dictionary types matched on display_value. When a list is empty or a value is unknown, the
 * user is asked whether to go on. If every prompt is accepted, the raw file content goes to the
 * supplier operator service, and any rows it returns fill the grid, whose columns bind the fields
 * "xlsrow" and "msg". The service objects and the file dialogs are created lazily on first use and
 * then reused; other buttons copy a template workbook and export the grid.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using PrivoVik.Common;
using System.Data;
using PrivoVik.CRM.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.CRM.Client
{
    public partial class FrmImportSupplier : PrivoVik.Client.Common.Client.frmFilterBase
    {
        /// <summary>
        /// These service references stay null until their matching properties below create them on
        /// first access.
        /// </summary>
        private PrivoVik.Common.IBizBase m_bizSupplierGroup;
        private PrivoVik.Common.IBizBase m_bizCountry;
        private PrivoVik.Common.IBizBase m_bizDict;
        private IBizSupplierOperator m_bizSupplierOp;
        
        private OpenFileDialog m_dlgOpenFile;
        private SaveFileDialog m_dlgSaveFile;
        /// <summary>
        /// File name built from resource text plus ".xls". DownloadTemplate looks for it under
        /// CApp.StartupPath and offers it as the default save name.
        /// </summary>
        private string templateName = Properties.Resources.SupplierFile.ToString() + ".xls";

        /// <summary>
        /// InitializeComponent must run first, because Init attaches handlers to controls that it
        /// creates.
        /// </summary>
        public FrmImportSupplier()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Lazy getter: the server class is created by name through CApp.CreateObject only once,
        /// then cached. The explicit cast throws if the created object does not implement IBizBase.
        /// </summary>
        private PrivoVik.Common.IBizBase bizSupplierGroup
        {
            get
            {
                if(m_bizSupplierGroup == null)
                    m_bizSupplierGroup = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmSupplierGroup");
                return m_bizSupplierGroup;
            }
        }
        /// <summary>
        /// Same lazy pattern as bizSupplierGroup, for the country service object.
        /// </summary>
        private PrivoVik.Common.IBizBase bizCountry
        {
            get
            {
                if(m_bizCountry == null)
                    m_bizCountry = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
                return m_bizCountry;
            }
        }
        /// <summary>
        /// Code-dictionary service. ImportFile queries it three times with different type_id
        /// values.
        /// </summary>
        private PrivoVik.Common.IBizBase bizDict
        {
            get
            {
                if(m_bizDict == null)
                    m_bizDict = (PrivoVik.Common.IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                return m_bizDict;
            }
        }
        /// <summary>
        /// Same lazy pattern, cast to IBizSupplierOperator, which provides ImportSupplier.
        /// </summary>
        private PrivoVik.CRM.Common.IBizSupplierOperator bizSupplierOp
        {
            get
            {
                if(m_bizSupplierOp == null)
                    m_bizSupplierOp = (PrivoVik.CRM.Common.IBizSupplierOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizSupplierOperator");
                return m_bizSupplierOp;
            }
        }
        /// <summary>
        /// The filter offers only .xls files, matching the "Excel 8.0" format that the Jet
        /// connection in ImportFile expects.
        /// </summary>
        private OpenFileDialog dlgOpenFile
        {
            get
            {
                if(m_dlgOpenFile == null)
                {
                    m_dlgOpenFile = new OpenFileDialog();
                    m_dlgOpenFile.Filter = "Excel|*.xls";
                }
                return m_dlgOpenFile;
            }
        }
        /// <summary>
        /// Shared by ExportReport and DownloadTemplate. Each of them sets FileName before showing
        /// the dialog, so one caller's name does not carry over to the other.
        /// </summary>
        private SaveFileDialog dlgSaveFile
        {
            get
            {
                if(m_dlgSaveFile == null)
                {
                    m_dlgSaveFile = new SaveFileDialog();
                    m_dlgSaveFile.Filter = "Excel|*.xls";
                }
                return m_dlgSaveFile;
            }
        }
		
        /// <summary>
        /// Handlers are wired in code rather than in the designer. Each handler only forwards to
        /// one method in the function region.
        /// </summary>
        private void Init()
        {
            bteFilePath.ButtonClick += new ButtonPressedEventHandler(bteFilePath_ButtonClick);
            btnImport.Click += new System.EventHandler(btnImport_Click);
            btnDownTemplate.Click += new System.EventHandler(btnDownTemplate_Click);
            btnExportReport.Click += new System.EventHandler(btnExportReport_Click);
            btnClose.Click += new System.EventHandler(btnClose_Click);

            CGridLayoutManager.SetGridStyle(grdList);
        }

        #region function
        /// <summary>
        /// The path editor is read-only, so this dialog is how a path gets into it. Cancelling
        /// leaves the previous path unchanged.
        /// </summary>
        private void SelectFile()
        {
            if(dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                bteFilePath.Text = dlgOpenFile.FileName;
            }
        }
        /// <summary>
        /// Steps run in order: validate the path, read the sheet, trim, run four lookup checks,
        /// then send the file to the server. Each failed step or "No" answer returns before
        /// anything is sent.
        /// </summary>
        private void ImportFile()
        {
            // An empty path or a file that no longer exists stops the import before any reading.
            if(bteFilePath.Text == "" || !File.Exists(bteFilePath.Text))
            {
                CMsgUtil.ShowMessage(Properties.Resources.FindFile.ToString() + "!");
                return;
            }

            // Opening the file for read and closing it at once probes whether it can be opened at
            // all. Any failure shows a message and aborts.
            try
            {
                FileStream fileStream = File.OpenRead(bteFilePath.Text);
                fileStream.Close();
            }
            catch
            {
                CMsgUtil.ShowMessage(Properties.Resources.CloseExecl.ToString() + ".");
                return;
            }

            OleDbConnection myConnection = null;
            DataSet myDataSet = new DataSet();
            // tableName is the bracketed resource text. It serves both as the sheet name in the
            // query and as the DataSet table name. filePath is the same text without brackets and
            // is passed to ImportSupplier.
            string tableName = "[" + Properties.Resources.SupplierInfo.ToString() + "]";
            string filePath = Properties.Resources.SupplierInfo.ToString();

            // BeginException returns a handle. The success path passes it to EndException, and the
            // catch passes it to ShowError with the exception.
            int hiSubException = PrivoVik.Client.Common.Client.CExceptionUtil.BeginException();
            try
            {
                string conn;
                OleDbConnectionStringBuilder connBuilder = new OleDbConnectionStringBuilder();
                // The Jet 4.0 provider with "Excel 8.0" reads binary .xls workbooks. It is
                // available only to 32-bit processes.
                connBuilder.Provider = "Microsoft.Jet.OleDb.4.0";
                connBuilder.DataSource = bteFilePath.Text;
                connBuilder["Extended Properties"] = "Excel 8.0";
                conn = connBuilder.ConnectionString;
                myConnection = new OleDbConnection(conn);
                myConnection.Open();
                myConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string strCom;
                strCom = "Select * From " + tableName;
                OleDbCommand myCommand = new OleDbCommand(strCom, myConnection);
                OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
                myDataAdapter.SelectCommand = myCommand;
                // Fill names the table with the bracketed string: for sheet text S the table is
                // "[S]". For that reason the Contains check and the later Select calls use
                // tableName as is.
                myDataAdapter.Fill(myDataSet, tableName);
                myConnection.Close();
                CExceptionUtil.EndException(hiSubException);
            }
            catch(Exception ex)
            {
                if(myConnection != null)
                {
                    myConnection.Close();
                }
                PrivoVik.Client.Common.Client.CExceptionUtil.ShowError(hiSubException, ex);
                return;
            }

            // If Fill produced no table under that name, the import stops with a message.
            if(myDataSet == null || !myDataSet.Tables.Contains(tableName))
            {
                CMsgUtil.ShowMessage(Properties.Resources.ReadLost.ToString() + "!");
                return;
            }

            // Tables[0] is the filled sheet, because the DataSet was empty before Fill. Each of
            // the four trimmed columns must exist in the sheet, because indexing a DataRow by a
            // missing column name throws.
            foreach(DataRow row in myDataSet.Tables[0].Rows)
            {
                if(row.RowState != DataRowState.Deleted)
                {
                    // DBNull.ToString() returns an empty string, so blank cells become "" here.
                    // The "<> ''" filters below then skip them.
                    row[Properties.Resources.suppliergroup.ToString()] = row[Properties.Resources.suppliergroup.ToString()].ToString().Trim();
                    row[Properties.Resources.Suppliergrade.ToString()] = row[Properties.Resources.Suppliergrade.ToString()].ToString().Trim();
                    row[Properties.Resources.Certificationsystem.ToString()] = row[Properties.Resources.Certificationsystem.ToString()].ToString().Trim();
                    row[Properties.Resources.Enterprisetype.ToString()] = row[Properties.Resources.Enterprisetype.ToString()].ToString().Trim();
                    row.EndEdit();
                }
            }

            // start checking data
            // check supplier group
            DataSet dsGroup = bizSupplierGroup.Select("");
            // If no groups exist, the user decides whether to import anyway. Answering "No"
            // aborts.
            if(dsGroup == null || dsGroup.Tables["crm_supplier_group"].Rows.Count < 1)
            {
                if(CMsgUtil.ShowQuestion(Properties.Resources.ClearSupplierGroup.ToString() + "!", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            else
            {
                string strGroup = "";
                foreach(DataRow row in dsGroup.Tables["crm_supplier_group"].Rows)
                {
                    // Builds a quoted list for the DataTable.Select IN clause, doubling single
                    // quotes. For example, names A and O'Neil give 'A','O''Neil'.
                    strGroup = strGroup + (strGroup == "" ? "" : ",") + "'" + row["group_name"].ToString().Replace("'", "''").Trim() + "'";
                }
                // Selects rows whose group cell is filled but matches no known group name.
                DataRow[] rowsSupp = myDataSet.Tables[tableName].Select("[" + Properties.Resources.suppliergroup.ToString() + "] <> '' and [" + Properties.Resources.suppliergroup.ToString() + "] is not null and [" + Properties.Resources.suppliergroup.ToString() + "] not in (" + strGroup + ")");
                if(rowsSupp.Length > 0)
                {
                    // The ArrayList removes duplicates, so each unknown value appears once in the
                    // prompt. Cells X, Y, X produce "X,Y".
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    string strAllCG = "";
                    foreach(DataRow row in rowsSupp)
                    {
                        if(!al.Contains(row[Properties.Resources.suppliergroup.ToString()].ToString()))
                        {
                            al.Add(row[Properties.Resources.suppliergroup.ToString()].ToString());
                            strAllCG = strAllCG + (strAllCG == "" ? "" : ",") + row[Properties.Resources.suppliergroup.ToString()].ToString();
                        }
                    }
                    // "Yes" continues with the unknown values left unchanged in the file that is
                    // sent.
                    if(CMsgUtil.ShowQuestion(Properties.Resources.suppliergroup.ToString()+":"+strAllCG+Properties.Resources.CheckSupplierDispartGroup.ToString()+"!", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }
            }

            //check grade
            DataSet dsSupplierG = bizDict.SelectByField("type_id", "SupplierGrade");
            // Grade check follows the same pattern, against dictionary entries whose type_id is
            // "SupplierGrade". Their display_value is quoted as stored, without the Trim applied
            // to group names.
            if(dsSupplierG == null || dsSupplierG.Tables["bs_codedict"].Rows.Count < 1)
            {
                if(CMsgUtil.ShowQuestion(Properties.Resources.ClearSupplierGrand.ToString() + "!", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            else
            {
                string strGrade = "";
                foreach(DataRow row in dsSupplierG.Tables["bs_codedict"].Rows)
                {
                    strGrade = strGrade + (strGrade == "" ? "" : ",") + "'" + row["display_value"].ToString().Replace("'", "''") + "'";
                }
                DataRow[] rowsSupp = myDataSet.Tables[tableName].Select("[" + Properties.Resources.Suppliergrade.ToString() + "] <> '' and [" + Properties.Resources.Suppliergrade.ToString() + "] is not null and [" + Properties.Resources.Suppliergrade.ToString() + "] not in (" + strGrade + ")");
                if(rowsSupp.Length > 0)
                {
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    string strAllGrade = "";
                    foreach(DataRow row in rowsSupp)
                    {
                        if(!al.Contains(row[Properties.Resources.Suppliergrade.ToString()].ToString()))
                        {
                            al.Add(row[Properties.Resources.Suppliergrade.ToString()].ToString());
                            strAllGrade = strAllGrade + (strAllGrade == "" ? "" : ",") + row[Properties.Resources.Suppliergrade.ToString()].ToString();
                        }
                    }
                    if(CMsgUtil.ShowQuestion(Properties.Resources.Suppliergrade.ToString()+":"+strAllGrade+Properties.Resources.CheckSupplierGrand.ToString()+"!", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }
            }

            //check system
            DataSet dsSystem = bizDict.SelectByField("type_id", "Authentication");
            // Certification-system column is checked against dictionary entries whose type_id is
            // "Authentication".
            if(dsSystem == null || dsSystem.Tables["bs_codedict"].Rows.Count < 1)
            {
                if(CMsgUtil.ShowQuestion(Properties.Resources.ClearSystem.ToString() + "!", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            else
            {
                string strSystem = "";
                foreach(DataRow row in dsSystem.Tables["bs_codedict"].Rows)
                {
                    strSystem = strSystem + (strSystem == "" ? "" : ",") + "'" + row["display_value"].ToString().Replace("'", "''") + "'";
                }
                DataRow[] rowsSupp = myDataSet.Tables[tableName].Select("[" + Properties.Resources.Certificationsystem.ToString() + "] <> '' and [" + Properties.Resources.Certificationsystem.ToString() + "] is not null and [" + Properties.Resources.Certificationsystem.ToString() + "] not in (" + strSystem + ")");
                if(rowsSupp.Length > 0)
                {
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    string strAllS = "";
                    foreach(DataRow row in rowsSupp)
                    {
                        if(!al.Contains(row[Properties.Resources.Certificationsystem.ToString()].ToString()))
                        {
                            al.Add(row[Properties.Resources.Certificationsystem.ToString()].ToString());
                            strAllS = strAllS + (strAllS == "" ? "" : ",") + row[Properties.Resources.Certificationsystem.ToString()].ToString();
                        }
                    }
                    if(CMsgUtil.ShowQuestion(Properties.Resources.Certificationsystem.ToString()+":"+strAllS+Properties.Resources.CheckSystem.ToString()+"!", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }
            }

            //check enterprise type
            DataSet dsEType = bizDict.SelectByField("type_id", "Company Type");
            // Enterprise-type column is checked against dictionary entries whose type_id is
            // "Company Type".
            if(dsEType == null || dsEType.Tables["bs_codedict"].Rows.Count < 1)
            {
                if(CMsgUtil.ShowQuestion(Properties.Resources.ClearProperty.ToString() + "!", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            else
            {
                string strEType = "";
                foreach(DataRow row in dsEType.Tables["bs_codedict"].Rows)
                {
                    strEType = strEType + (strEType == "" ? "" : ",") + "'" + row["display_value"].ToString().Replace("'", "''") + "'";
                }
                DataRow[] rowsSupp = myDataSet.Tables[tableName].Select("[" + Properties.Resources.Enterprisetype.ToString() + "] <> '' and [" + Properties.Resources.Enterprisetype.ToString() + "] is not null and [" + Properties.Resources.Enterprisetype.ToString() + "] not in (" + strEType + ")");
                if(rowsSupp.Length > 0)
                {
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    string strAllT = "";
                    foreach(DataRow row in rowsSupp)
                    {
                        if(!al.Contains(row[Properties.Resources.Enterprisetype.ToString()].ToString()))
                        {
                            al.Add(row[Properties.Resources.Enterprisetype.ToString()].ToString());
                            strAllT = strAllT + (strAllT == "" ? "" : ",") + row[Properties.Resources.Enterprisetype.ToString()].ToString();
                        }
                    }
                    if(CMsgUtil.ShowQuestion(Properties.Resources.Enterprisetype.ToString()+":"+strAllT+Properties.Resources.CheckProperty.ToString()+"!", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }
            }
            //end checking


            // start import data
            DevExpress.Utils.WaitDialogForm fmWait = new DevExpress.Utils.WaitDialogForm(Properties.Resources.Wait.ToString() + "...");
            // The finally block closes the wait dialog even if ImportSupplier throws. The
            // exception still propagates out of ImportFile.
            try
            {
                // The service receives the file's content through CUtil.FileToString, not the
                // DataSet checked above. The trimming above therefore affected only the checks.
                DataSet myResult = bizSupplierOp.ImportSupplier(CUtil.FileToString(bteFilePath.Text), filePath);
                // Success means a non-null result whose first table has no rows; the form then
                // closes. A null result or any returned rows shows the error message instead.
                if(myResult != null && myResult.Tables[0].Rows.Count == 0)
                {
                    CMsgUtil.ShowMessage(Properties.Resources.ImportSucceed.ToString() + "!");
                    Close();
                }
                else
                {
                    CMsgUtil.ShowMessage(Properties.Resources.ImportErr.ToString() + "!");
                }
                // Returned rows bind to the grid's "xlsrow" and "msg" columns. A null result
                // leaves the grid's previous content in place.
                if(myResult != null) grdList.DataSource = myResult.Tables[0];
            }
            finally
            {
                fmWait.Close();
            }
        }
        /// <summary>
        /// Exports the grid's import messages to an Excel file the user chooses.
        /// </summary>
        private void ExportReport()
        {
            // The focused handle is negative when no data row is focused, for example before any
            // import has filled the grid.
            if(grvList.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.ErrData.ToString() + "!");
                return;
            }
            // Clearing the name keeps the template name that DownloadTemplate may have set from
            // being offered here.
            dlgSaveFile.FileName = "";
            if(dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                grdList.ExportToExcelOld(dlgSaveFile.FileName);
            }
        }
        /// <summary>
        /// Copies the template workbook from the startup path to a location the user chooses.
        /// </summary>
        private void DownloadTemplate()
        {
            // If the template is missing, the user is told and no dialog opens.
            if(!File.Exists(CApp.StartupPath + templateName))
            {
                CMsgUtil.ShowMessage(Properties.Resources.NoFindMode.ToString() + "!");
            }
            else
            {
                // The template's own name is offered as the default target name.
                dlgSaveFile.FileName = templateName;
                if(dlgSaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // File.Copy overwrites an existing target, which the save dialog has
                        // already confirmed. Any error message is shown instead.
                        File.Copy(CApp.StartupPath + templateName, dlgSaveFile.FileName, true);
                    }
                    catch(Exception e)
                    {
                        CMsgUtil.ShowMessage(e.Message);
                        return;
                    }
                }
            }
        }
        #endregion

        #region event
        /// <summary>
        /// Raised by the path editor's single button.
        /// </summary>
        private void bteFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectFile();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportFile();
        }

        private void btnDownTemplate_Click(object sender, EventArgs e)
        {
            DownloadTemplate();
        }

        private void btnExportReport_Click(object sender, EventArgs e)
        {
            ExportReport();
        }

        /// <summary>
        /// Closes the form without importing.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
