/*
 * A modal dialog edits the type code, name and English name of one DataRow. ShowForm copies the
 * row into the text boxes and shows the dialog, and OK checks the input and writes it back into
 * the same row. Cancel returns without touching the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Report.Client
{
    /// <summary>
    /// 报表类型维护: edits the code and names of one rp_report_type row (the code only while the row is new).
    /// </summary>
    public class FrmReportTypeEdit : Form
    {
        private TextBox txtTypeId;
        private TextBox txtTypeName;
        private TextBox txtTypeNameEn;
        private Button btnOK;
        private Button btnCancel;
        private DataRow mRow;

        public FrmReportTypeEdit()
        {
            Text = "报表类型";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 150);
            txtTypeId = Field("类型代码", 10, "txtTypeId");
            txtTypeName = Field("类型名称", 40, "txtTypeName");
            txtTypeNameEn = Field("英文名称", 70, "txtTypeNameEn");
            btnOK = new Button { Text = "确定", Name = "btnOK", Left = 120, Top = 110 };
            btnCancel = new Button { Text = "取消", Name = "btnCancel", Left = 205, Top = 110, DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so a failed check in the handler keeps the dialog
            // open.
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private TextBox Field(string caption, int top, string name)
        {
            Controls.Add(new Label { Text = caption, Left = 10, Top = top + 3, Width = 70 });
            TextBox box = new TextBox { Name = name, Left = 85, Top = top, Width = 195 };
            Controls.Add(box);
            return box;
        }

        /// <summary>Shows the row's values; OK writes them back into the row.</summary>
        public DialogResult ShowForm(DataRow row)
        {
            mRow = row;
            txtTypeId.Text = row["type_id"].ToString();
            txtTypeName.Text = row["type_name"].ToString();
            txtTypeNameEn.Text = row["type_name_en"].ToString();
            // Detached means the row was made but not yet added to a table, so only a new row lets
            // the code be edited.
            txtTypeId.ReadOnly = row.RowState != DataRowState.Detached;
            return ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string id = txtTypeId.Text.Trim();
            if (id == "" || txtTypeName.Text.Trim() == "")
            {
                CMsgUtil.ShowMessage("类型代码和类型名称必须填写!");
                return;
            }
            // The duplicate check runs only for new rows and searches the rows already in the
            // table. Quotes are doubled, so a code a'b is searched as 'a''b'.
            if (mRow.RowState == DataRowState.Detached && mRow.Table.Select("type_id='" + id.Replace("'", "''") + "'").Length > 0)
            {
                CMsgUtil.ShowMessage("类型代码已经存在!");
                return;
            }
            // The row is written only after both checks pass, and it is not added to its table
            // here.
            mRow["type_id"] = id;
            mRow["type_name"] = txtTypeName.Text.Trim();
            mRow["type_name_en"] = txtTypeNameEn.Text.Trim();
            // Setting DialogResult closes the modal dialog, and ShowForm returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
