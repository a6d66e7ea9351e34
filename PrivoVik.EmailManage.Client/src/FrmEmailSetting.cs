/*
 * Lists email settings in a grid bound to a lazily loaded typed dataset and manages them from the
 * toolbar. Add, edit and double-click open FrmEmailSettingEdit with the same business object and
 * dataset instance, while delete, cancel, save and close work on that dataset in place. Save sends
 * only the changed rows to the business object and then accepts them locally, and refresh drops
 * the cached dataset so the next access reloads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;
using PrivoVik.EmailManage.Client.Properties;
using PrivoVik.Client.Controls;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmEmailSetting : frmBase
    {
        private IBizBase _BizEmailSetting;
        /// <summary>
        /// Cached set; setting it to null makes the EmailSettingSet getter reload it from the
        /// server on next access.
        /// </summary>
        private CDsEmEmailsetting _EmailSettingSet;

        private IBizBase BizEmailSetting
        {
            get
            {
                if (_BizEmailSetting == null)
                {
                    _BizEmailSetting = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailsetting") as IBizBase;
                }
                return _BizEmailSetting;
            }
        }

        private CDsEmEmailsetting EmailSettingSet
        {
            get
            {
                if (_EmailSettingSet == null)
                {
                    _EmailSettingSet = new CDsEmEmailsetting();
                    // Builds a new typed set and merges in the server Select result, so the grid
                    // always binds to a CDsEmEmailsetting instance.
                    _EmailSettingSet.Merge(this.BizEmailSetting.Select(""));
                }
                return _EmailSettingSet;
            }
        }

        public FrmEmailSetting()
        {
            InitializeComponent();
        }

        public override void Init(string args)
        {
            base.Init(args);

            this.SetGridStyle(grdEmail,true);
            CGridDBClick GridClick = new CGridDBClick(grdEmail, grvEmail);
            GridClick.GridDblClick += Email_GridDblClick;
            GetData();

        }        

        IBizBase _BizServerType;
        DataSet _ServerTypeSet;
        private void GetData()
        {
            _BizServerType = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmServertype") as IBizBase;
            _ServerTypeSet = _BizServerType.Select("");
            this.dtsServerType.DataSource = _ServerTypeSet;

            _EmailSettingSet = null;//刷新保存，防止保存刷新完第二次保存丢失
            // Because the cache was just cleared, this access reloads, and edit forms opened
            // afterwards get the new instance.
            this.dtsSetting.DataSource = this.EmailSettingSet.Tables[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEmailSettingEdit frmEdit = new FrmEmailSettingEdit();

            frmEdit.ShowForm(this.BizEmailSetting, this.EmailSettingSet, DataState.Add, -1);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            CallEditForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // GetDataRow is null when no data row is focused (for example an empty grid), so
            // nothing is deleted; the deletion stays pending in the set until Save.
            if (grvEmail.GetDataRow(grvEmail.FocusedRowHandle) != null)
                grvEmail.DeleteRow(grvEmail.FocusedRowHandle);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            if (this.EmailSettingSet.HasChanges())
            {
                if (CMsgUtil.ShowQuestion(Resources.cancelmodifications.ToString(), MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    // Restores every row to its last accepted state, including rows deleted or
                    // added since the last save.
                    this.EmailSettingSet.RejectChanges();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetData();            
        }

        /// <summary>
        /// Save(false) asks the user first; answering No returns true, so the form closes and
        /// unsaved changes are discarded, while a failed update rolls back the edits and keeps the
        /// form open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //提示保存
            if (!Save(false)) 
            {
                //保存失败后，回退修改。
                EmailSettingSet.RejectChanges();
                return;
            }

            this.Close();
        }        

        private bool Save(bool directSave)
        {
            // Commits the value still in the active cell editor (such as the order number) so
            // HasChanges sees it.
            this.grvEmail.PostEditor();

            bool retv = true;
            if (this.EmailSettingSet.HasChanges())
            {
                if(directSave || CMsgUtil.ShowQuestion(Resources.saveit.ToString(), MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    try
                    {
                        if (EmailSettingSet.HasChanges())
                            BizEmailSetting.Update(EmailSettingSet.GetChanges());

                        // Reached only if Update did not throw, so on failure the rows keep their
                        // pending changes.
                        EmailSettingSet.AcceptChanges();

                        CMsgUtil.ShowMessage(Resources.SaveSuccessful.ToString() + "!");                        
                    }
                    catch (Exception ex)
                    {
                        retv = false;
                        CMsgUtil.ShowError(ex.Message);
                    }
                }
            }
            // False only when the update throws; no changes or declining the prompt both return
            // true.
            return retv;
        }

        private void Email_GridDblClick(object sender, MouseEventArgs e)
        {
            CallEditForm();
        }

        private void CallEditForm()
        {
            FrmEmailSettingEdit frmEdit = new FrmEmailSettingEdit();
            // Passes the grid's current binding position, where Add passes -1.
            frmEdit.ShowForm(this.BizEmailSetting, this.EmailSettingSet, DataState.Edited, this.dtsSetting.Position);
        }
    }
}
