/*
 * Lets the user view, add, delete and save mail server type records in an editable banded grid.
 * Init first loads a code-dictionary lookup for the incoming server type column, then binds the
 * grid's BindingSource to a lazily fetched CDsEmServertype. Edits stay in that local dataset until
 * Save sends only the changed rows to the server business object and accepts them locally. Cancel
 * rejects pending edits, Refresh clears both cached datasets so they are fetched again, and
 * closing the form offers to save pending changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmServerType : PrivoVik.Client.Common.Client.frmBase
    {
        private IBizBase _BizServerType;

        public IBizBase BizServerType
        {
            get 
            {
                if (_BizServerType == null)
                {
                    _BizServerType = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmServertype") as IBizBase;
                }

                return _BizServerType; 
            }
        }
        /// <summary>
        /// Built on first read and kept until Refresh clears it, so binding, save, cancel and close
        /// handlers all work on this one dataset.
        /// </summary>
        private CDsEmServertype _ServerTypeSet;
        public CDsEmServertype ServerTypeSet
        {
            get
            {
                if (_ServerTypeSet == null)
                {
                    _ServerTypeSet = new CDsEmServertype();
                    _ServerTypeSet.Merge(BizServerType.Select(""));
                }
                return _ServerTypeSet;
            }
        }

        /// <summary>
        /// Code-dictionary rows whose type_id is "Email Server Type", fetched once; table 0 feeds
        /// the lookup editor, which stores code_cd and shows display_value.
        /// </summary>
        private DataSet _ServerTypeSource;
        private DataSet ServerTypeSource
        {
            get
            {
                if (_ServerTypeSource == null)
                {
                    IBizBase _Biz = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict") as IBizBase;
                    _ServerTypeSource = _Biz.SelectByField("type_id", "Email Server Type");
                }
                return _ServerTypeSource;
            }
        }
        private DataRowView CurrentRow
        {
            get
            {
                return dtsServerType.Current as DataRowView;
            }
        }

        public FrmServerType()
        {
            InitializeComponent();
        }

        public override void Init(String args)
        {
            // The lookup source is set before the grid is bound, so the type column shows display
            // text as soon as rows appear.
            base.Init(args);
            SetRepDataSoure();
            GetData();

        }

        private void GetData()
        {
            dtsServerType.DataSource = ServerTypeSet;
            dtsServerType.DataMember = "em_servertype";
        }

        private void SetRepDataSoure()
        {
            resservertype.DataSource = ServerTypeSource.Tables[0];
            resservertype.DisplayMember = "display_value";
            resservertype.ValueMember = "code_cd";
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete only marks the row as Deleted; the server sees the deletion on the next Save.
            DataRow currRow = grvServerType.GetDataRow(grvServerType.FocusedRowHandle);
            if (currRow == null)
            {
                CMsgUtil.ShowMessage(Properties.Resources.Unselect.ToString() + "!");
                return;
            }
            if (CMsgUtil.ShowQuestion(Properties.Resources.deletedata.ToString(),MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                currRow.Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            if (CMsgUtil.ShowQuestion(Properties.Resources.cancelmodify.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ServerTypeSet.RejectChanges();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Both caches are cleared first, otherwise the getters would hand back the old cached
            // data.
            _ServerTypeSource = null;
            _ServerTypeSet = null;
            SetRepDataSoure();
            GetData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void AddNewRow()
        {
            dtsServerType.AddNew();
            dtsServerType.Position = dtsServerType.Count - 1; // Mono's AddNew leaves the position on the old row
            DataRowView newDr = CurrentRow;
            // The row stays in edit mode until Save calls EndEdit. Defaults are incoming port 110,
            // outgoing port 25 and both SSL flags "F", which repchk shows as unchecked.
            newDr.BeginEdit();
            newDr["servertype_id"] = CUtil.NewId();
            newDr["in_server_port"] = 110;
            newDr["is_in_ssl"] = "F";
            newDr["out_server_port"] = 25;
            newDr["is_out_ssl"] = "F";
        }
        private void Save()
        {
            // Pending edits are committed in the binding layer and the grid editor before
            // HasChanges is checked; otherwise a value still being typed in a cell would be
            // missed.
            if (CurrentRow != null)
            {
                CurrentRow.EndEdit();
            }
            grvServerType.PostEditor();
            if (grvServerType.GetDataRow(grvServerType.FocusedRowHandle) != null)
            {
                grvServerType.GetDataRow(grvServerType.FocusedRowHandle).EndEdit();
                grvServerType.UpdateCurrentRow();
            }
            if (ServerTypeSet.HasChanges())
            {
                try
                {
                    // GetChanges sends only added, modified and deleted rows. AcceptChanges runs
                    // only after Update returns, so on an exception the changes stay pending and
                    // can be saved again.
                    BizServerType.Update(ServerTypeSet.GetChanges());
                    ServerTypeSet.AcceptChanges();
                    CMsgUtil.ShowMessage(Properties.Resources.SaveSuccessful.ToString());
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
            }
        }
        /// <summary>
        /// 验证服务器地址格式是否正确
        /// </summary>
        private void repemailaddress_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit tmpEdit = sender as DevExpress.XtraEditors.TextEdit;
            String strText = tmpEdit.Text;
            //验证服务器地址格式是否正确,可以是域名也可以是IP地址
            if (!RegExUtil.IsDomainName(strText) && !RegExUtil.IsIPAddress(strText))
            {
                // Cancelling keeps focus in the cell until the text passes either the domain-name
                // check or the IP-address check.
                e.Cancel = true;
            }
        }

        private void FrmServerType_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is never cancelled: answering No, or a failed Save, still closes the form
            // and drops the unsaved changes.
            if (ServerTypeSet.HasChanges())
            {
                if (CMsgUtil.ShowQuestion(Properties.Resources.saveit.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Save();
                }
            }
        }
    }
}
