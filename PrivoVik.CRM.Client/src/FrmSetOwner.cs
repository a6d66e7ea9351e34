/*
 * Lets the user pick an office and then one of that office's users, and on OK copies the ids and
 * codes of both into the public fields. Offices and users are each read once in the constructor.
 * The user list is a filtered view over the stored user table, rebuilt whenever the office
 * selection changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
	/// <summary>
	/// Picks an office and one of its users as the new owner (written for this project: the form is absent).
	/// The caller reads officeId/officeCode/userId/userCode after OK. It stands in the namespace its callers
	/// (CRM lists and the quotation list) import.
	/// </summary>
	public class FrmSetOwner : frmPopEditBase
	{
		public string officeId = "";
		public string officeCode = "";
		public string userId = "";
		public string userCode = "";

		private ComboBox cboOffice = new ComboBox();
		private ComboBox cboUser = new ComboBox();
		private Label lblOffice = new Label();
		private Label lblUser = new Label();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();
		private DataTable dtUser;

		public FrmSetOwner()
		{
			this.Text = "负责人/部门";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new System.Drawing.Size(300, 110);
			cboOffice.Name = "cboOffice";
			cboUser.Name = "cboUser";
			cboOffice.DropDownStyle = cboUser.DropDownStyle = ComboBoxStyle.DropDownList;
			lblOffice.Text = "部门";
			lblOffice.SetBounds(10, 13, 55, 20);
			lblUser.Text = "负责人";
			lblUser.SetBounds(10, 43, 55, 20);
			cboOffice.SetBounds(70, 10, 220, 22);
			cboUser.SetBounds(70, 40, 220, 22);
			btnOK.Name = "btnOK";
			btnOK.Text = "确定";
			btnOK.SetBounds(130, 75, 75, 25);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(215, 75, 75, 25);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { lblOffice, cboOffice, lblUser, cboUser, btnOK, btnCancel });
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;

			DataTable dtOffice = ((IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice")).Select("").Tables[0];
			// All users are kept in dtUser so FillUsers can filter them locally without asking the
			// server again.
			dtUser = ((IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser")).Select("").Tables[0];
			cboOffice.DisplayMember = "office_name";
			cboOffice.ValueMember = "office_id";
			cboOffice.DataSource = dtOffice;
			cboOffice.SelectedIndexChanged += delegate { FillUsers(); };
			// Called once here so the user list matches the office selected when the form opens.
			FillUsers();
			btnOK.Click += new EventHandler(btnOK_Click);
		}

		/// <summary>The users of the chosen office.</summary>
		private void FillUsers()
		{
			DataView dv = new DataView(dtUser);
			// Single quotes are doubled to keep the filter literal intact, so an id O'K gives
			// office_id = 'O''K'. With no office selected, the filter becomes office_id = ''.
			dv.RowFilter = "office_id = '" + Convert.ToString(cboOffice.SelectedValue).Replace("'", "''") + "'";
			cboUser.DisplayMember = "user_name";
			cboUser.ValueMember = "user_id";
			cboUser.DataSource = dv;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Both lists must have a selected row, because an office without users leaves the user
			// list empty and the codes are read from these rows.
			DataRowView office = cboOffice.SelectedItem as DataRowView, user = cboUser.SelectedItem as DataRowView;
			if (office == null || user == null)
			{
				CMsgUtil.ShowMessage("请选择部门和负责人!");
				return;
			}
			officeId = office["office_id"].ToString();
			officeCode = office["office_code"].ToString();
			userId = user["user_id"].ToString();
			userCode = user["user_code"].ToString();
			this.DialogResult = DialogResult.OK;
		}
	}
}
