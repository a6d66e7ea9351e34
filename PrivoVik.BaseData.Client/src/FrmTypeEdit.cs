using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// New or edit a status type (bs_status_type row) for FrmStatusDefine (written for this project; the
	/// form is absent from the first commit). The type id is set only on a new row.
	/// </summary>
	public class FrmTypeEdit : frmPopEditBase
	{
		private Dictionary<string, TextBox> m_boxes;
		private DataRow m_row;

		public FrmTypeEdit()
		{
			Button ok;
			m_boxes = CFieldLayout.Build(this, new string[] {
				"type_id", "类型编号", "type_name", "类型名称", "type_name_en", "英文名称",
				"table_name", "表名", "key_field_name", "主键字段", "remark", "备注" }, out ok);
			this.Text = "状态类";
			ok.Click += new EventHandler(btnOk_Click);
		}

		public DialogResult ShowForm(DataRow row)
		{
			m_row = row;
			CFieldLayout.Fill(m_boxes, row);
			m_boxes["type_id"].ReadOnly = row.RowState != DataRowState.Detached;
			return ShowDialog();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (CFieldLayout.FirstEmpty(m_boxes, "type_id", "type_name", "table_name", "key_field_name") != null)
			{
				CMsgUtil.ShowMessage("类型编号、名称、表名和主键字段不能为空!");
				return;
			}
			if (m_row.RowState == DataRowState.Detached && m_row.Table.Select("type_id='" + m_boxes["type_id"].Text.Trim().Replace("'", "''") + "'").Length > 0)
			{
				CMsgUtil.ShowMessage("类型编号已存在!");
				return;
			}
			CFieldLayout.Write(m_boxes, m_row);
			DialogResult = DialogResult.OK;
		}
	}
}
