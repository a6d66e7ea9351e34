using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Permission.Common;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// Picks the roles of a user for FrmUserEdit (written for this project; the form is absent from the
	/// first commit): every role of dsRole (bs_role) with a tick, the user's current roles ticked.
	/// </summary>
	public class FrmSelectRole : frmPopEditBase
	{
		private CheckedListBox lstRole;
		private DataSet m_dsRole;
		/// <summary>The role_id of each ticked role after OK.</summary>
		public ArrayList alSelectedRole = new ArrayList();

		public FrmSelectRole()
		{
			this.Text = "选择角色";
			lstRole = new CheckedListBox();
			lstRole.Name = "lstRole";
			lstRole.CheckOnClick = true;
			lstRole.Location = new Point(12, 12);
			lstRole.Size = new Size(336, 260);
			this.Controls.Add(lstRole);
			Button ok = CFieldLayout.AddButtons(this, 282);
			ok.Click += new EventHandler(btnOk_Click);
		}

		public DataSet dsRole
		{
			get { return m_dsRole; }
			set { m_dsRole = value; }
		}

		/// <summary>Shows the roles with those of the user's role rows (not deleted) ticked.</summary>
		public DialogResult SetSelectedRole(CDsBsRoleUser current)
		{
			lstRole.Items.Clear();
			ArrayList ticked = new ArrayList();
			foreach (DataRow row in current.InnerTable.Rows)
				if (row.RowState != DataRowState.Deleted)
					ticked.Add(row["role_id"].ToString());
			if (m_dsRole != null && m_dsRole.Tables.Contains("bs_role"))
				foreach (DataRow row in m_dsRole.Tables["bs_role"].Rows)
					if (row.RowState != DataRowState.Deleted)
						lstRole.Items.Add(new RoleItem(row), ticked.Contains(row["role_id"].ToString()));
			return ShowDialog();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			alSelectedRole.Clear();
			foreach (RoleItem item in lstRole.CheckedItems)
				alSelectedRole.Add(item.Id);
			DialogResult = DialogResult.OK;
		}

		private class RoleItem
		{
			public readonly string Id, Name;
			public RoleItem(DataRow row) { Id = row["role_id"].ToString(); Name = row["role_name"].ToString(); }
			public override string ToString() { return Name; }
		}
	}
}
