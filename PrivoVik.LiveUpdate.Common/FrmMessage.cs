using System.Drawing;
using System.Windows.Forms;

namespace PrivoVik.LiveUpdate.Common
{
	/// <summary>
	/// 消息窗口: shows a long message (such as the list of failed downloads) in a read-only text box.
	/// </summary>
	public class FrmMessage : Form
	{
		private TextBox txtMessage;
		private Button btnOK;

		public FrmMessage()
		{
			txtMessage = new TextBox();
			txtMessage.Multiline = true;
			txtMessage.ReadOnly = true;
			txtMessage.ScrollBars = ScrollBars.Vertical;
			txtMessage.SetBounds(12, 12, 400, 160);
			btnOK = new Button();
			btnOK.Text = "确定";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(337, 180, 75, 23);
			Controls.Add(txtMessage);
			Controls.Add(btnOK);
			AcceptButton = btnOK;
			ClientSize = new Size(424, 212);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "信息";
		}

		public void ShowMessage(string message)
		{
			txtMessage.Text = message;
			ShowDialog();
		}
	}
}
