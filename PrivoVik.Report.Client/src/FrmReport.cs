/*
 * Lists report templates from the report service in a grid bound to dtsReport, with a group box of
 * bound editors for the current row. Service objects and the report DataSet are created on first
 * use through CApp.CreateObject and then cached in fields. Init checks toolbar permissions, binds
 * the report table and the two code-dictionary lookups, and puts the form in browse state. Add,
 * edit and delete change the cached DataSet in memory; Save validates the current row, sends only
 * the changed rows to the service and then accepts all changes locally.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Report.Common;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using System.IO;
using PrivoVik.Client.Controls;

namespace PrivoVik.Report.Client
{
    public partial class FrmReport : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Backing field for BizReport, filled on first access.
        /// </summary>
        private IReportDataPermission mBizReport;
        /// <summary>
        /// Cached report data; loaded once, so later reads return the same DataSet and its pending
        /// changes.
        /// </summary>
        private DataSet mReportSet;
        private IBizBase mBizCodeDict;
        /// <summary>
        /// Code-dictionary rows for the type and location lookups, filled in BindData.
        /// </summary>
        private DataSet mReportTypeCd;
        private DataSet mReportLocationCd;

        private IBizBase bizCrmCustInfo;
        /// <summary>
        /// Created on first access; the as cast leaves the field null if the created object is not
        /// an IBizBase.
        /// </summary>
        private IBizBase BizCrmCustInfo
        {
            get
            {
                if (bizCrmCustInfo == null)
                {
                    bizCrmCustInfo = CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmCust") as IBizBase;
                }
                return bizCrmCustInfo;
            }
        }

        public Boolean IsMatrix
        {
            get
            {
                if (chkMartrix.Checked == true)
                {
                    return true;
                }
                return false;
            }
        }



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
        /// Loads reports with an empty permission argument and renames the first table to the
        /// CDsRpReport table name before caching it.
        /// </summary>
        private DataSet ReportSet
        {
            get
            {
                if (mReportSet == null)
                {
                    mReportSet = BizReport.GetReportDataByPermission("");
                    mReportSet.Tables[0].TableName = CDsRpReport.RP_REPORT;
                }
                return mReportSet;
            }
        }

        private IBizBase BizCodeDict
        {
            get
            {
                if (mBizCodeDict == null)
                {
                    mBizCodeDict = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict") as IBizBase;
                }
                return mBizCodeDict;
            }
        }

        public FrmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Base initialisation comes first, then the permission check keyed by the form Tag, data
        /// binding, browse state, and grid styling once the grid has its data.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            PrivoVik.Client.Common.Client.CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), toolbar);
            BindData();
            SetControlState(false);
            PrivoVik.Client.Common.Client.CGridLayoutManager.SetGridStyle(grdReport);
        }

        private void BindData()
        {
            // Replaces the design-time typed source with the loaded report table.
            this.dtsReport.DataSource = ReportSet.Tables[0];
            // Both lookups draw from the code dictionary filtered by type_id; the designer maps
            // code_cd to the stored value and display_value to the shown text.
            mReportTypeCd = BizCodeDict.SelectByField("type_id", "Report Type");
            mReportLocationCd = BizCodeDict.SelectByField("type_id", "Report Location");
            dtsLocation.DataSource = mReportLocationCd.Tables[0];
            dtsReportType.DataSource = mReportTypeCd.Tables[0];
        }

        /// <summary>
        /// Toolbar tags group the buttons: "1" is Add and Edit, "3" is Delete and Export, "2" is
        /// Save and Cancel. Edit state passes {"2"} first and {"1","3"} second; browse state swaps
        /// the two. Close and the template button carry other tags and belong to neither group.
        /// Editors are enabled only while editing.
        /// </summary>
        private void SetControlState(Boolean IsEdit)
        {
            if (IsEdit)
            {
                ClientUtil.SetToolBarState(this.toolbar, new string[] { "2" }, new string[] { "1", "3" });
            }
            else
            {
                ClientUtil.SetToolBarState(this.toolbar, new string[] { "1", "3" }, new string[] { "2" });
            }
            groupBox1.Enabled = IsEdit;
        }

        private void Add()
        {
            this.dtsReport.AddNew();
            // Selects the appended row explicitly so the field assignments below land on the new
            // row.
            this.dtsReport.Position = this.dtsReport.Count - 1; // Mono: AddNew leaves the position where it was
            (this.dtsReport.Current as DataRowView)[CDsRpReport.Field.report_id.ToString()] = CUtil.NewId();
            (this.dtsReport.Current as DataRowView)["user_id"] = CApp.CurrentSession.UserId;
            (this.dtsReport.Current as DataRowView)[CDsRpReport.Field.user_name.ToString()] = CApp.CurrentSession.UserName;
            (this.dtsReport.Current as DataRowView)[CDsRpReport.Field.office_id.ToString()] = CApp.CurrentSession.OfficeID;
            (this.dtsReport.Current as DataRowView)[CDsRpReport.Field.office_name.ToString()] = CApp.CurrentSession.OfficeCode;
            SetControlState(true);
        }

        private void Cancel()
        {
            // Discards only edits on the current item that are not yet ended; rows already
            // committed stay as pending changes in ReportSet.
            this.dtsReport.CancelEdit();
            SetControlState(false);
        }


        private void Save()
        {
            // Gather validates only the current row; nothing happens when validation fails or the
            // set has no changes.
            if (this.Gather() && this.ReportSet.HasChanges())
            {
                try
                {
                    // GetChanges yields a copy holding only added, modified and deleted rows, so
                    // the loop below edits that copy.
                    DataSet ds = ReportSet.GetChanges();
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        return;
                    }
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The Deleted check must precede the type_cd read, because reading a field
                        // of a deleted row throws. Only newly added rows whose type_cd is "excel"
                        // in any letter case get default content.
                        if (ds.Tables[0].Rows[i].RowState != DataRowState.Deleted
                            && ds.Tables[0].Rows[i]["type_cd"].ToString().ToLower() == "excel"
                            && ds.Tables[0].Rows[i].RowState == DataRowState.Added)
                        {
                            string content = string.Empty;
                            // The matrix layout adds a column range B-C and Matrix growth to the
                            // group header; otherwise the group header grows Normal.
                            if (chkMartrix.Checked)
                            {
                                content = "[~header(row=2-40)~][~groupheader(row=6,column=B-C,growtype=Matrix~Vertical~)~][~detail(row=41,table=请填相应的明细表,mergefield=合并字段名称1|合并字段名称2~)~][~footer(row=42-47)~]";
                            }
                            else
                            {
                                content = "[~header(row=2-40)~][~groupheader(row=6,growtype=Normal~)~][~detail(row=41,table=请填相应的明细表,mergefield=合并字段名称1|合并字段名称2~)~][~footer(row=42-47)~]";
                            }
                            if (string.IsNullOrEmpty(content))
                            {
                                return;

                            }
                            // Encoded with the system default code page.
                            byte[] bsContent = Encoding.Default.GetBytes(content);

                            // The content column is added to the copy if the returned table lacks
                            // it.
                            if (!ds.Tables[0].Columns.Contains("content"))
                            {
                                ds.Tables[0].Columns.Add(new DataColumn("content", typeof(byte[])));
                            }
                            MemoryStream ms = new MemoryStream(bsContent);
                            ds.Tables[0].Rows[i]["content"] = ms.ToArray();
                        }

                    }
                    // The service receives only the changes; on success every row in the cached
                    // set is marked unchanged. On an exception the message is shown, the changes
                    // stay pending and the form stays in edit state.
                    BizReport.Update(ds);
                    ReportSet.AcceptChanges();
                    SetControlState(false);
                }
                catch (Exception e)
                {
                    CMsgUtil.ShowError(e.Message);
                }

            }
        }

        private Boolean Gather()
        {
            string msg = string.Empty;
            // EndEdit pushes the bound editor values into the row before it is checked.
            this.dtsReport.EndEdit();
            DataRowView row = this.dtsReport.Current as DataRowView;
            // Both checks run so a row missing code and name reports both messages at once.
            if (row[CDsRpReport.Field.report_code.ToString()].ToString() == "")
            {
                msg += "模板代码必须填写!" + Environment.NewLine;
            }

            if (row[CDsRpReport.Field.report_name.ToString()].ToString() == "")
            {
                msg += "模板名称必须填写!" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(msg))
            {
                CMsgUtil.ShowMessage(msg);
                return false;
            }
            return true;
        }

        private void Export()
        {
            // Position is negative when the list is empty.
            if (this.dtsReport.Position < 0)
            {
                CMsgUtil.ShowMessage("未选中记录!");
                return;
            }
            DataRowView dr = this.dtsReport.Current as DataRowView;
            string name = dr[CDsRpReport.Field.report_name.ToString()].ToString();
            dlgSave.FileName = name;
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The file is created even when the row has no content, leaving an empty file.
                using (FileStream fs = File.Create(dlgSave.FileName))
                {
                    byte[] content = dr[CDsRpReport.Field.content.ToString()] as byte[];
                    if (content != null)
                    {
                        fs.Write(content, 0, content.Length);
                    }
                }

            }


        }

        private void Delete()
        {
            // A negative handle means no data row is focused.
            if (grvReport.FocusedRowHandle < 0)
            {
                return;
            }
            if (MessageBox.Show("确认要删除当前的数据吗?", "确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Only marks the row deleted; it reaches the service on the next Save.
                grvReport.GetDataRow(this.grvReport.FocusedRowHandle).Delete();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.dtsReport.Position < 0)
            {
                CMsgUtil.ShowMessage("未选中记录!");
                return;
            }
            SetControlState(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Prompts only when Save is visible and changes exist. If changes remain after Save,
            // because validation or the service call failed, the form stays open.
            if (btnSave.Visible && ReportSet.HasChanges() && CMsgUtil.ShowQuestion("数据发生改变,是否保存!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Save();
                if (ReportSet.HasChanges())
                {
                    return;
                }
            }
            this.Close();
        }

        private void btnRptEdit_Click(object sender, EventArgs e)
        {
            if (this.dtsReport.Position < 0)
            {
                CMsgUtil.ShowMessage("未选中记录!");
                return;
            }
            // The busy cursor covers designer start-up and is restored after ShowDesigner returns.
            Cursor oldcursor = Cursor.Current;
            Cursor.Current = Cursors.AppStarting;
            FrmReportDesign reportDesign = new FrmReportDesign();
            string report_id = (this.dtsReport.Current as DataRowView)[CDsRpReport.Field.report_id.ToString()].ToString();
            string type_cd = (this.dtsReport.Current as DataRowView)[CDsRpReport.Field.type_cd.ToString()].ToString();
            reportDesign.ShowDesigner(report_id, type_cd);
            Cursor.Current = oldcursor;
        }

        private void dtsReport_PositionChanged(object sender, EventArgs e)
        {
        }


    }
}
