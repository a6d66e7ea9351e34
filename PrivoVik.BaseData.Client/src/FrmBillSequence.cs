/*
 * Edits the bill sequence configuration rows. Init binds the grid and detail editors, through
 * dtsBillSequence, to the first table of a DataSet loaded from a server business object, and binds
 * two lookup sources for bill types and offices. New rows get a fresh key and the session's
 * office. Save pushes the pending edit into the row, checks the added and modified rows with
 * Gather, and sends only the changed rows to BizBs.Update. DataState records whether a new row is
 * pending, so AddNew checks the rows before adding another. Init must run before any toolbar
 * button, because BindData sets the grid's data sources.
 */
using System;
using System.Windows.Forms;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmBillSequence : frmBase
    {
        public FrmBillSequence()
        {
            InitializeComponent();
        }

        private IBizBase mBizBs;
        /// <summary>
        /// Created on first use with CApp.CreateObject. The setter lets a caller supply another
        /// business object. If the created object is not an IBizBase, the as cast gives null.
        /// </summary>
        public IBizBase BizBs
        {
            get
            {
                if (mBizBs == null)
                {
                    mBizBs = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsBillSequence") as IBizBase;
                }
                return mBizBs;
            }
            set
            {
                mBizBs = value;
            }
        }

        /// <summary>
        /// Set to New by AddNew, and to Browse after a save, delete or refresh. Until one of these
        /// runs it holds the enum's default value.
        /// </summary>
        DataState DataState;

        private System.Data.DataSet mDsBillS;
        /// <summary>
        /// Loads every row on first read, using an empty filter. btnRefresh_Click clears mDsBillS,
        /// so the next read loads the rows again.
        /// </summary>
        public System.Data.DataSet DsBillS
        {
            get
            {
                if (mDsBillS == null)
                {
                    mDsBillS = BizBs.Select("");
                }
                return mDsBillS;
            }
        }

        /// <summary>
        /// Null when the list has no current row.
        /// </summary>
        public System.Data.DataRowView CurrentRow
        {
            get
            {
                return this.dtsBillSequence.Current as System.Data.DataRowView;
            }
        }

        public override void Init(string args)
        {
            base.Init(args);
            // BindData comes before the grid styling so the grid already has its data source.
            BindData();
            InitResposibityItem();
            CGridLayoutManager.SetGridStyle(this.grdBill);
        }

        private void InitResposibityItem()
        {
        }

        /// <summary>
        /// Reading DsBillS here can trigger the server load. The code dictionary, filtered to
        /// type_id "Bill Doc Type", feeds repSystemNo. The office table feeds both repOffice and
        /// lueOfficeid.
        /// </summary>
        private void BindData()
        {
            dtsBillSequence.DataSource = DsBillS.Tables[0];
            IBizBase bizCodedict = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict") as IBizBase;
            System.Data.DataSet dsCodedict = bizCodedict.SelectByField("type_id", "Bill Doc Type");
            IBizBase bizOffice = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice") as IBizBase;
            System.Data.DataSet dsOffice = bizOffice.Select("");
            dtsBillType.DataSource = dsCodedict.Tables[0];
            dtsOffice.DataSource = dsOffice.Tables[0];
        }

        private bool Gather()
        {

            string msg = string.Empty;
            // Each added or changed row is checked, as Save sends them all; deleted rows need no check. The
            // message lists what the first failing row lacks.
            foreach (System.Data.DataRow dr in this.DsBillS.Tables[0].Select("", "", System.Data.DataViewRowState.Added | System.Data.DataViewRowState.ModifiedCurrent))
            {
                if (!string.IsNullOrEmpty(msg))
                    break;
                if (string.IsNullOrEmpty(dr["office_id"].ToString()))
                {
                    msg += "请输入所属部门信息" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(dr["system_no"].ToString()))
                {
                    msg += "请输入所属系统" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(dr["regulation"].ToString()))
                {
                    msg += "请输入规则表达式" + Environment.NewLine;
                }
                // TryParse leaves 0 for an empty or DBNull cell. Empty start and end therefore
                // give 0 >= 0 and fail. Start 1 with end 9999 passes; start 5 with end 5 fails.
                int intStart = 0;
                int intEnd = 0;
                int.TryParse(dr["sequence_start"].ToString(), out intStart);
                int.TryParse(dr["sequence_end"].ToString(), out intEnd);
                if (intStart >= intEnd)
                {
                    msg += "结束流水号应该大于起始流水号" + Environment.NewLine;
                }
            }

            if (!string.IsNullOrEmpty(msg))
            {
                CMsgUtil.ShowMessage(msg);
                return false;
            }
            return true;
        }

        private void AddNew()
        {
            // When a new row is already pending and the check fails, no further row is added.
            if (DataState == DataState.New)
            {
                if (!Gather())
                    return;
            }
            dtsBillSequence.AddNew();
            dtsBillSequence.Position = dtsBillSequence.Count - 1; // Mono's AddNew leaves the position on the old row
            System.Data.DataRowView drv = this.dtsBillSequence.Current as System.Data.DataRowView;
            drv.BeginEdit();
            // The key is generated on the client, and the office defaults to the current session's
            // office.
            drv["key_id"] = CUtil.NewId();
            drv["office_id"] = CApp.CurrentSession.OfficeID;
            drv.EndEdit();
            DataState = DataState.New;    
        }

        private void Save()
        {
            // Commits the control edit into the row so Gather and HasChanges see it.
            this.dtsBillSequence.EndEdit();
            if (Gather())
            {
                if (this.DsBillS.HasChanges())
                {
                    try
                    {
                        // GetChanges sends only the added, modified and deleted rows.
                        // AcceptChanges runs only if Update does not throw, so a failure keeps the
                        // changes pending for a retry. DataState still becomes Browse in either
                        // case.
                        BizBs.Update(this.DsBillS.GetChanges());
                        this.DsBillS.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        CMsgUtil.ShowError(ex.Message);
                    }
                    DataState = DataState.Browse;
                }
            }
        }
        #region form event

        private void btnNew_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Position is -1 when the list is empty. The removal reaches the server only on Save.
            if (this.dtsBillSequence.Position >= 0)
            {
                this.dtsBillSequence.RemoveCurrent();
            }
            DataState = DataState.Browse;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Any unsaved local edits are dropped without a prompt.
            this.mDsBillS = null;
            BindData();
            DataState = DataState.Browse;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The save prompt appears only while btnConcel is visible and changes are pending. The
            // pending control edit is pushed into the row first, as Save does, so HasChanges sees it.
            this.dtsBillSequence.EndEdit();
            if (btnConcel.Visible && DsBillS.HasChanges())
            {
                if (CMsgUtil.ShowQuestion("数据已发生成更改,是否保存?",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Save();
                    // A refused check or a failed update leaves the changes pending; the form stays open.
                    if (DsBillS.HasChanges())
                        return;
                }
            }
            this.Close();
        }

        private void btnConcel_Click(object sender, EventArgs e)
        {
            // CancelEdit drops the pending edit. RejectChanges then restores every row to its last
            // accepted state, bringing back deleted rows and removing added ones.
            this.dtsBillSequence.CancelEdit();
            DsBillS.RejectChanges();
        }

        #endregion

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Asks the server for the next sequence numbers of two bill types and shows both in
            // one message.
            PrivoVik.BaseData.Common.IBizGetBillSequence biz = CApp.CreateObject("PrivoVik.BaseData.Server.CBizGetBillSequence") as PrivoVik.BaseData.Common.IBizGetBillSequence;
            string sequenceSO = string.Empty;
            biz.GetBillSequence("SO", CApp.CurrentSession.OfficeID, string.Empty, out sequenceSO);
            string msg = sequenceSO + "\n";

            biz.GetBillSequence("SCMO", "07BC1316NS7EO", string.Empty, out sequenceSO);
            msg += sequenceSO;
            CMsgUtil.ShowMessage(msg);

        }

    }
}
