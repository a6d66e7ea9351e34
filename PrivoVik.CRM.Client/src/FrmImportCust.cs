/*
 * Reads a customer sheet from an Excel workbook the user picks, checks its group, country, grade,
 * source and trade values against reference data from server business objects, and then hands the
 * whole file to the customer import service. Business objects and file dialogs are created by
 * properties on first read and cached in fields for the life of the form. Init attaches every
 * button to a private method: browsing fills the read-only path box that ImportFile depends on,
 * and exporting writes the result grid, which only has rows after an import has filled it. Every
 * check lets the user stop with No or go on with Yes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.CRM.Common;
using DevExpress.Utils;

namespace PrivoVik.CRM.Client
{
    /// <summary>
    /// 导入客户
    /// </summary>
    public partial class FrmImportCust : frmFilterBase
    {
        /// <summary>
        /// The name is a resource string plus ".xls". DownloadTemplate joins it straight onto
        /// CApp.StartupPath, so the lookup relies on that path ending with a separator.
        /// </summary>
        private string templateName = Properties.Resources.CustFile + ".xls";
        /// <summary>
        /// Init must run after InitializeComponent, because it subscribes to events on controls
        /// that InitializeComponent creates; called earlier, those fields would still be null.
        /// </summary>
        public FrmImportCust()
        {
            InitializeComponent();
            Init();
        }

        #region 私有变量

        /// <summary>
        /// Backing field for bizCustGroup. It stays null until the property is first read, then
        /// holds the one instance the form uses.
        /// </summary>
        private IBizBase m_bizCustGroup;

        /// <summary>
        /// 客户群组业务对象
        /// </summary>
        private IBizBase bizCustGroup
        {
            get
            {
                if (m_bizCustGroup == null)
                {
                    // CreateObject builds the server object from its type name. The cast throws if
                    // the object does not implement IBizBase; a null result is cached as null, so
                    // the next read tries again.
                    m_bizCustGroup = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizCrmGroup");
                }
                return m_bizCustGroup;
            }
        }

        /// <summary>
        /// Same lazy pattern, for the country list that ImportFile's country check reads through
        /// Select("").
        /// </summary>
        private IBizBase m_bizCountry;

        /// <summary>
        /// 国家业务对象
        /// </summary>
        private IBizBase bizCountry
        {
            get
            {
                if (m_bizCountry == null)
                {
                    m_bizCountry = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCountry");
                }
                return m_bizCountry;
            }
        }

        /// <summary>
        /// One dictionary object serves three checks in ImportFile. Grade, source and trade codes
        /// are each fetched through it with a different type_id.
        /// </summary>
        private IBizBase m_bizDict;

        /// <summary>
        /// 字典业务对象
        /// </summary>
        private IBizBase bizDict
        {
            get
            {
                if (m_bizDict == null)
                {
                    m_bizDict = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                }
                return m_bizDict;
            }
        }

        /// <summary>
        /// Typed as IBizCustOperator rather than IBizBase because ImportFile calls its ImportCust
        /// method.
        /// </summary>
        private IBizCustOperator m_bizCustOp;

        /// <summary>
        /// 客户操作业务对象
        /// </summary>
        private IBizCustOperator bizCustOp
        {
            get
            {
                if (m_bizCustOp == null)
                {
                    m_bizCustOp = (IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator");
                }
                return m_bizCustOp;
            }
        }

        /// <summary>
        /// A single dialog is kept and reused, so it still holds the last chosen FileName when it
        /// is opened again.
        /// </summary>
        private OpenFileDialog m_dlgOpenFile;

        /// <summary>
        /// 打开文件对话框
        /// </summary>
        private OpenFileDialog dlgOpenFile
        {
            get
            {
                if (m_dlgOpenFile == null)
                {
                    m_dlgOpenFile = new OpenFileDialog();
                    // Both extensions are offered because ImportFile picks an OLE DB provider from
                    // the extension.
                    m_dlgOpenFile.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx";
                }
                return m_dlgOpenFile;
            }
        }

        /// <summary>
        /// Shared by ExportReport and DownloadTemplate, so each of them sets FileName itself before
        /// showing the dialog.
        /// </summary>
        private SaveFileDialog m_dlgSaveFile;

        /// <summary>
        /// 保存文件对话框
        /// </summary>
        private SaveFileDialog dlgSaveFile
        {
            get
            {
                if (m_dlgSaveFile == null)
                {
                    m_dlgSaveFile = new SaveFileDialog();
                    // Only .xls is offered for saving, both for exported reports and for the
                    // downloaded template.
                    m_dlgSaveFile.Filter = "Excel|*.xls";
                }
                return m_dlgSaveFile;
            }
        }

        /// <summary>
        /// Used only after a successful import with automatic numbering on, to reload customers and
        /// store a generated cust_number.
        /// </summary>
        private IBizBase m_bizCust;

        /// <summary>
        /// 客户视图业务对象
        /// </summary>
        private IBizBase bizCust
        {
            get
            {
                if (m_bizCust == null)
                {
                    m_bizCust = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust");
                }
                return m_bizCust;
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The designer file attaches no event handlers, so every control gets its behaviour
            // here; dropping a line leaves that control with no action.
            bteFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteFilePath_ButtonClick);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnDownTemplate.Click += new EventHandler(btnDownTemplate_Click);
            btnExportReport.Click += new EventHandler(btnExportReport_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            CGridLayoutManager.SetGridStyle(grdList);
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        private void SelectFile()
        {
            // The path changes only on OK; Cancel keeps the previous path. The editor is
            // read-only, so this dialog is the way the user fills it.
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                bteFilePath.Text = dlgOpenFile.FileName;
            }
        }

        /// <summary>
        /// 导入文件
        /// </summary>
        private void ImportFile()
        {
            // An empty or missing path stops the import before any reading or server call.
            if (bteFilePath.Text == "" || !System.IO.File.Exists(bteFilePath.Text))
            {
                CMsgUtil.ShowMessage(Properties.Resources.FindFile + "!");
                return;
            }
            try
            {
                // Opening and at once closing the file is only a probe. Any exception, such as an
                // IOException when another program holds the file, ends the import with a message.
                System.IO.FileStream fs = System.IO.File.OpenRead(bteFilePath.Text);
                fs.Close();
            }
            catch
            {
                CMsgUtil.ShowMessage(Properties.Resources.CloseExecl + "!");
                return;
            }

            OleDbConnection conn = null;
            DataSet temp_ds = new DataSet();
            // The bracketed sheet name is used in the SELECT and, through Fill, as the DataSet
            // table name, so every later lookup uses the bracketed form. attachname keeps the bare
            // name for ImportCust.
            String tablename = "[" + Properties.Resources.CustInfo + "]";
            String attachname = Properties.Resources.CustInfo;
            // The handle is closed by EndException on success or by ShowError in the catch, so
            // each path ends it once.
            int handle = CExceptionUtil.BeginException();
            try
            {
                string connstr = string.Empty;
                // The match ignores case. For example "Cust.XLSX" uses ACE 12.0 with Excel 12.0
                // settings; any other name, .xls included, uses Jet 4.0 with Excel 8.0.
                if (bteFilePath.Text.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    connstr = "Provider=Microsoft.ACE.OLEDB.12.0;" + "data source=" + bteFilePath.Text + ";Extended Properties=\"Excel 12.0;\";";
                }
                else
                {
                    connstr = "Provider=Microsoft.Jet.OleDb.4.0;" + "data source=" + bteFilePath.Text + ";Extended Properties=Excel 8.0;";
                }

                // Read through OleDbConnectionStringBuilder, as the supplier import does: where System.Data has no
                // OleDb (Mono), the builder fails before a connection exists whose finalizer would fail too.
                conn = new System.Data.OleDb.OleDbConnection(new OleDbConnectionStringBuilder(connstr).ConnectionString);
                conn.Open();
                conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string strExcel = "";
                // Only rows whose primary-contact column equals 'T' are read, so the checks below
                // never see rows with any other value in that column.
                strExcel = "Select * From " + tablename + " where  [是否主联系人]='T' ";
                OleDbCommand myCommand = new OleDbCommand(strExcel, conn); OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
                myDataAdapter.SelectCommand = myCommand; myDataAdapter.Fill(temp_ds, tablename);
                conn.Close();
                CExceptionUtil.EndException(handle);
            }
            catch (Exception ex)
            {
                // conn is still null when the builder or constructor threw, so Close is guarded.
                if (conn != null)
                {
                    conn.Close();
                }
                CExceptionUtil.ShowError(handle, ex);
                return;
            }

            // Guards against a Fill that produced no table under the bracketed name, for example
            // when the query failed to create it.
            if (temp_ds == null || !temp_ds.Tables.Contains(tablename))
            {
                CMsgUtil.ShowMessage(Properties.Resources.ReadLost + "!");
                return;
            }

            // Group check. With no groups defined, the user gets one question instead of a per-row
            // check; a non-null DataSet must contain a crm_group table.
            DataSet ds = bizCustGroup.Select("");  //检查客户组
            if (ds == null || ds.Tables["crm_group"].Rows.Count < 1)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.ClearCustGroup + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                string groupNameGroup = "";
                foreach (DataRow dr in ds.Tables["crm_group"].Rows)
                {
                    // Builds a quoted list with single quotes doubled, e.g. groups A and O'Neil
                    // give 'A','O''Neil'.
                    groupNameGroup = groupNameGroup + (groupNameGroup == "" ? "" : ",") + "'" + dr["group_name"].ToString().Replace("'","''") +"'";
                }
                DataTable tempTable = temp_ds.Tables[tablename];

                // Only rows with a non-empty group cell are examined.
                DataRow[] drs = tempTable.Select("[" + Properties.Resources.CustDispartGroup + "] <> '' and [" + Properties.Resources.CustDispartGroup + "] is not null ");
                if (drs.Length > 0)
                {
                    List<string> list = new List<string>();
                    string tempStr = "";
                    foreach (DataRow dr in drs)
                    {
                        // One cell may name several groups separated by ';'. Parts are compared as
                        // split, without trimming, so "A; B" checks "A" and " B".
                        string[] names = dr[Properties.Resources.CustDispartGroup].ToString().Split(new Char[] { ';' });
                        if (names != null)
                        {
                            foreach (string name in names)
                            {
                                // A name counts as known when ",'name'," occurs in the list
                                // wrapped in commas. For example "B" gives ",'B'," and is found in
                                // ",'A','B',". The list keeps each unknown name once for the
                                // prompt.
                                if (!("," + groupNameGroup + ",").Contains(",'" + name.Replace("'", "''") + "',") && !list.Contains(name))
                                {
                                    list.Add(name);
                                    tempStr = tempStr + (tempStr == "" ? "" : ",") + name;
                                }
                            }
                        }
                    }

                    // The question is asked only when at least one group name was unknown; Yes
                    // continues with the next check.
                    if (tempStr != "")
                    {
                        if (CMsgUtil.ShowQuestion(Properties.Resources.CustDispartGroup + ":" + tempStr + Properties.Resources.CheckCustDispartGroup + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
            }
            // Country check. Each country adds both its local and English name, so a cell matches
            // in either language.
            DataSet ds_country = bizCountry.Select("");  //检查国家
            if (ds_country == null || ds_country.Tables["bs_country"].Rows.Count < 1)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.ClearCustCountry + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                string countryNameGroup = "";
                foreach (DataRow dr in ds_country.Tables["bs_country"].Rows)
                {
                    countryNameGroup = countryNameGroup + (countryNameGroup == "" ? "" : ",") + "'" + dr["country_name"].ToString().Replace("'", "''") + "'" + ",'" + dr["country_name_en"].ToString().Replace("'", "''") + "'";
                }
                DataTable tempTable = temp_ds.Tables[tablename];

               // A country cell holds one value, so a NOT IN filter on the "(*)" column finds
               // unknown countries directly, without splitting. For example a list 'A','B' flags a
               // cell "C".
               DataRow[] drs = tempTable.Select("[" + Properties.Resources.Country + "(*)] <> '' and [" + Properties.Resources.Country + "(*)] is not null and [" + Properties.Resources.Country + "(*)] not in (" + countryNameGroup + ")");
               if (drs.Length > 0)
               {
                   List<string> list = new List<string>();
                   string tempStr = "";
                   foreach (DataRow dr in drs)
                   {
                       // Duplicates are dropped so each unknown country is named once in the
                       // question.
                       if (!list.Contains(dr[Properties.Resources.Country + "(*)"].ToString()))
                       {
                           list.Add(dr[Properties.Resources.Country + "(*)"].ToString());
                           tempStr = tempStr + (tempStr == "" ? "" : ",") + dr[Properties.Resources.Country + "(*)"].ToString();
                       }
                   }
                   if (CMsgUtil.ShowQuestion(Properties.Resources.Country + ":" + tempStr + Properties.Resources.CheckCustCountry + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                   {
                       return;
                   }
               }
            }
            // Grade check, reading dictionary rows with type_id "Cust Grand".
            DataSet ds_dict = bizDict.SelectByField("type_id", "Cust Grand");  // 检查客户级别
            if (ds_dict == null || ds_dict.Tables["bs_codedict"].Rows.Count < 1)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.ClearCustGrand + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                string Group = "";
                string Group_en = "";
                foreach (DataRow dr in ds_dict.Tables["bs_codedict"].Rows)
                {
                    Group = Group + (Group == "" ? "" : ",") + "'" + dr["display_value"].ToString().Replace("'", "''") + "'";
                    Group_en = Group_en + (Group_en == "" ? "" : ",") + "'" + dr["display_value_en"].ToString().Replace("'", "''") + "'";
                }
                DataTable tempTable = temp_ds.Tables[tablename];

                // A grade is flagged only when it is in neither the display_value list nor the
                // display_value_en list.
                DataRow[] drs = tempTable.Select("[" + Properties.Resources.Clientgrade + "] <> '' and [" + Properties.Resources.Clientgrade + "] is not null and [" + Properties.Resources.Clientgrade + "] not in (" + Group + ") and [" + Properties.Resources.Clientgrade + "] not in (" + Group_en + ")");
                if (drs.Length > 0)
                {
                    List<string> list = new List<string>();
                    string tempStr = "";
                    foreach (DataRow dr in drs)
                    {
                        if (!list.Contains(dr[Properties.Resources.Clientgrade].ToString()))
                        {
                            list.Add(dr[Properties.Resources.Clientgrade].ToString());
                            tempStr = tempStr + (tempStr == "" ? "" : ",") + dr[Properties.Resources.Clientgrade].ToString();
                        }
                    }
                    if (CMsgUtil.ShowQuestion(Properties.Resources.Clientgrade + ":" + tempStr + Properties.Resources.CheckCustGrand + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // Source check, the same pattern as the grade check with type_id "Cust Source".
            DataSet ds_dict_Source = bizDict.SelectByField("type_id", "Cust Source");  // 检查客户来源
            if (ds_dict_Source == null || ds_dict_Source.Tables["bs_codedict"].Rows.Count < 1)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.ClearCustSource + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                string Source = "";
                string Source_en = "";
                foreach (DataRow dr in ds_dict_Source.Tables["bs_codedict"].Rows)
                {
                    Source = Source + (Source == "" ? "" : ",") + "'" + dr["display_value"].ToString().Replace("'", "''") + "'";
                    Source_en = Source_en + (Source_en == "" ? "" : ",") + "'" + dr["display_value_en"].ToString().Replace("'", "''") + "'";
                }

                DataTable tempTable = temp_ds.Tables[tablename];

                // A source is flagged only when it matches neither language list.
                DataRow[] drs = tempTable.Select("[" + Properties.Resources.ClientSource + "] <> '' and [" + Properties.Resources.ClientSource + "] is not null and [" + Properties.Resources.ClientSource + "] not in (" + Source + ") and [" + Properties.Resources.ClientSource + "] not in (" + Source_en + ")");
                if (drs.Length > 0)
                {
                    List<string> list = new List<string>();
                    string tempStr = "";
                    foreach (DataRow dr in drs)
                    {
                        if (!list.Contains(dr[Properties.Resources.ClientSource].ToString()))
                        {
                            list.Add(dr[Properties.Resources.ClientSource].ToString());
                            tempStr = tempStr + (tempStr == "" ? "" : ",") + dr[Properties.Resources.ClientSource].ToString();
                        }
                    }
                    if (CMsgUtil.ShowQuestion(Properties.Resources.ClientSource + ":" + tempStr + Properties.Resources.CheckCustSource + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }


            // Trade check, the same pattern again with type_id "Cust Trades".
            DataSet ds_dict_Trade = bizDict.SelectByField("type_id", "Cust Trades");  // 检查客户行业
            if (ds_dict_Trade == null || ds_dict_Trade.Tables["bs_codedict"].Rows.Count < 1)
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.ClearCustTrades + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                string Trade = "";
                string Trade_en = "";
                foreach (DataRow dr in ds_dict_Trade.Tables["bs_codedict"].Rows)
                {
                    Trade = Trade + (Trade == "" ? "" : ",") + "'" + dr["display_value"].ToString().Replace("'", "''") + "'";
                    Trade_en = Trade_en + (Trade_en == "" ? "" : ",") + "'" + dr["display_value_en"].ToString().Replace("'", "''") + "'";
                }

                DataTable tempTable = temp_ds.Tables[tablename];

                // A trade is flagged only when it matches neither language list.
                DataRow[] drs = tempTable.Select("[" + Properties.Resources.Clientline + "] <> '' and [" + Properties.Resources.Clientline + "] is not null and [" + Properties.Resources.Clientline + "] not in (" + Trade + ") and [" + Properties.Resources.Clientline + "] not in (" + Trade_en + ")");
                if (drs.Length > 0)
                {
                    List<string> list = new List<string>();
                    string tempStr = "";
                    foreach (DataRow dr in drs)
                    {
                        if (!list.Contains(dr[Properties.Resources.Clientline].ToString()))
                        {
                            list.Add(dr[Properties.Resources.Clientline].ToString());
                            tempStr = tempStr + (tempStr == "" ? "" : ",") + dr[Properties.Resources.Clientline].ToString();
                        }
                    }
                    if (CMsgUtil.ShowQuestion(Properties.Resources.Clientline + ":" + tempStr + Properties.Resources.CheckrCustTrades + "!", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }            
            // The wait dialog is closed in finally, so it goes away even when the server call
            // throws.
            WaitDialogForm dlg = new WaitDialogForm(Properties.Resources.Wait + "...");
            try
            {
                // ImportCust receives the file's contents and the bare sheet name, not temp_ds, so
                // the 'T' filter and the checks above only decide whether this call is made.
                DataSet retds = bizCustOp.ImportCust(CUtil.FileToString(bteFilePath.Text), attachname);
                // Success needs at least four tables and rows in table 2. With four tables and an
                // empty table 2 the error message is shown, but the grid and title below are still
                // filled.
                if (retds != null && retds.Tables.Count > 3 && retds.Tables[2].Rows.Count > 0)
                {
                    try {
                        // Numbering runs only when the office's "crm.AutoCustNumber" setting is
                        // "T". An exception anywhere in this block is caught by the empty catch,
                        // so the success message still follows.
                        if (CFunctionConfigUtil.CurrentConfig["crm.AutoCustNumber", CApp.CurrentSession.OfficeID].ToString() == "T")
                        {
                            foreach(DataRow dr in retds.Tables[2].Rows)
                            {
                                if (!string.IsNullOrEmpty(dr["custid"].ToString()))
                                {
                                    // Each customer id from table 2 is loaded again, and a number
                                    // is assigned only when cust_number is empty, so existing
                                    // numbers are kept.
                                    DataSet ds_cust = bizCust.SelectById(dr["custid"].ToString());
                                    if (ds_cust!=null && ds_cust.Tables.Count>0 && ds_cust.Tables[0].Rows.Count>0 && string.IsNullOrEmpty(ds_cust.Tables[0].Rows[0]["cust_number"].ToString()))
                                    {
                                        // One sequence value is drawn per customer that needs a
                                        // number, then EndEdit and Update write the row back.
                                        ds_cust.Tables[0].Rows[0]["cust_number"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("cust_number", CApp.CurrentSession.OfficeID, "");
                                        ds_cust.Tables[0].Rows[0].EndEdit();
                                        bizCust.Update(ds_cust);
                                    }
                                }
                            }
                        }
                    }
                    catch { 
                    }
                    CMsgUtil.ShowMessage(Properties.Resources.ImportSucceed + "!");
                }
                else
                {
                    CMsgUtil.ShowMessage(Properties.Resources.ImportErr + "!");
                }

                if (retds != null && retds.Tables.Count > 3)
                {
                    // Table 1 feeds the grid, whose columns bind xlsrow, custname, isimport and
                    // msg. Table 3 must have a first row, since its first cell goes into the
                    // window title as the count.
                    grdList.DataSource = retds.Tables[1];
                    this.Text = "未导入数据共：" + retds.Tables[3].Rows[0][0].ToString() + " 条";
                }
            }
            finally
            {
                dlg.Close();
            }
        }

        /// <summary>
        /// 导出错误记录
        /// </summary>
        private void ExportReport()
        {
            // A focused row exists only when the grid has rows, in effect after an import filled
            // table 1.
            if (grvList.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage(Properties.Resources.ErrData + "!");
                return;
            }
            // FileName is cleared because DownloadTemplate may have left the template name in the
            // shared dialog.
            dlgSaveFile.FileName = "";
            if (dlgSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The grid's contents are written to the chosen file.
                grdList.ExportToExcelOld( dlgSaveFile.FileName);
            }
        }

        /// <summary>
        /// 下载模版
        /// </summary>
        private void DownloadTemplate()
        {
            // The template must sit in the startup folder; without it no dialog is shown.
            if (!System.IO.File.Exists(CApp.StartupPath + templateName))
            {
                CMsgUtil.ShowMessage(Properties.Resources.NoFindMode + "!");
                return;
            }

            // Suggests the template's own name as the default save name.
            dlgSaveFile.FileName = templateName;
            if (dlgSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // File.Copy overwrites an existing target, which the save dialog has already
                    // confirmed. Any error message is shown instead.
                    System.IO.File.Copy(CApp.StartupPath + templateName, dlgSaveFile.FileName, true);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowMessage(ex.Message);
                }
            }
        }
        #endregion

        #region 事件
        #region bteFilePath 打开文件浏览地址

        void bteFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button on the path editor is its only browse action.
            SelectFile();
        }

        #endregion

        #region btnImport 导入

        void btnImport_Click(object sender, EventArgs e)
        {
            // All checks and the server call run inside ImportFile.
            ImportFile();
        }

        #endregion

        /// <summary>
        /// 下载模版
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDownTemplate_Click(object sender, EventArgs e)
        {
            // Copies the template workbook to a place the user chooses.
            DownloadTemplate();
        }

        /// <summary>
        /// 导出错误记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnExportReport_Click(object sender, EventArgs e)
        {
            // Exports the result grid of the last import.
            ExportReport();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form; the cached business objects and dialogs are not released here.
            this.Close();
        }

        #endregion
    }
}
