using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// Written for this project (missing in the first commit): the group dialog behind
    /// FrmSkuKindGroupEdit and FrmHsDataGroupEdit. Both tables have group_id, group_name,
    /// parent_group_id and group_dec; the saved row is handed back in GroupSet.
    /// </summary>
    public class FrmGroupEditBase : Form
    {
        private readonly string mProxyName;
        private IBizBase mBiz;
        private DataSet mGroupSet;
        private TextBox txtName = new TextBox();
        private TextBox txtDec = new TextBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        protected FrmGroupEditBase(string proxyName, string title)
        {
            mProxyName = proxyName;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(320, 130);
            Label lblName = new Label { Text = "组名称", Location = new Point(12, 15), AutoSize = true };
            Label lblDec = new Label { Text = "描述", Location = new Point(12, 47), AutoSize = true };
            txtName.Name = "txtName";
            txtName.Location = new Point(80, 12);
            txtName.Size = new Size(225, 21);
            txtDec.Name = "txtDec";
            txtDec.Location = new Point(80, 44);
            txtDec.Size = new Size(225, 21);
            btnOk.Name = "btnOk";
            btnOk.Text = "确定";
            btnOk.Location = new Point(149, 90);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(230, 90);
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblName, txtName, lblDec, txtDec, btnOk, btnCancel });
        }

        private IBizBase Biz
        {
            get
            {
                if (mBiz == null)
                    mBiz = CApp.CreateObject(mProxyName) as IBizBase;
                return mBiz;
            }
        }

        /// <summary>The saved group row (Tables[0]) after an OK result.</summary>
        public DataSet GroupSet
        {
            get { return mGroupSet; }
        }

        private DataRow GroupRow
        {
            get { return mGroupSet.Tables[0].Rows[0]; }
        }

        /// <summary>Opens a new group under parentId (dsInsert) or the group groupId (edit).</summary>
        public DialogResult ShowForm(DataState state, string groupId, string parentId)
        {
            return Open(state, groupId, parentId) ? ShowDialog() : DialogResult.Cancel;
        }

        /// <summary>Loads the group (or a new row) into the editors; false when the group is gone.</summary>
        public bool Open(DataState state, string groupId, string parentId)
        {
            if (state == DataState.dsInsert)
            {
                mGroupSet = Biz.SelectById(CUtil.NewId());
                DataRow row = mGroupSet.Tables[0].NewRow();
                row["group_id"] = CUtil.NewId();
                row["parent_group_id"] = parentId;
                mGroupSet.Tables[0].Rows.Add(row);
            }
            else
            {
                mGroupSet = Biz.SelectById(groupId);
                if (mGroupSet.Tables[0].Rows.Count == 0)
                {
                    CMsgUtil.ShowWarning("该组已不存在!");
                    return false;
                }
            }
            txtName.Text = GroupRow["group_name"].ToString();
            txtDec.Text = GroupRow["group_dec"].ToString();
            return true;
        }

        /// <summary>Saves the group; an empty name is refused and the dialog stays open.</summary>
        public bool Save()
        {
            if (txtName.Text.Trim().Length == 0)
            {
                CMsgUtil.ShowWarning("组名称不能为空!");
                return false;
            }
            GroupRow["group_name"] = txtName.Text.Trim();
            GroupRow["group_dec"] = txtDec.Text.Trim();
            try
            {
                Biz.Update(mGroupSet.GetChanges());
                mGroupSet.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
                return false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Save())
                DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Written for this project: adds or renames a group of bs_sku_kind_group (UctlSkuKind).</summary>
    public class FrmSkuKindGroupEdit : FrmGroupEditBase
    {
        public FrmSkuKindGroupEdit() : base("PrivoVik.Product.Server.CBizBsSkuKindGroup", "行业属性分类") { }
    }

    /// <summary>Written for this project: adds or renames a group of bs_hsdata_group (UctlHsData).</summary>
    public class FrmHsDataGroupEdit : FrmGroupEditBase
    {
        public FrmHsDataGroupEdit() : base("PrivoVik.Product.Server.CBizBsHsdataGroup", "海关编码分类") { }
    }
}
