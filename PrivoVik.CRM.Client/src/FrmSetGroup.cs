/*
 * Lets the user pick one group from a drop-down list and reports its group_id through GroupId. The
 * list is filled once in the constructor from the server object named by the proxy string. OK
 * closes the dialog only when a group is selected; the supplier subclass passes another proxy and
 * title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Picks a customer group (crm_group) for the ticked rows (written for this project: the form is absent);
	/// the caller reads GroupId after OK.
	/// </summary>
	public class FrmSetCustGroup : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		private ComboBox cboGroup = new ComboBox();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();

		public FrmSetCustGroup() : this("PrivoVik.CRM.Server.CBizCrmGroup", "客户组")
		{
		}

		protected FrmSetCustGroup(string proxy, string title)
		{
			this.Text = title;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new System.Drawing.Size(300, 80);
			cboGroup.Name = "cboGroup";
			cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			cboGroup.SetBounds(10, 10, 280, 22);
			btnOK.Name = "btnOK";
			btnOK.Text = "确定";
			btnOK.SetBounds(130, 45, 75, 25);
			btnCancel.Text = "取消";
			btnCancel.SetBounds(215, 45, 75, 25);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { cboGroup, btnOK, btnCancel });
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
			cboGroup.DisplayMember = "group_name";
			cboGroup.ValueMember = "group_id";
			// The list holds the first table that Select returns for an empty argument, showing
			// group_name and using group_id as the value.
			cboGroup.DataSource = ((IBizBase)CApp.CreateObject(proxy)).Select("").Tables[0];
			btnOK.Click += new EventHandler(btnOK_Click);
		}

		public string GroupId
		{
			// With nothing selected, SelectedValue is null, and Convert.ToString turns that into
			// "".
			get { return Convert.ToString(cboGroup.SelectedValue); }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (GroupId == "")
			{
				CMsgUtil.ShowMessage("请选择" + this.Text + "!");
				return;
			}
			// btnOK has no DialogResult of its own, so the dialog closes with OK only here, after
			// the check.
			this.DialogResult = DialogResult.OK;
		}
	}

	/// <summary>The same on the supplier groups (crm_supplier_group).</summary>
	public class FrmSetSupplierGroup : FrmSetCustGroup
	{
		public FrmSetSupplierGroup() : base("PrivoVik.CRM.Server.CBizCrmSupplierGroup", "供应商组")
		{
		}
	}
}
