using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// Edit dialog of the client machine in focus in FrmClientManage (written for this project; the form is
	/// absent from the first commit). It is bound to the list's DataView; moving, saving, deleting and
	/// refreshing are done by the owner, as FrmUserEdit does for FrmUser.
	/// </summary>
	public class FrmClientEdit : frmPopEditBase
	{
		private FrmClientManage m_owner;
		private DataView m_dv;
		private Dictionary<string, TextBox> m_boxes;
		private CheckBox chkDisable;

		public FrmClientEdit(FrmClientManage owner)
		{
			m_owner = owner;
			Button ok;
			m_boxes = CFieldLayout.Build(this, new string[] {
				"client_id", "客户端编号", "username", "用户名", "hostname", "计算机名", "verifycode", "验证码",
				"department", "部门", "remark", "备注" }, out ok);
			this.Text = "客户端";
			chkDisable = new CheckBox();
			chkDisable.Name = "chkDisable";
			chkDisable.Text = "禁用";
			chkDisable.Location = new Point(126, m_boxes["remark"].Bottom + 6);
			this.Controls.Add(chkDisable);
			// the dialog's buttons: previous, next, save, delete, refresh, close
			this.Controls.Remove(ok);
			this.Controls.Remove((Control)this.CancelButton);
			this.AcceptButton = this.CancelButton = null;
			string[] names = { "btnPre", "上一条", "btnNext", "下一条", "btnSave", "保存", "btnDelete", "删除", "btnRefresh", "刷新", "btnClose", "关闭" };
			int y = chkDisable.Bottom + 10;
			for (int i = 0; i < names.Length; i += 2)
			{
				Button b = new Button();
				b.Name = names[i];
				b.Text = names[i + 1];
				b.Size = new Size(56, 24);
				b.Location = new Point(8 + (i / 2) * 58, y);
				b.Click += new EventHandler(Button_Click);
				this.Controls.Add(b);
			}
			this.ClientSize = new Size(360, y + 34);
			this.FormClosing += new FormClosingEventHandler(FrmClientEdit_FormClosing);
		}

		/// <summary>Binds the editors to the list's view; must run before SetPositon. isdisable holds "T" when ticked.</summary>
		public void SetDataBinding(DataView dv)
		{
			m_dv = dv;
			foreach (KeyValuePair<string, TextBox> p in m_boxes)
				p.Value.DataBindings.Add("Text", dv, p.Key);
			BindingContext[dv].PositionChanged += delegate { ShowDisabled(); };
			chkDisable.Click += delegate
			{
				DataRowView row = BindingContext[m_dv].Current as DataRowView;
				if (row != null) row["isdisable"] = chkDisable.Checked ? "T" : "F";
			};
		}

		private void ShowDisabled()
		{
			DataRowView row = m_dv == null || BindingContext[m_dv].Position < 0 ? null : BindingContext[m_dv].Current as DataRowView;
			chkDisable.Checked = row != null && "T".Equals(row["isdisable"]);
		}

		/// <summary>Shows the row at the index of the list's view; a negative index closes the dialog.</summary>
		public void SetPositon(int rowIndex)
		{
			if (rowIndex < 0)
			{
				if (Visible) Close();
				return;
			}
			if (m_dv != null)
				BindingContext[m_dv].Position = rowIndex;
			ShowDisabled();
		}

		private void EndEdit()
		{
			if (m_dv != null)
				BindingContext[m_dv].EndCurrentEdit();
		}

		private void Button_Click(object sender, EventArgs e)
		{
			if (((Control)sender).Name != "btnClose" && ((Control)sender).Name != "btnRefresh")
				EndEdit();
			switch (((Control)sender).Name)
			{
				case "btnPre": m_owner.SetFocusRowHandle("Pre"); break;
				case "btnNext": m_owner.SetFocusRowHandle("Next"); break;
				case "btnSave": m_owner._SaveData(); break;
				case "btnDelete": m_owner.DeleteData(); break;
				case "btnRefresh": m_owner.RefreshData(); break;
				default: Close(); break;
			}
		}

		private void FrmClientEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!m_owner.CanClose())
				e.Cancel = true;
		}
	}
}
