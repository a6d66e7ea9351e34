using System;
using System.Windows.Forms;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Asks for the reason of an action (delete, blacklist ...) (written for this project: the form is absent);
	/// the caller reads Reason after OK. The text starts empty each time.
	/// </summary>
	public class FrmReasonEdit : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		private TextBox txtReason = new TextBox();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();

		public FrmReasonEdit()
		{
			this.Text = "原因";
			this.ClientSize = new System.Drawing.Size(360, 160);
			txtReason.Name = "txtReason";
			txtReason.Multiline = true;
			txtReason.SetBounds(10, 10, 340, 105);
			btnOK.Name = "btnOK";
			btnOK.Text = "确定";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(190, 125, 75, 25);
			btnCancel.Text = "取消";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(275, 125, 75, 25);
			this.Controls.AddRange(new Control[] { txtReason, btnOK, btnCancel });
			this.CancelButton = btnCancel;
		}

		public string Reason
		{
			get { return txtReason.Text; }
		}

		public DialogResult ShowForm()
		{
			txtReason.Text = "";
			return ShowDialog();
		}
	}
}
