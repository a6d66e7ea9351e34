/*
 * Shows a modal pick-up dialog that pages and searches lookup records through a
 * CLookUpCodeDataManager and hands back the chosen row or rows. ShowForm wires up columns and
 * handlers the first time it runs, clears the data and opens the dialog, and no search runs at
 * that point. Each pager or search click calls SearchData, which saves the current checks, loads
 * one page into this form's own DataSet and checks the remembered keys again. In multi-select mode
 * the checked keys travel between pages as one semicolon-joined string. The Select button, or a
 * double-click in single-select mode, sets SelectedRow or SelectedRows and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    public partial class CLookUpEditPickUp : Form, IPopupForm
    {
        public CLookUpEditPickUp()
        {
            InitializeComponent();
        }

        private DevExpress.XtraGrid.Columns.GridColumn m_grdColSelected;
        /// <summary>
        /// Built on first use and then cached, so the CheckedChanged handler is attached only once.
        /// InitForm adds it to the view only if MultiSelect is already true the first time the form
        /// is shown.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn grdColSelected
        {
            get
            {
                //是否选中
                if (m_grdColSelected == null)
                {
                    m_grdColSelected = new DevExpress.XtraGrid.Columns.GridColumn();
                    m_grdColSelected.FieldName = "Selected";
                    m_grdColSelected.VisibleIndex = 0;
                    m_grdColSelected.Visible = true;
                    m_grdColSelected.Width = 30;
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cek = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    // Each toggle is committed at once, so the row already holds the new value
                    // when selections are read.
                    cek.CheckedChanged += new EventHandler(chkSelected_CheckedChanged);
                    m_grdColSelected.ColumnEdit = cek;
                }
                return m_grdColSelected;
            }
        }

        private DataSet m_DataSource;
        /// <summary>
        /// Never returns null. The form clears and merges into this one DataSet instead of
        /// replacing it.
        /// </summary>
        public DataSet DataSource
        {
            get
            {
                if (m_DataSource == null)
                {
                    m_DataSource = new DataSet();
                }
                return m_DataSource;
            }        
        }

        /// <summary>
        /// Runs once per form instance, guarded by IsHadInited in ShowForm, so changing MultiSelect
        /// after the first show does not add or remove the check column. The check column is added
        /// before the table columns, which puts it first.
        /// </summary>
        private void InitForm()
        {
            if (this.MultiSelect)
            {
                this.grvList.Columns.Add(this.grdColSelected);
            }
            //添加表头
            this.grvList.Columns.AddRange(DataManager.TableInfo.GetGridColumns());
            pgcPickUp.AddSearchField(DataManager.TableInfo.htFilterColumns);
            pgcPickUp.PageClick += new PageClickDelegate(pgcPickUp_PageClick);
            pgcPickUp.SearchClick += new PageSearchDelegate(pgcPickUp_SearchClick);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.IsHadInited = true;

            this.dbGridclick = new CGridDBClick(this.grdList, this.grvList);
            this.dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
        }
        /// <summary>
        /// Semicolon-separated key values of the checked rows, kept across page changes and
        /// searches.
        /// </summary>
        private string m_SelectedKeyValues;
        private bool IsHadInited;
        private CGridDBClick dbGridclick;
        private bool isHadSearched;
        private void SearchData()
        {
            // Must run before the data is replaced, because it reads the checks from the page that
            // is still loaded.
            this.GetSelectRow();
            this.DataManager.PageIndex = pgcPickUp.PageIndex;
            this.DataManager.PageSize = pgcPickUp.PageSize;
            if (DataManager.SearchData(pgcPickUp.SearchField, pgcPickUp.SearchValue) != null)
            {
                //处理选中状态
                DataSet nDataSource = DataManager.DataSource.Copy();
                if (this.MultiSelect)
                {
                    DataColumn selCol = new DataColumn("Selected", Type.GetType("System.Boolean"));
                    selCol.DefaultValue = false;
                    nDataSource.Tables[this.DataManager.TableInfo.TableName].Columns.Add(selCol);
                }

                this.DataSource.Clear();
                this.DataSource.Merge(nDataSource);
                pgcPickUp.RecordCount = DataManager.RecordCount;
                if (!this.isHadSearched)
                {
                    this.isHadSearched = true;
                }


                // Keeps checked records visible even when they fall outside the current page. For
                // example, with keys "A;B;C" and only A on the page, nids becomes "B;C". Those
                // keys are then fetched with page size 9999 and merged in. Quotes are doubled so
                // each key is valid inside the Select filter.
                if (this.MultiSelect && this.m_SelectedKeyValues != null && this.m_SelectedKeyValues != "")
                {
                    string[] ids = this.m_SelectedKeyValues.Split(';');
                    string nids = "";
                    for (int i = 0; i < ids.Length; i++)
                    {

                        if (this.DataSource.Tables[DataManager.TableInfo.TableName].Select(this.DataManager.TableInfo.KeyField + " = '" + ids[i].Replace("'", "''") + "'").Length <= 0)//没有是 不存在
                        {
                            nids += (nids == "" ? "" : ";") + ids[i];
                        }
                    }

                    if (nids != "")
                    {
                        // This overwrites the manager's paging values, but the next SearchData
                        // sets them again from the pager.
                        this.DataManager.PageIndex = 1;
                        this.DataManager.PageSize = 9999;
                        nDataSource = this.DataManager.SearchData(this.DataManager.TableInfo.KeyField, nids).Copy();
                        if (this.MultiSelect)
                        {
                            DataColumn selCol = new DataColumn("Selected", Type.GetType("System.Boolean"));
                            selCol.DefaultValue = false;
                            nDataSource.Tables[this.DataManager.TableInfo.TableName].Columns.Add(selCol);
                        }
                        this.DataSource.Merge(nDataSource);
                        
                    }

                }



                // Bound only after all merging is done, so the grid shows the page together with
                // any extra checked rows.
                grdList.DataSource = this.DataSource;
                grdList.DataMember = DataManager.TableInfo.TableName;
                this.SetSelectRow(this.m_SelectedKeyValues);//设置选中值

            }
            else
            {
                grdList.DataSource = null;
            }
            // Runs in both branches. Clearing isFirstShow makes later searches read the checks
            // from the grid instead of from GetKeyValue.
            grvList.BestFitColumns();
            isFirstShow = false;
        }

        /// <summary>
        /// Has no effect in single-select mode. On the first show, or before any search has
        /// completed, the keys come from the GetKeyValue delegate. After that they are rebuilt from
        /// the rows whose Selected value is true.
        /// </summary>
        private void GetSelectRow()
        {
            if (this.MultiSelect)
            {
                if (this.isFirstShow)
                {
                    this.m_SelectedKeyValues = this.GetKeyValue();//初始化 选中状态数据
                    return;
                }
                else
                {
                    if (this.isHadSearched)
                    {
                        // Commits pending row edits before querying the Selected column.
                        this.DataSource.AcceptChanges();
                        this.SelectedRows = this.DataSource.Tables[this.DataManager.TableInfo.TableName].Select("Selected = true");
                        this.m_SelectedKeyValues = "";     //先清空 已选中数据。 以免 全选或取消已选中时不生效。
                        for (int i = 0; i < this.SelectedRows.Length; i++)
                        {
                            this.m_SelectedKeyValues += (this.m_SelectedKeyValues == "" ? "" : ";") + this.SelectedRows[i][this.DataManager.TableInfo.KeyField].ToString();
                        }
                    }
                    else
                    {
                        this.m_SelectedKeyValues = this.GetKeyValue();//初始化 选中状态数据
                    }
                }
            }
        }
        /// <summary>
        /// Only sets checks, never clears them. It walks the rows the view currently holds and
        /// compares each key field's string form with the split keys.
        /// </summary>
        private void SetSelectRow(string keyvalue)
        {
            if (keyvalue == null || keyvalue == "")
            {
                return;
            }
            
            if (this.MultiSelect)
            {

                System.Collections.ArrayList kvalues = new System.Collections.ArrayList();
                kvalues.AddRange(keyvalue.Split(';'));
                DataRow dr = null;
                for (int i = 0; i < grvList.RowCount; i++)
                {
                    dr = grvList.GetDataRow(i);
                    if (kvalues.Contains(dr[this.DataManager.TableInfo.KeyField].ToString()))
                    {
                        dr["Selected"] = true;
                        dr.EndEdit();
                    }
                }
            }
        }


        /// <summary>
        /// Filled by btnSelect_Click and by GetSelectRow in multi-select mode.
        /// </summary>
        private DataRow[] m_SelectedRows;
        public DataRow[] SelectedRows
        {
            get { return m_SelectedRows; }
            set { m_SelectedRows = value; }
        }
        private DataRow m_SelectedRow;
        public DataRow SelectedRow
        {
            get { return m_SelectedRow; }
            set { m_SelectedRow = value; }
        }

        /// <summary>
        /// Resetting isFirstShow on each show makes the next search read the starting keys from
        /// GetKeyValue again. Clearing DataSource removes the previous session's rows.
        /// </summary>
        public DialogResult ShowForm()
        {
            if (!this.IsHadInited)
            {
                this.InitForm();
            }
            this.isFirstShow = true;
            this.DataSource.Clear();
            return this.ShowDialog();

        }

        private Control m_LookUpEdit;
        public Control LookUpEdit
        {
            get { return m_LookUpEdit; }
            set { m_LookUpEdit = value; }
        }

        private CLookUpCodeDataManager m_DataManager;
        public CLookUpCodeDataManager DataManager
        {
            get { return m_DataManager; }
            set { m_DataManager = value; }
        }

        private DSetValue m_SetValue;
        public DSetValue SetValue
        {
            get { return m_SetValue; }
            set { m_SetValue = value; }
        }

        private DGetKeyValue m_GetKeyValue;
        public DGetKeyValue GetKeyValue
        {
            get { return m_GetKeyValue; }
            set { m_GetKeyValue = value; }
        }




        private bool m_MultiSelect;
        public bool MultiSelect
        {
            get { return m_MultiSelect; }
            set { m_MultiSelect = value; }
        }
        private bool m_ChildSelectOnly = false;
        public bool ChildSelectOnly 
        {
            get { return m_ChildSelectOnly; }
            set { m_ChildSelectOnly = value; }
        }

        #region Event

        /// <summary>
        /// True from ShowForm until the first SearchData finishes.
        /// </summary>
        bool isFirstShow = true;
        private void pgcPickUp_SearchClick()
        {
            this.SearchData();
        }

        private void pgcPickUp_PageClick(int pageIndex)
        {
            this.SearchData();
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Multi-select needs at least one checked row, and single-select needs a focused row. If
        /// neither holds, the dialog stays open.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.MultiSelect)
            {
                this.DataSource.AcceptChanges();
                this.SelectedRows = this.DataSource.Tables[this.DataManager.TableInfo.TableName].Select("Selected = true");
                if (this.SelectedRows.Length <= 0)
                {
                    return;
                }
            }
            else
            {
                if (grvList.FocusedRowHandle < 0)
                {
                    return;
                }
                this.SelectedRow = grvList.GetDataRow(grvList.FocusedRowHandle);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void chkSelected_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor writes the check editor's value into the row, and EndEdit commits it so
            // that Select("Selected = true") sees it.
            this.grvList.PostEditor();
            if (grvList.FocusedRowHandle >= 0)
            {
                grvList.GetDataRow(grvList.FocusedRowHandle).EndEdit();
            }
        }

        /// <summary>
        /// Double-click picks a row only in single-select mode. In multi-select mode the
        /// double-click does nothing.
        /// </summary>
        void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            if (!this.MultiSelect)
            {
                if (grvList.FocusedRowHandle < 0)
                {
                    return;
                }
                this.SelectedRow = grvList.GetDataRow(grvList.FocusedRowHandle);
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion
    }
}
