/*
 * Lets the user pick a status item, then one of that item's values, in two linked drop-down lists,
 * and exposes both ids through ItemId and ValueId. The caller sets dvValue before calling ShowForm
 * with the item view. ShowForm binds the items and fills the value list once. After that, every
 * item change rebuilds the value list from dvValue's table. OK sets DialogResult.OK only when both
 * ids are non-empty; Cancel ends with DialogResult.Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Picks a custom status item of a record and its first value: the items come from the
    /// caller's view, the values of the chosen item from dvValue (by status_index).
    /// </summary>
    public class FrmSelectOtherStatus : Form
    {
        private ComboBox cboItem;
        private ComboBox cboValue;
        private DataView m_dvValue;

        public FrmSelectOtherStatus()
        {
            Label lblItem = new Label();
            lblItem.Text = "状态:";
            lblItem.TextAlign = ContentAlignment.MiddleRight;
            lblItem.SetBounds(12, 16, 60, 22);
            this.cboItem = new ComboBox();
            this.cboItem.Name = "cboItem";
            this.cboItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboItem.SetBounds(78, 16, 200, 22);
            this.cboItem.SelectedIndexChanged += new EventHandler(cboItem_SelectedIndexChanged);
            Label lblValue = new Label();
            lblValue.Text = "状态值:";
            lblValue.TextAlign = ContentAlignment.MiddleRight;
            lblValue.SetBounds(12, 46, 60, 22);
            this.cboValue = new ComboBox();
            this.cboValue.Name = "cboValue";
            this.cboValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboValue.SetBounds(78, 46, 200, 22);
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.SetBounds(116, 80, 76, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(202, 80, 76, 26);
            this.Controls.AddRange(new Control[] { lblItem, this.cboItem, lblValue, this.cboValue, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(294, 118);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加状态";
        }

        /// <summary>
        /// All status values (bs_status_value); filtered by the chosen item.
        /// </summary>
        public DataView dvValue
        {
            get { return m_dvValue; }
            set { m_dvValue = value; }
        }

        public string ItemId
        {
            // SelectedValue is null when nothing is selected, for example with an empty item view.
            // The id is then "", which btnOK_Click checks by length.
            get { return this.cboItem.SelectedValue == null ? "" : this.cboItem.SelectedValue.ToString(); }
        }

        public string ValueId
        {
            get { return this.cboValue.SelectedValue == null ? "" : this.cboValue.SelectedValue.ToString(); }
        }

        public DialogResult ShowForm(DataView dvItem)
        {
            // The source is detached first, so the member names are set while nothing is bound,
            // and then the new view is attached.
            this.cboItem.DataSource = null;
            this.cboItem.DisplayMember = "item_name";
            this.cboItem.ValueMember = "item_id";
            this.cboItem.DataSource = dvItem;
            // Fills the value list for whatever item binding left selected, without depending on
            // whether binding raised SelectedIndexChanged.
            cboItem_SelectedIndexChanged(this, EventArgs.Empty);
            return this.ShowDialog();
        }

        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without dvValue no values are loaded and cboValue keeps its previous list. On a
            // first show that list is empty, so OK reports the missing value.
            if (m_dvValue == null)
            {
                return;
            }
            // A fresh view over the underlying table keeps this filter and sort off the caller's
            // dvValue. Any RowFilter already set on dvValue is therefore not applied here.
            DataView values = new DataView(m_dvValue.Table);
            // Single quotes are doubled, so an id a'b becomes the literal 'a''b' in the filter
            // expression.
            values.RowFilter = "item_id='" + ItemId.Replace("'", "''") + "'";
            values.Sort = "status_index";
            this.cboValue.DataSource = null;
            this.cboValue.DisplayMember = "value_name";
            this.cboValue.ValueMember = "value_id";
            this.cboValue.DataSource = values;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An item that has no values leaves ValueId as "", so the message is shown and the
            // dialog stays open.
            if (ItemId.Length == 0 || ValueId.Length == 0)
            {
                CMsgUtil.ShowMessage(CMessageDef.IsNullOrEmpty, "状态值");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
