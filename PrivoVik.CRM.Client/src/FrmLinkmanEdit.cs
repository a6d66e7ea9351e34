/*
 * Edits one contact DataRow in a modal dialog. ShowForm keeps the row, copies its columns into the
 * editors and shows the form. On OK the name is checked, the editors are written back into that
 * same row, and the dialog closes with OK. Cancel closes without writing, so the row keeps its
 * loaded values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PrivoVik.CRM.Client.Properties;
using PrivoVik.CRM.Common;
using PrivoVik.Common;
using PrivoVik.BaseData.Client;

namespace PrivoVik.CRM.Client
{
	public partial class FrmLinkmanEdit : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		/// <summary>
		/// The caller's row, edited in place, and shared by SetValueFromRow and SetValueToRow.
		/// </summary>
		private DataRow drwLinkman = null;


		public FrmLinkmanEdit()
		{
			InitializeComponent();

			// btnOK has no DialogResult in the designer, so only this handler closes the form, and
			// only after validation passes.
			this.btnOK.Click += new EventHandler(btnOK_Click);
		}

		public DialogResult ShowForm(DataRow drw)
		{
			// With a null row the dialog is never shown and the caller gets Cancel.
			if (drw == null)
			{
				return DialogResult.Cancel;
			}
			this.drwLinkman = drw;
			SetValueFromRow();
			return base.ShowDialog();
		}

		private void SetValueFromRow()
		{
			if (this.drwLinkman == null)
			{
				return;
			}
			this.txtName.Text = this.drwLinkman["linkman_name"].ToString();
			this.txtAlias.Text = this.drwLinkman["linkman_alias"].ToString();
			this.txtMobile.Text = this.drwLinkman["mobile"].ToString();
			this.txtEmail.Text = this.drwLinkman["email"].ToString();
			this.txtTel.Text = this.drwLinkman["tel"].ToString();
			this.txtFax.Text = this.drwLinkman["fax"].ToString();
			this.lueSex.KeyValue = this.drwLinkman["sex"].ToString();
			// A DBNull birthday becomes an empty string here.
			this.dteBirthday.Value = this.drwLinkman["birthday"].ToString();
			this.txtPosition.Text = this.drwLinkman["position"].ToString();
			this.txtInterest.Text = this.drwLinkman["interest"].ToString();
			this.txtSpeakLanguage.Text = this.drwLinkman["speak_language"].ToString();
			this.txtMsn.Text = this.drwLinkman["msn"].ToString();
			this.txtSkype.Text = this.drwLinkman["skype"].ToString();
			this.txtYahoo.Text = this.drwLinkman["yahoo"].ToString();
			this.txtQQ.Text = this.drwLinkman["qq"].ToString();
			this.chkChief.EditValue = this.drwLinkman["is_chief"].ToString();
			this.chkDeleted.EditValue = this.drwLinkman["deleted"].ToString();
			this.txtRemark.Text = this.drwLinkman["remark"].ToString();

			// The deleted box is shown only for rows already stored in a table and not newly
			// added.
			this.chkDeleted.Visible = this.drwLinkman.RowState != DataRowState.Added
				&& this.drwLinkman.RowState != DataRowState.Detached;

		}


		private void SetValueToRow()
		{
			if (this.drwLinkman == null)
			{
				return;
			}
			this.drwLinkman["linkman_name"] = this.txtName.Text;
			this.drwLinkman["linkman_alias"] = this.txtAlias.Text;
			this.drwLinkman["mobile"] = this.txtMobile.Text;
			this.drwLinkman["email"] = this.txtEmail.Text;
			this.drwLinkman["tel"] = this.txtTel.Text;
			this.drwLinkman["fax"] = this.txtFax.Text;
			this.drwLinkman["sex"] = this.lueSex.KeyValue;
			// A cleared date is stored as DBNull rather than left at its old value.
			if (this.dteBirthday.Value != null)
			{
				this.drwLinkman["birthday"] = this.dteBirthday.Value;
			}
			else
			{
				this.drwLinkman["birthday"] = DBNull.Value;
			}
			this.drwLinkman["position"] = this.txtPosition.Text;
			this.drwLinkman["interest"] = this.txtInterest.Text;
			this.drwLinkman["speak_language"] = this.txtSpeakLanguage.Text;
			this.drwLinkman["msn"] = this.txtMsn.Text;
			this.drwLinkman["skype"] = this.txtSkype.Text;
			this.drwLinkman["yahoo"] = this.txtYahoo.Text;
			this.drwLinkman["qq"] = this.txtQQ.Text;
			this.drwLinkman["is_chief"] = this.chkChief.EditValue;
			this.drwLinkman["deleted"] = this.chkDeleted.EditValue;
			this.drwLinkman["remark"] = this.txtRemark.Text;
		}


		private bool CheckNotNullValue()
		{
			string strError = "";
			// Name is the only required field, and an empty Text fails the check.
			if (this.txtName.Text == "")
			{
				strError += Resources.NameNull.ToString() + "!\r\n";
			}
			if (strError != "")
			{
				CMsgUtil.ShowMessage(strError);
				return false;
			}
			return true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (!CheckNotNullValue())
			{
				return;
			}
			SetValueToRow();
			// Setting DialogResult closes the modal dialog. The early return above keeps it open.
			this.DialogResult = DialogResult.OK;
		}
	}
}
