/*
 * Edits the current user's email filter rules in a paged grid whose rows come from a server-side
 * business object and are bound through dtEmailFilter to text boxes for each match condition and a
 * move-to folder. The constructor loads the grid through GetData, which adds a client-only
 * Selected flag column, and then BindData rebinds it. Init reads the same user's filters
 * separately to prefill the editors, or adds a blank row when an email argument is passed. Toolbar
 * handlers switch editors between read-only and editable through SetButEnable. Save and Delete
 * send only changed rows back through BizEmailFilter.Update and then call AcceptChanges.
 */
using System;
using System.Collections.Generic;

using System.Collections;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Client.Common.Client;
using PrivoVik.EmailManage.Common;
using PrivoVik.EmailManage.Client.Properties;
using PrivoVik.Common;
using DevExpress.Utils;
using PrivoVik.Client.Controls;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmFilter : frmBase
    {
        /// <summary>
        /// Server object for em_email_filter rows, created on first use by the BizEmailFilter
        /// property and then reused for every select and update.
        /// </summary>
        IBizBase mBizEmailFilter = null;
        /// <summary>
        /// Set by Init to Added when the user has no filters yet, and to Existed otherwise.
        /// </summary>
        DataState mDataState;
        /// <summary>
        /// The rows shown in the grid, replaced on every GetData call; Save, Delete and Cancel all
        /// act on this set, so they depend on GetData having run, which the constructor does.
        /// </summary>
        DataSet mEmailfilter;
        /// <summary>
        /// Typed set filled by Init with all of the user's filters; setText reads only its first
        /// row.
        /// </summary>
        private CDsEmEmailFilter mEmailFilterSet;


        /// <summary>
        /// Folder path from the last move-target pick, built from the dialog's EmailLocation; Save
        /// writes it to localtext only when it is non-empty, so a pick is also written by later
        /// saves.
        /// </summary>
        string theLocalText = "";
        private  string mCusFilter=string.Empty; 
        private BackgroundWorker FiltertheadWorker;
  
        private IBizBase BizEmailFilter
        {
            get
            {
                if (mBizEmailFilter == null)
                {
                    // The object is created by type name; the as cast leaves the field null if the
                    // result is not an IBizBase, and the next access then tries again.
                    mBizEmailFilter = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailFilter") as IBizBase;
                }
                return mBizEmailFilter;
            }
        }

        private IBizEmailOp mBizEmailOp = null;

        private IBizEmailOp BizEmailOp
        {
            get
            {
                if (mBizEmailOp == null)
                {
                    mBizEmailOp = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmailOp") as IBizEmailOp;
                }
                return mBizEmailOp;
            }
        }

        private DataSet Emailfilter
        {
            get {
                  if (mEmailfilter == null)
	                 {
		                mEmailfilter = new DataSet();
	                }
                return mEmailfilter;
            }
        }
        public FrmFilter()
        {
            // GetData must run after InitializeComponent because it reads pclPage and fills
            // dtEmailFilter; its argument is not read, and the offset comes from
            // pclPage.PageIndex.
            InitializeComponent();
           
            GetData(0);

        }
        /// <summary>
        /// One input dialog shared by the five condition buttons, created on first use and kept for
        /// the form's lifetime.
        /// </summary>
        frmFilterText mfrmFilterText = null;
        frmFilterText frmFilterText
        {
            get
            {
                if (mfrmFilterText == null)
                {
                    mfrmFilterText = new frmFilterText();
                }
                return mfrmFilterText;
            }
        }
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Loads every filter of the current user into mEmailFilterSet by merging the returned set
        /// into the typed set, then picks the starting mode.
        /// </summary>
        public override void Init(string args)
        {
            DataSet filterset = new DataSet();
            filterset = BizEmailFilter.SelectByField("current_userid", CApp.CurrentSession.UserId);
            mEmailFilterSet = new CDsEmEmailFilter();
            mEmailFilterSet.Merge(filterset);

            //传入收件人为参数时只能创建一个新的过滤器。
            Hashtable ht = CUtil.ParseFormArgs(args);
            // With an email argument a blank row is added and the editors are opened (state 1),
            // and the prefill from the first stored filter is skipped.
            if (ht.Contains("email"))
            {
                this.AddNew();
                this.SetButEnable(1);
                return;
            }
            // An empty result leaves the editors as they are; otherwise setText copies the first
            // stored filter into them.
            if (filterset.Tables[0].Rows.Count == 0)
            {
                 mDataState = DataState.Added;
            }
            else
            {
                mDataState = DataState.Existed;
                setText();
            }
            SetButEnable(0);
        }

        public override void LoadData(string args)
        {
            Hashtable ht = CUtil.ParseFormArgs(args);
            if (ht.Contains("email"))
            {
                // The same address goes into both the receiver and the sender box; both boxes are
                // bound, so it reaches the current row once the bindings write back.
                TbxRcv.Text = TbxSender.Text = ht["email"].ToString();
            }
        } 
 

        private void FrmFilter_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void GetData(int pageIndex)
        {

            // Criteria limit rows to the current user and add the pager's own filter group.
            CXmlCriteria cxml = new CXmlCriteria("em_email_filter");
            cxml.Filters.Filters.Add("current_userid", CApp.CurrentSession.UserId);
            cxml.Filters.FilterGroups.Add(pclPage.FilterGroup);
            int recordCount = 0;
            // The row offset is (PageIndex − 1) × PageSize; for example PageIndex 2 with PageSize
            // 30 asks for rows 30 to 59. The out count tells the pager how many pages exist.
            mEmailfilter = BizEmailFilter.Select(cxml.GetXml((pclPage.PageIndex - 1) * pclPage.PageSize, pclPage.PageSize), out recordCount); 
            // Selected is added on the client with default false, so each row starts unticked;
            // select-all, unselect-all and Delete use it as the tick flag.
            DataColumn to = new DataColumn("Selected", typeof(bool));
            to.DefaultValue = false;
            mEmailfilter.Tables[0].Columns.Add(to);

            pclPage.RecordCount = recordCount;

            BindData();
        }
        private void BindData()
        {

            // Clearing the grid's source first makes it rebuild from the new table when the
            // binding source is set again.
            grdConf.DataSource = null;

            dtEmailFilter.DataSource = Emailfilter.Tables[0];
            grdConf.DataSource = this.dtEmailFilter;
        }


        /// <summary>
        /// Each checkbox is ticked only when its condition text is non-empty. An empty
        /// filter_include is treated as "0"; for example "1" selects the second radio item, and any
        /// non-numeric value makes int.Parse throw.
        /// </summary>
        private void setText()
        {
            DataRow item = mEmailFilterSet.Tables[0].Rows[0];
            string CheckIndex = item["filter_include"].ToString();
            if (CheckIndex == "")
            {
                CheckIndex = "0";
            }
            txbHeader.Text = item["mail_head_include"].ToString();
            ckEdiHead.Checked = txbHeader.Text!=""? true: false; 

            tBxTitle.Text = item["main_title_include"].ToString();
            ckEdiTitle.Checked = tBxTitle.Text!="" ? true : false; 

            TbxRcv.Text = item["recieve_include"].ToString();
            ckEditRcv.Checked = TbxRcv.Text!="" ? true : false; 

            TbxSender.Text = item["Sender_include"].ToString();
            ckEdiSender.Checked = TbxSender.Text!="" ? true : false; 

            txbContain.Text = item["contents_include"].ToString();
            ckEdiContains.Checked = txbContain.Text!="" ? true:false; 
            TxtMoveto.Text = item["MoveTo"].ToString();
            TxtCopyTo.Text = item["copyTo"].ToString();
            filter_Name_text.Text = item["filter_name"].ToString(); //绑定名称到邮件过滤器名称
            RGCondition.SelectedIndex = int.Parse(CheckIndex);
        }

        private void BtInputSender_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current sender text, and the box changes only on OK, so
            // Cancel leaves it as it was; the other four condition buttons follow the same
            // pattern.
            frmFilterText.ParamString = TbxSender.Text;
            if (frmFilterText.ShowDialog() == DialogResult.OK)
            {
                TbxSender.Text = frmFilterText.ParamString;
            }
        }

        private void TbxSender_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// AllowEdit is switched on every column except the Selected checkbox, so rows can still be
        /// ticked for deletion while the form is read-only.
        /// </summary>
        private void UpategrvEmailEnableState(bool state)
        {
            foreach (GridColumn gc in this.grvEmailFilter.Columns)
            {
                if (gc != this.col_select)
                {
                    gc.OptionsColumn.AllowEdit = state;
                }
            } 
        }

        private void BtInputRcv_Click(object sender, EventArgs e)
        {
            frmFilterText.ParamString = TbxRcv.Text;
            if (frmFilterText.ShowDialog() == DialogResult.OK)
            {
                TbxRcv.Text = frmFilterText.ParamString;
            }
        }

        private void BtInputTitle_Click(object sender, EventArgs e)
        {
            frmFilterText.ParamString = tBxTitle.Text;
            if (frmFilterText.ShowDialog() == DialogResult.OK)
            {
                tBxTitle.Text = frmFilterText.ParamString;
            }
        }

        private void BtInputHeader_Click(object sender, EventArgs e)
        {
            frmFilterText.ParamString = txbHeader.Text;
            if (frmFilterText.ShowDialog() == DialogResult.OK)
            {
                txbHeader.Text = frmFilterText.ParamString;
            }
        }

        private void BtInputContains_Click(object sender, EventArgs e)
        {
            frmFilterText.ParamString = txbContain.Text;
            if (frmFilterText.ShowDialog() == DialogResult.OK)
            {
                txbContain.Text = frmFilterText.ParamString;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        private Dictionary<string, string> moveBoxSelect()
        {
            FrmEmailBoxSelect f = new FrmEmailBoxSelect();

            string fBoxText = "";
            string fEamil = ""; 
            Dictionary<string, string> mResult = new Dictionary<string, string>();

            if(f.ShowForm() == DialogResult.OK)
            {
                fBoxText = f.LocationText;
                fEamil = f.Email;
                mResult.Add("MoveTo", @"\\" + fEamil + @"\" + fBoxText);
                mResult.Add("localtext", @"\\" + fEamil + @"\" + f.EmailLocation); 
                f.Dispose();
                return mResult;
            }
            f.Dispose();
            return null;

        }//end moveBoxSelect();
        private void BtMoveTo_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> mResult = new Dictionary<string, string>();
            // The empty dictionary above is replaced by the picker's result, which is null on
            // cancel.
            mResult = moveBoxSelect();
            if (mResult != null)
            {
                TxtMoveto.Text = mResult["MoveTo"];
                // into the row now: Mono's EndEdit on Save does not take a plain TextBox's changed text
                TxtMoveto.DataBindings["Text"].WriteValue();
                // Kept until Save, which copies it into the current row's localtext.
                theLocalText = mResult["localtext"];
            }
        }

        private void BtcopyTo_Click(object sender, EventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
            this.SetButEnable(1);
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void AddNew()
        {
            // AddNew appends a row to the bound table, and the next line moves the current
            // position onto that new last row.
            dtEmailFilter.AddNew();
            dtEmailFilter.Position = dtEmailFilter.Count - 1; // Mono's AddNew leaves the position on the old row
            DataRowView current = dtEmailFilter.Current as DataRowView;
            current.BeginEdit();
            //过滤器与当前用户绑定
            current["filter_id"] = CUtil.NewId();
            current["current_userid"] = CApp.CurrentSession.UserId;
            current.EndEdit();
        }
        private void Save()
        {
            // Ending the edit pushes pending bound values into the row so HasChanges sees them.
            // Mono's does not take a plain TextBox's changed text: the condition boxes (one may be typed last) are written first.
            foreach (Control box in new Control[] { TbxSender, TbxRcv, tBxTitle, txbHeader, txbContain }) box.DataBindings["Text"].WriteValue();
            dtEmailFilter.EndEdit();
            try
            {
                // With nothing changed, nothing is sent to the server.
                if (mEmailfilter.HasChanges())
                {
                    DataRowView current = dtEmailFilter.Current as DataRowView;
                    current.BeginEdit();
                    // This check runs after BeginEdit on the current row, so an empty table
                    // returns while that edit is still open.
                    if (mEmailfilter.Tables[0].Rows.Count == 0)
                    {
                        return;
                    }
                    if (theLocalText != "")
                    {
                        current["localtext"] = theLocalText;
                    }
                    current["filter_name"] = filter_Name_text.Text;
                    // filter_include is stored as the index of the chosen radio item rather than
                    // through the radio group's binding.
                    current["filter_include"] = RGCondition.SelectedIndex; 
                    current.EndEdit();
                    //给控件绑定属性，更新数据源，进行存储。
                    BizEmailFilter.Update(mEmailfilter.GetChanges());
                    mEmailfilter.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowMessage(ex.Message);
                throw;
            }

        }//end Save()
        /// <summary>
        /// 设置按扭状态。
        /// </summary>
        private void SetButEnable(int thebuttonClick)
        {//参数标识了在哪种情况下点击的按扭。

            // States 1, 2 and 3 enable the same controls, and only 1 also forces the radio group
            // to index 1; states 0, 4 and 5 all return to the same read-only layout.
            switch (thebuttonClick)
            {
                case 1://在btnAdd后点击
                    btnAdd.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    pccondition.Enabled = true;
                    RGCondition.Enabled = true;
                    RGCondition.SelectedIndex = 1;
                    groupBox1.Enabled = true;
                    UpategrvEmailEnableState(true);
                    break;
                case 2://在编辑按扭后。
                    btnAdd.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    pccondition.Enabled = true;
                    RGCondition.Enabled = true;
                    groupBox1.Enabled = true;
                    UpategrvEmailEnableState(true);
                    break;
                case 3://choosebox后
                    btnAdd.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    pccondition.Enabled = true;
                    RGCondition.Enabled = true;
                    groupBox1.Enabled = true;
                    UpategrvEmailEnableState(true);
                    break;
                case 4://save click function end
                    btnAdd.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSave.Enabled = false; 
                    btnCancel.Enabled = false;
                    pccondition.Enabled = false;
                    RGCondition.Enabled = false;
                    groupBox1.Enabled = false;
                    UpategrvEmailEnableState(false);
                    break;
                case 5://cancel click function end
                    btnAdd.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    pccondition.Enabled = false;
                    RGCondition.Enabled = false;
                    groupBox1.Enabled = false;
                    UpategrvEmailEnableState(false);
                    break;
                case 0://在对表gariview进行操作后，点了“确定”后
                    btnAdd.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    pccondition.Enabled = false;
                    RGCondition.Enabled = false;
                    groupBox1.Enabled = false;
                    UpategrvEmailEnableState(false);
                    break;
            }
        }//end SetButEnable();







        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while the move target is empty; the message text comes from the
            // resources.
            if(string.IsNullOrEmpty(TxtMoveto.Text))
            {
                CMsgUtil.ShowMessage(Resources.movefolder.ToString()+"!");
                return;
            }
            try
            {
                Save();
            }
            catch (Exception)
            {
                return;
            }
            // The form returns to read-only state 4 only after Save has finished without an
            // exception.
            SetButEnable(4);
            CMsgUtil.ShowMessage(Resources.Modifysuccessful.ToString()+"!");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // CancelEdit drops the open edit on the current row, and RejectChanges then reverts
            // every change since the last AcceptChanges, including rows that AddNew committed.
            dtEmailFilter.CancelEdit();
            mEmailfilter.RejectChanges();
            SetButEnable(5);


        }
        private void Delete()
        {
            // Posting the grid editor first puts freshly ticked checkboxes into the rows before
            // the Selected filter below is run.
            EndEdit();
            dtEmailFilter.EndEdit();
            DataRow[] drs = mEmailfilter.Tables[0].Select(string.Format("{0}='{1}'", "Selected", "True"));
            if (drs == null || drs.Length == 0)
            {
                CMsgUtil.ShowMessage("您还没有选中记录行");
            }
            // Ticked rows are only marked deleted here; Update sends the deletions, and
            // AcceptChanges then removes them from the table.
            foreach (DataRow dr in drs)
            {
                dr.Delete();
            }
            if (mEmailfilter.HasChanges())
            {
                BizEmailFilter.Update(mEmailfilter.GetChanges());                
                mEmailfilter.AcceptChanges();
            } 
        }

        private void btnDelete_Click(object sender, EventArgs e)
        { 
            Delete();
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            //在按编辑时是否要写原来的值，此时有可以不写。
            SetButEnable(2);
        }

        private void pclPage_SearchClick()
        {
            // Search and page clicks both reload through GetData, which takes its offset from the
            // pager's current PageIndex.
            GetData(0);
        }

        private void pclPage_PageClick(int pageIndex)
        {
            GetData(0);
        }
        /// <summary>
        /// Hidden from the designer's property grid; returns the binding source's current row, or
        /// null when there is none.
        /// </summary>
        [Browsable(false)]
        //设置一个当前行过滤器的属性，提供给其他窗体。

        public DataRowView CurrEmailFilterRow
        {
            get
            {
                return dtEmailFilter.Current as DataRowView;
            }
        }

        private void grvEmailFilter_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        { 
            try
            {
                // Each checkbox is ticked again from whether its bound text box holds any text;
                // any exception here is caught and ignored.
                ckEdiHead.Checked = txbHeader.Text!="" ? true : false;
                ckEdiTitle.Checked = tBxTitle.Text!="" ? true : false;
                ckEditRcv.Checked = TbxRcv.Text!="" ? true : false;
                ckEdiSender.Checked = TbxSender.Text!="" ? true : false;
                ckEdiContains.Checked = txbContain.Text!="" ? true : false;
            }
            catch
            {

            }

        }

        private void RunFilter_ButtonClick(object sender, EventArgs e)
        {

        }

        private void btnSelectedAll_Click(object sender, EventArgs e)
        {
            // Row handles 0 to RowCount − 1 cover the rows the view currently shows; RefreshData
            // then repaints the checkbox column.
            for (int i = 0; i < this.grvEmailFilter.RowCount; i++)
            {
                this.grvEmailFilter.GetDataRow(i)["Selected"] = true;
 
            }
            this.grvEmailFilter.RefreshData();
        } 

        private void EndEdit()
        {
            // Focusing the grid and calling PostEditor commits any open cell editor; the focused
            // DataRow's edit is then ended only when a row is focused, that is, when the handle is
            // not negative.
            this.grdConf.Select();
            this.grvEmailFilter.PostEditor();
            if (this.grvEmailFilter.FocusedRowHandle >= 0)
            {
                this.grvEmailFilter.GetDataRow(this.grvEmailFilter.FocusedRowHandle).EndEdit();
            }
            this.grvEmailFilter.RefreshData();
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            // Clears the Selected flag on each shown row, the reverse of select-all.
            for (int i = 0; i < this.grvEmailFilter.RowCount; i++)
            {
                this.grvEmailFilter.GetDataRow(i)["Selected"] = false;

            }
            this.grvEmailFilter.RefreshData();
        }
         
    
    }
}
