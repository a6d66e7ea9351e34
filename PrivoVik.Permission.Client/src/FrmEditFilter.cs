/*
 * Edits one filter condition row in a modal dialog. Before ShowForm, the caller sets dvField,
 * TableName and GetFieldRow. ShowForm binds the field list to the fields of TableName, loads the
 * row into the editors and shows the dialog. The row is written only when OK passes validation;
 * Cancel leaves it untouched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Client
{
	/// <summary>Finds a bs_data_right_field row by its field_id (CtlDataRightConfig.GetFieldRow).</summary>
	public delegate DataRow DGetFieldRow(string fieldId);

	/// <summary>
	/// Edits one condition of a data-rights filter (a bs_data_right_filter row) for CtlDataRightConfig
	/// (written for this project; the form is absent from the first commit): the field of the table, the
	/// operator (CSqlOperator), NOT, and the value.
	/// </summary>
	public class FrmEditFilter : Form
	{
		/// <summary>
		/// btnOk_Click calls this to check that the chosen field_id still resolves, so it must be
		/// set before OK is clicked.
		/// </summary>
		public DGetFieldRow GetFieldRow;
		/// <summary>bs_data_right_field: field_id, table_name, field_name, field_description ...</summary>
		public DataView dvField;
		/// <summary>
		/// A null name is treated as empty.
		/// </summary>
		public string TableName;
		private ComboBox cboField, cboOperator;
		private CheckBox chkNot;
		private TextBox txtValue;
		private DataRow m_row;

		public FrmEditFilter()
		{
			this.Text = "条件";
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			cboField = new ComboBox();
			cboField.DropDownStyle = ComboBoxStyle.DropDownList;
			cboOperator = new ComboBox();
			cboOperator.DropDownStyle = ComboBoxStyle.DropDownList;
			cboOperator.Items.AddRange(new object[] { CSqlOperator.Equal, CSqlOperator.NotEqual, CSqlOperator.GreaterThan, CSqlOperator.LessThan,
				CSqlOperator.NotLessThan, CSqlOperator.NotGreaterThan, CSqlOperator.Like, CSqlOperator.In, CSqlOperator.Is, CSqlOperator.IsNot });
			txtValue = new TextBox();
			chkNot = new CheckBox();
			chkNot.Text = "取反";
			Control[] editors = { cboField, cboOperator, txtValue, chkNot };
			string[] names = { "cboField", "cboOperator", "txtValue", "chkNot" };
			string[] captions = { "字段", "运算符", "值", "" };
			// Each row sits 28 pixels below the previous one. For example, i = 2 puts the value
			// box at y = 68 and its label at y = 71.
			for (int i = 0; i < editors.Length; i++)
			{
				Label label = new Label();
				label.Text = captions[i];
				label.Location = new Point(12, 15 + i * 28);
				label.Size = new Size(100, 20);
				editors[i].Name = names[i];
				editors[i].Location = new Point(116, 12 + i * 28);
				editors[i].Size = new Size(230, 22);
				// chkNot has an empty caption, so its label is skipped and the checkbox text
				// stands alone.
				if (captions[i].Length > 0)
					this.Controls.Add(label);
				this.Controls.Add(editors[i]);
			}
			// y = 130 clears the last editor row, which ends at 96 + 22 = 118.
			Button ok = CDialogButtons.Add(this, 130);
			ok.Click += new EventHandler(btnOk_Click);
		}

		/// <summary>Edits the row: field_id, sql_operator, not_operator ("T"/"F"), filter_value and filter_text.</summary>
		public DialogResult ShowForm(DataRow row)
		{
			m_row = row;
			// A separate view keeps this row filter from changing dvField's own filter.
			DataView fields = new DataView(dvField.Table);
			fields.RowFilter = "table_name='" + (TableName ?? "").Replace("'", "''") + "'";
			cboField.DisplayMember = "field_description";
			cboField.ValueMember = "field_id";
			cboField.DataSource = fields;
			if (row["field_id"] != DBNull.Value)
				cboField.SelectedValue = row["field_id"].ToString();
			// A null operator defaults to Equal.
			cboOperator.SelectedItem = row["sql_operator"] == DBNull.Value ? CSqlOperator.Equal : row["sql_operator"].ToString();
			// "t" or "T" ticks the box; DBNull reads as "" and leaves it clear.
			chkNot.Checked = row["not_operator"].ToString().ToUpper() == "T";
			txtValue.Text = row["filter_value"].ToString();
			return ShowDialog();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			string op = cboOperator.SelectedItem as string;
			if (cboField.SelectedValue == null || GetFieldRow(cboField.SelectedValue.ToString()) == null || op == null)
			{
				MessageBox.Show("请选择字段和运算符!");
				return;
			}
			// Is and IsNot compare without a value; every other operator needs non-blank text.
			if (op != CSqlOperator.Is && op != CSqlOperator.IsNot && txtValue.Text.Trim().Length == 0)
			{
				MessageBox.Show("请输入值!");
				return;
			}
			m_row["field_id"] = cboField.SelectedValue.ToString();
			m_row["sql_operator"] = op;
			m_row["not_operator"] = chkNot.Checked ? "T" : "F";
			m_row["filter_value"] = txtValue.Text.Trim();
			// filter_text gets the same trimmed text as filter_value.
			m_row["filter_text"] = txtValue.Text.Trim();
			DialogResult = DialogResult.OK;
		}
	}
}
