using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// Written for this project (missing in the first commit): picks an industry-attribute kind
    /// (a bs_sku_kind_group) with UctlSkuKind in selection mode; SkuAttribute holds its attributes.
    /// </summary>
    public class FrmSkuKindSelect : Form
    {
        private UctlSkuKind uctlSkuKind1 = new UctlSkuKind();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public FrmSkuKindSelect()
        {
            Text = "行业属性选择";
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 460);
            uctlSkuKind1.Dock = DockStyle.Left;
            uctlSkuKind1.Width = 320;
            uctlSkuKind1.IsSelect = true;
            btnOk.Text = "确定";
            btnOk.Location = new Point(335, 15);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(335, 50);
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { btnOk, btnCancel, uctlSkuKind1 });
        }

        public string SelectGroupId { get { return uctlSkuKind1.SelectGroupId; } }

        public string SelectGroupName { get { return uctlSkuKind1.SelectGroupName; } }

        /// <summary>The attributes (bs_sku_kind_info) of the chosen kind, read when asked.</summary>
        public DataSet SkuAttribute { get { return uctlSkuKind1.SkuAttribute; } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SelectGroupId))
            {
                CMsgUtil.ShowWarning("请选择行业属性分类!");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Written for this project: the menu screen of the industry attributes (kinds and their
    /// attributes), UctlSkuKind in edit mode, which no first-commit form hosts.
    /// </summary>
    public class FrmSkuKind : PrivoVik.Client.Common.Client.frmBase
    {
        private UctlSkuKind uctlSkuKind1 = new UctlSkuKind();

        public FrmSkuKind()
        {
            Text = "行业属性";
            ClientSize = new Size(760, 520);
            uctlSkuKind1.Name = "uctlSkuKind1";
            uctlSkuKind1.Dock = DockStyle.Fill;
            uctlSkuKind1.IsSelect = false;
            Controls.Add(uctlSkuKind1);
        }
    }
}
