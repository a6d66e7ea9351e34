/*
 * Edits one code-type row in a modal dialog. ShowForm fills defaults into a detached row, copies
 * the row into the text boxes and shows the dialog. The OK handler checks the boxes and writes
 * them back into the row only when every check passes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// New or edit a code type (bs_codetype row) for FrmCodedict (written for this project; the form is
	/// absent from the first commit). The type id is set only on a new row; code_grand 0 = system, 1 = user.
	/// </summary>
	public class FrmCodeTypeEdit : frmPopEditBase
	{
		private Dictionary<string, TextBox> m_boxes;
		private DataRow m_row;

		public FrmCodeTypeEdit()
		{
			Button ok;
			m_boxes = CFieldLayout.Build(this, new string[] {
				"type_id", "类型编号", "type_name", "类型名称", "type_name_en", "英文名称", "code_grand", "级别(0系统/1用户)",
				"data_type", "数据类型", "data_length", "数据长度", "remark", "备注" }, out ok);
			this.Text = "代码类型";
			ok.Click += new EventHandler(btnOk_Click);
		}

		public DialogResult ShowForm(DataRow row)
		{
			m_row = row;
			// A row not yet added to its table is Detached, so that state marks a new type.
			bool isNew = row.RowState == DataRowState.Detached;
			if (isNew)
			{
				if (row["code_grand"] == DBNull.Value) row["code_grand"] = "1";
				if (row["data_type"] == DBNull.Value) row["data_type"] = "string";
				if (row["data_length"] == DBNull.Value) row["data_length"] = 20;
			}
			CFieldLayout.Fill(m_boxes, row);
			// Write skips read-only boxes, so an existing row's type_id is never overwritten.
			m_boxes["type_id"].ReadOnly = !isNew;
			return ShowDialog();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (CFieldLayout.FirstEmpty(m_boxes, "type_id", "type_name") != null)
			{
				CMsgUtil.ShowMessage("类型编号和类型名称不能为空!");
				return;
			}
			string grand = m_boxes["code_grand"].Text.Trim();
			if (grand != "0" && grand != "1")
			{
				CMsgUtil.ShowMessage("级别只能是0或1!");
				return;
			}
			// Only new rows are checked for a duplicate id, and single quotes are doubled so an id
			// such as a'b stays a valid Select literal.
			if (m_row.RowState == DataRowState.Detached && m_row.Table.Select("type_id='" + m_boxes["type_id"].Text.Trim().Replace("'", "''") + "'").Length > 0)
			{
				CMsgUtil.ShowMessage("类型编号已存在!");
				return;
			}
			try
			{
				CFieldLayout.Write(m_boxes, m_row);
			}
			catch (FormatException)
			{
				CMsgUtil.ShowMessage("数据长度必须是数字!");
				return;
			}
			// The OK button has no DialogResult of its own, so this line is what closes the
			// dialog.
			DialogResult = DialogResult.OK;
		}
	}
}
